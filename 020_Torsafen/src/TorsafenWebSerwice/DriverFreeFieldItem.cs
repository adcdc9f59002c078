namespace Torsafen.TorsafenWebSerwice
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
	public partial class DriverFreeFieldItem
	{
		private IdentifierPerson identifierPersonField;

		private SocialFreeFieldItem[] freeFieldListField;

		/// <remarks/>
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

		/// <remarks/>
		public SocialFreeFieldItem[] FreeFieldList
		{
			get
			{
				return this.freeFieldListField;
			}
			set
			{
				this.freeFieldListField = value;
			}
		}
	}
}
