using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace Torsafen.TorsafenWebSerwice
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
	public partial class SalaryPreCalculationItem
	{

		private System.Nullable<System.DateTime> dateField;

		private IdentifierPerson_V2 driverField;

		private double bonusSW1Field;

		private double bonusSW2Field;

		private double bonusSW3Field;

		private double bonusSW4Field;

		private double bonusSW5Field;

		private double bonusSW1CoeffField;

		private double bonusSW2CoeffField;

		private double bonusSW3CoeffField;

		private double bonusSW4CoeffField;

		private double bonusSW5CoeffField;

		private System.Nullable<double> bonusSurplusOfWorkField;

		private decimal bonusField;

		private double break25Field;

		private double break50Field;

		private double break100Field;

		private System.Nullable<double> cRTakenField;

		private System.Nullable<double> cREarnedField;

		private double dailyRestField;

		private double amplitudeField;

		private decimal effectiveField;

		private double remuneratedField;

		private System.Nullable<double> nightField;

		private double night1Field;

		private double night2Field;

		private double night3Field;

		private double nightCoeffField;

		private double night1CoeffField;

		private double night2CoeffField;

		private double night3CoeffField;

		private System.Nullable<decimal> oH1Field;

		private System.Nullable<decimal> oH2Field;

		private System.Nullable<decimal> oH3Field;

		private System.Nullable<decimal> oH4Field;

		private System.Nullable<double> oH1CoeffField;

		private System.Nullable<double> oH2CoeffField;

		private System.Nullable<double> oH3CoeffField;

		private System.Nullable<double> oH4CoeffField;

		private System.Nullable<double> forecastField;

		private double drivingField;

		private double serviceField;

		private double workingField;

		private double availabilityField;

		private double availabilityCoDriverField;

		private System.Nullable<System.DateTime> departureField;

		private System.Nullable<System.DateTime> arrivalField;

		private string sourceField;

		private System.Nullable<int> weekField;

		private string dayTypeField;

		private bool holidayField;

		private double sundayOrPublicHolidayField;

		private double kmsField;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				return this.dateField;
			}
			set
			{
				this.dateField = value;
			}
		}

		public IdentifierPerson_V2 Driver
		{
			get
			{
				return this.driverField;
			}
			set
			{
				this.driverField = value;
			}
		}

		public double BonusSW1
		{
			get
			{
				return this.bonusSW1Field;
			}
			set
			{
				this.bonusSW1Field = value;
			}
		}

		public double BonusSW2
		{
			get
			{
				return this.bonusSW2Field;
			}
			set
			{
				this.bonusSW2Field = value;
			}
		}

		public double BonusSW3
		{
			get
			{
				return this.bonusSW3Field;
			}
			set
			{
				this.bonusSW3Field = value;
			}
		}

		public double BonusSW4
		{
			get
			{
				return this.bonusSW4Field;
			}
			set
			{
				this.bonusSW4Field = value;
			}
		}

		public double BonusSW5
		{
			get
			{
				return this.bonusSW5Field;
			}
			set
			{
				this.bonusSW5Field = value;
			}
		}

		public double BonusSW1Coeff
		{
			get
			{
				return this.bonusSW1CoeffField;
			}
			set
			{
				this.bonusSW1CoeffField = value;
			}
		}

		public double BonusSW2Coeff
		{
			get
			{
				return this.bonusSW2CoeffField;
			}
			set
			{
				this.bonusSW2CoeffField = value;
			}
		}

		public double BonusSW3Coeff
		{
			get
			{
				return this.bonusSW3CoeffField;
			}
			set
			{
				this.bonusSW3CoeffField = value;
			}
		}

		public double BonusSW4Coeff
		{
			get
			{
				return this.bonusSW4CoeffField;
			}
			set
			{
				this.bonusSW4CoeffField = value;
			}
		}

		public double BonusSW5Coeff
		{
			get
			{
				return this.bonusSW5CoeffField;
			}
			set
			{
				this.bonusSW5CoeffField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> BonusSurplusOfWork
		{
			get
			{
				return this.bonusSurplusOfWorkField;
			}
			set
			{
				this.bonusSurplusOfWorkField = value;
			}
		}

		public decimal Bonus
		{
			get
			{
				return this.bonusField;
			}
			set
			{
				this.bonusField = value;
			}
		}

		public double Break25
		{
			get
			{
				return this.break25Field;
			}
			set
			{
				this.break25Field = value;
			}
		}

		public double Break50
		{
			get
			{
				return this.break50Field;
			}
			set
			{
				this.break50Field = value;
			}
		}

		public double Break100
		{
			get
			{
				return this.break100Field;
			}
			set
			{
				this.break100Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> CRTaken
		{
			get
			{
				return this.cRTakenField;
			}
			set
			{
				this.cRTakenField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> CREarned
		{
			get
			{
				return this.cREarnedField;
			}
			set
			{
				this.cREarnedField = value;
			}
		}

		public double DailyRest
		{
			get
			{
				return this.dailyRestField;
			}
			set
			{
				this.dailyRestField = value;
			}
		}

		public double Amplitude
		{
			get
			{
				return this.amplitudeField;
			}
			set
			{
				this.amplitudeField = value;
			}
		}

		public decimal Effective
		{
			get
			{
				return this.effectiveField;
			}
			set
			{
				this.effectiveField = value;
			}
		}

		public double Remunerated
		{
			get
			{
				return this.remuneratedField;
			}
			set
			{
				this.remuneratedField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> Night
		{
			get
			{
				return this.nightField;
			}
			set
			{
				this.nightField = value;
			}
		}

		public double Night1
		{
			get
			{
				return this.night1Field;
			}
			set
			{
				this.night1Field = value;
			}
		}

		public double Night2
		{
			get
			{
				return this.night2Field;
			}
			set
			{
				this.night2Field = value;
			}
		}

		public double Night3
		{
			get
			{
				return this.night3Field;
			}
			set
			{
				this.night3Field = value;
			}
		}

		public double NightCoeff
		{
			get
			{
				return this.nightCoeffField;
			}
			set
			{
				this.nightCoeffField = value;
			}
		}

		public double Night1Coeff
		{
			get
			{
				return this.night1CoeffField;
			}
			set
			{
				this.night1CoeffField = value;
			}
		}

		public double Night2Coeff
		{
			get
			{
				return this.night2CoeffField;
			}
			set
			{
				this.night2CoeffField = value;
			}
		}

		public double Night3Coeff
		{
			get
			{
				return this.night3CoeffField;
			}
			set
			{
				this.night3CoeffField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<decimal> OH1
		{
			get
			{
				return this.oH1Field;
			}
			set
			{
				this.oH1Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<decimal> OH2
		{
			get
			{
				return this.oH2Field;
			}
			set
			{
				this.oH2Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<decimal> OH3
		{
			get
			{
				return this.oH3Field;
			}
			set
			{
				this.oH3Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<decimal> OH4
		{
			get
			{
				return this.oH4Field;
			}
			set
			{
				this.oH4Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> OH1Coeff
		{
			get
			{
				return this.oH1CoeffField;
			}
			set
			{
				this.oH1CoeffField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> OH2Coeff
		{
			get
			{
				return this.oH2CoeffField;
			}
			set
			{
				this.oH2CoeffField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> OH3Coeff
		{
			get
			{
				return this.oH3CoeffField;
			}
			set
			{
				this.oH3CoeffField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> OH4Coeff
		{
			get
			{
				return this.oH4CoeffField;
			}
			set
			{
				this.oH4CoeffField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> Forecast
		{
			get
			{
				return this.forecastField;
			}
			set
			{
				this.forecastField = value;
			}
		}

		public double Driving
		{
			get
			{
				return this.drivingField;
			}
			set
			{
				this.drivingField = value;
			}
		}

		public double Service
		{
			get
			{
				return this.serviceField;
			}
			set
			{
				this.serviceField = value;
			}
		}

		public double Working
		{
			get
			{
				return this.workingField;
			}
			set
			{
				this.workingField = value;
			}
		}

		public double Availability
		{
			get
			{
				return this.availabilityField;
			}
			set
			{
				this.availabilityField = value;
			}
		}

		public double AvailabilityCoDriver
		{
			get
			{
				return this.availabilityCoDriverField;
			}
			set
			{
				this.availabilityCoDriverField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<System.DateTime> Departure
		{
			get
			{
				return this.departureField;
			}
			set
			{
				this.departureField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<System.DateTime> Arrival
		{
			get
			{
				return this.arrivalField;
			}
			set
			{
				this.arrivalField = value;
			}
		}

		public string Source
		{
			get
			{
				return this.sourceField;
			}
			set
			{
				this.sourceField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<int> Week
		{
			get
			{
				return this.weekField;
			}
			set
			{
				this.weekField = value;
			}
		}

		public string DayType
		{
			get
			{
				return this.dayTypeField;
			}
			set
			{
				this.dayTypeField = value;
			}
		}

		public bool Holiday
		{
			get
			{
				return this.holidayField;
			}
			set
			{
				this.holidayField = value;
			}
		}

		public double SundayOrPublicHoliday
		{
			get
			{
				return this.sundayOrPublicHolidayField;
			}
			set
			{
				this.sundayOrPublicHolidayField = value;
			}
		}

		public double Kms
		{
			get
			{
				return this.kmsField;
			}
			set
			{
				this.kmsField = value;
			}
		}
	}
}
