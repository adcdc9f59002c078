namespace Torsafen.TorsafenWebSerwice
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
	public partial class GetDriverFreeFieldItem
	{
		private Identifier identifierDriverField;

		private System.DateTime fromField;

		private System.DateTime untilField;

		/// <remarks/>
		public Identifier IdentifierDriver
		{
			get
			{
				return this.identifierDriverField;
			}
			set
			{
				this.identifierDriverField = value;
			}
		}

		/// <remarks/>
		public System.DateTime From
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

		/// <remarks/>
		public System.DateTime Until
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
}
