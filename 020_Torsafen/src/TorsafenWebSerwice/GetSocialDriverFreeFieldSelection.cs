namespace Torsafen.TorsafenWebSerwice
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
	public partial class GetSocialDriverFreeFieldSelection
	{
		private GetDriverFreeFieldItem[] getDriverFreeFieldListField;

		/// <remarks/>
		public GetDriverFreeFieldItem[] GetDriverFreeFieldList
		{
			get
			{
				return this.getDriverFreeFieldListField;
			}
			set
			{
				this.getDriverFreeFieldListField = value;
			}
		}
	}
}
