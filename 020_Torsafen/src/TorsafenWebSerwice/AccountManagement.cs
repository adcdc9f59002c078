using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torsafen.TorsafenWebSerwice
{
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class SocialHours_DriverItem
	{
		private IdentifierPerson identifierPersonField;

		private string hoursProfileDriverIdField;

		private decimal hoursDailyField;

		private decimal hoursWeeklyField;

		private decimal hoursFortnightlyField;

		private decimal hoursMonthlyField;

		private decimal hoursQuarterlyField;

		private decimal hoursFourMonthlyField;

		private decimal hoursSemiAnnualField;

		private decimal hoursAnnualField;

		private DateTime fromField;

		private DateTime? untilField;

		public IdentifierPerson IdentifierPerson
		{
			get
			{
				return this.identifierPersonField;
			}
			set
			{
				this.identifierPersonField = value;
			}
		}

		public string HoursProfileDriverId
		{
			get
			{
				return this.hoursProfileDriverIdField;
			}
			set
			{
				this.hoursProfileDriverIdField = value;
			}
		}

		public decimal HoursDaily
		{
			get
			{
				return this.hoursDailyField;
			}
			set
			{
				this.hoursDailyField = value;
			}
		}

		public decimal HoursWeekly
		{
			get
			{
				return this.hoursWeeklyField;
			}
			set
			{
				this.hoursWeeklyField = value;
			}
		}

		public decimal HoursFortnightly
		{
			get
			{
				return this.hoursFortnightlyField;
			}
			set
			{
				this.hoursFortnightlyField = value;
			}
		}

		public decimal HoursMonthly
		{
			get
			{
				return this.hoursMonthlyField;
			}
			set
			{
				this.hoursMonthlyField = value;
			}
		}

		public decimal HoursQuarterly
		{
			get
			{
				return this.hoursQuarterlyField;
			}
			set
			{
				this.hoursQuarterlyField = value;
			}
		}

		public decimal HoursFourMonthly
		{
			get
			{
				return this.hoursFourMonthlyField;
			}
			set
			{
				this.hoursFourMonthlyField = value;
			}
		}

		public decimal HoursSemiAnnual
		{
			get
			{
				return this.hoursSemiAnnualField;
			}
			set
			{
				this.hoursSemiAnnualField = value;
			}
		}

		public decimal HoursAnnual
		{
			get
			{
				return this.hoursAnnualField;
			}
			set
			{
				this.hoursAnnualField = value;
			}
		}

		public DateTime From
		{
			get
			{
				return this.fromField;
			}
			set
			{
				this.fromField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public DateTime? Until
		{
			get
			{
				return this.untilField;
			}
			set
			{
				this.untilField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class SocialHours_DriverList
	{
		private SocialHours_DriverItem[] socialHours_DriverItemListField;

		public SocialHours_DriverItem[] SocialHours_DriverItemList
		{
			get
			{
				return this.socialHours_DriverItemListField;
			}
			set
			{
				this.socialHours_DriverItemListField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class DriverList
	{
		private DriverItem[] socialHours_DriverItemListField;

		public DriverItem[] SocialHours_DriverItemList
		{
			get
			{
				return this.socialHours_DriverItemListField;
			}
			set
			{
				this.socialHours_DriverItemListField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class SocialHours_DriverSelection
	{
		private DriverList driverListField;

		public DriverList DriverList
		{
			get
			{
				return this.driverListField;
			}
			set
			{
				this.driverListField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class UpdateBalancePL
	{
		private DateTime updateBalancePLDateField;

		private double? balancePLInDaysField;

		public DateTime UpdateBalancePLDate
		{
			get
			{
				return this.updateBalancePLDateField;
			}
			set
			{
				this.updateBalancePLDateField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalancePLInDays
		{
			get
			{
				return this.balancePLInDaysField;
			}
			set
			{
				this.balancePLInDaysField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class UpdateBalanceCR
	{
		private DateTime updateBalanceCRDateField;

		private double? balanceCRRInHoursField;

		private double? balanceCRInHoursField;

		private double? balanceCRInDaysField;

		private double? balanceCRNightInHoursField;

		public DateTime UpdateBalanceCRDate
		{
			get
			{
				return this.updateBalanceCRDateField;
			}
			set
			{
				this.updateBalanceCRDateField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalanceCRRInHours
		{
			get
			{
				return this.balanceCRRInHoursField;
			}
			set
			{
				this.balanceCRRInHoursField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalanceCRInHours
		{
			get
			{
				return this.balanceCRInHoursField;
			}
			set
			{
				this.balanceCRInHoursField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalanceCRInDays
		{
			get
			{
				return this.balanceCRInDaysField;
			}
			set
			{
				this.balanceCRInDaysField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalanceCRNightInHours
		{
			get
			{
				return this.balanceCRNightInHoursField;
			}
			set
			{
				this.balanceCRNightInHoursField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class ManageDriverBalanceItem
	{
		private Identifier identifierField;

		private UpdateBalanceCR updateBalanceCRField;

		private UpdateBalancePL updateBalancePLField;

		public Identifier Identifier
		{
			get
			{
				return this.identifierField;
			}
			set
			{
				this.identifierField = value;
			}
		}

		public UpdateBalanceCR UpdateBalanceCR
		{
			get
			{
				return this.updateBalanceCRField;
			}
			set
			{
				this.updateBalanceCRField = value;
			}
		}

		public UpdateBalancePL UpdateBalancePL
		{
			get
			{
				return this.updateBalancePLField;
			}
			set
			{
				this.updateBalancePLField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class ManageSocialDriverBalancesSelection
	{
		private ManageDriverBalanceItem[] manageDriverBalanceListField;

		public ManageDriverBalanceItem[] ManageDriverBalanceList
		{
			get
			{
				return this.manageDriverBalanceListField;
			}
			set
			{
				this.manageDriverBalanceListField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	[XmlInclude(typeof(Calculated))]
	[XmlInclude(typeof(Consolidated))]
	public abstract class BalanceBase
	{
		private string identifierField;

		private DateTime? updatedBalancesCRDateField;

		private double? balanceCRInHoursField;

		private double? balanceCRInDaysField;

		private double? balanceCRNightInHoursField;

		private DateTime? updatedBalancesPLDateField;

		private double? balancePLInDaysField;

		private double? balanceCRRInHoursField;

		public string Identifier
		{
			get
			{
				return this.identifierField;
			}
			set
			{
				this.identifierField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public DateTime? UpdatedBalancesCRDate
		{
			get
			{
				return this.updatedBalancesCRDateField;
			}
			set
			{
				this.updatedBalancesCRDateField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalanceCRInHours
		{
			get
			{
				return this.balanceCRInHoursField;
			}
			set
			{
				this.balanceCRInHoursField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalanceCRInDays
		{
			get
			{
				return this.balanceCRInDaysField;
			}
			set
			{
				this.balanceCRInDaysField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalanceCRNightInHours
		{
			get
			{
				return this.balanceCRNightInHoursField;
			}
			set
			{
				this.balanceCRNightInHoursField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public DateTime? UpdatedBalancesPLDate
		{
			get
			{
				return this.updatedBalancesPLDateField;
			}
			set
			{
				this.updatedBalancesPLDateField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalancePLInDays
		{
			get
			{
				return this.balancePLInDaysField;
			}
			set
			{
				this.balancePLInDaysField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public double? BalanceCRRInHours
		{
			get
			{
				return this.balanceCRRInHoursField;
			}
			set
			{
				this.balanceCRRInHoursField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class Calculated : BalanceBase
	{
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class Consolidated : BalanceBase
	{
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class DriverBalanceItem
	{
		private IdentifierPerson identifierPersonField;

		private Consolidated[] consolidatedListField;

		private Calculated[] calculatedListField;

		public IdentifierPerson IdentifierPerson
		{
			get
			{
				return this.identifierPersonField;
			}
			set
			{
				this.identifierPersonField = value;
			}
		}

		public Consolidated[] ConsolidatedList
		{
			get
			{
				return this.consolidatedListField;
			}
			set
			{
				this.consolidatedListField = value;
			}
		}

		public Calculated[] CalculatedList
		{
			get
			{
				return this.calculatedListField;
			}
			set
			{
				this.calculatedListField = value;
			}
		}
	}
}
