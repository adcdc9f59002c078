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
	public partial class WorkDayItem
	{

		private IdentifierVehicleResult[] vehiclesField;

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

		private System.Nullable<double> salarydata1InMinutesField;

		private System.Nullable<double> salarydata2InMinutesField;

		private string dateField;

		private double dailyRestField;

		private double restField;

		private int workDayField;

		private int absenceDayField;

		private double holidayInMinutesField;

		private double holidayFrInMinutesField;

		private double holidayCalendarInMinutesField;

		private double sundayOrPublicHolidayInMinutesField;

		private double sundaysInMinutesField;

		private decimal effectiveField;

		private double remuneratedField;

		private double nightField;

		private double drivingField;

		private double workingField;

		private double availabilityField;

		private double availabilityCoDriverField;

		public IdentifierVehicleResult[] Vehicles
		{
			get
			{
				return this.vehiclesField;
			}
			set
			{
				this.vehiclesField = value;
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

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> Salarydata1InMinutes
		{
			get
			{
				return this.salarydata1InMinutesField;
			}
			set
			{
				this.salarydata1InMinutesField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> Salarydata2InMinutes
		{
			get
			{
				return this.salarydata2InMinutesField;
			}
			set
			{
				this.salarydata2InMinutesField = value;
			}
		}

		public string Date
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

		public double Rest
		{
			get
			{
				return this.restField;
			}
			set
			{
				this.restField = value;
			}
		}

		public int WorkDay
		{
			get
			{
				return this.workDayField;
			}
			set
			{
				this.workDayField = value;
			}
		}

		public int AbsenceDay
		{
			get
			{
				return this.absenceDayField;
			}
			set
			{
				this.absenceDayField = value;
			}
		}

		public double HolidayInMinutes
		{
			get
			{
				return this.holidayInMinutesField;
			}
			set
			{
				this.holidayInMinutesField = value;
			}
		}

		public double HolidayFrInMinutes
		{
			get
			{
				return this.holidayFrInMinutesField;
			}
			set
			{
				this.holidayFrInMinutesField = value;
			}
		}

		public double HolidayCalendarInMinutes
		{
			get
			{
				return this.holidayCalendarInMinutesField;
			}
			set
			{
				this.holidayCalendarInMinutesField = value;
			}
		}

		public double SundayOrPublicHolidayInMinutes
		{
			get
			{
				return this.sundayOrPublicHolidayInMinutesField;
			}
			set
			{
				this.sundayOrPublicHolidayInMinutesField = value;
			}
		}

		public double SundaysInMinutes
		{
			get
			{
				return this.sundaysInMinutesField;
			}
			set
			{
				this.sundaysInMinutesField = value;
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

		public double Night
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
	}
}
