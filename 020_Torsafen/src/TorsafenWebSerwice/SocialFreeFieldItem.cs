namespace Torsafen.TorsafenWebSerwice
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
	public partial class SocialFreeFieldItem
	{
		private FreeFieldTypes freeFieldTypeField;

		private int driverFreeFieldIdField;

		private System.DateTime startDateField;

		private System.DateTime endDateField;

		/// <remarks/>
		public FreeFieldTypes FreeFieldType
		{
			get
			{
				return this.freeFieldTypeField;
			}
			set
			{
				this.freeFieldTypeField = value;
			}
		}

		/// <remarks/>
		public int DriverFreeFieldId
		{
			get
			{
				return this.driverFreeFieldIdField;
			}
			set
			{
				this.driverFreeFieldIdField = value;
			}
		}

		/// <remarks/>
		public System.DateTime StartDate
		{
			get
			{
				return this.startDateField;
			}
			set
			{
				this.startDateField = value;
			}
		}

		/// <remarks/>
		public System.DateTime EndDate
		{
			get
			{
				return this.endDateField;
			}
			set
			{
				this.endDateField = value;
			}
		}
	}
}
