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
	public partial class SalaryPreCalculationItem_V2
	{

		private IdentifierPerson_V2 driverField;

		private WorkDayItem[] workDayListField;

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

		public WorkDayItem[] WorkDayList
		{
			get
			{
				return this.workDayListField;
			}
			set
			{
				this.workDayListField = value;
			}
		}
	}
}
