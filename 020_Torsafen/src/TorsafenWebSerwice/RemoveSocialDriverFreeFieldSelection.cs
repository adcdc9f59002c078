namespace Torsafen.TorsafenWebSerwice
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
	public partial class RemoveSocialDriverFreeFieldSelection
	{
		private RemoveDriverFreeFieldItem[] removeDriverFreeFieldListField;

		/// <remarks/>
		public RemoveDriverFreeFieldItem[] RemoveDriverFreeFieldList
		{
			get
			{
				return this.removeDriverFreeFieldListField;
			}
			set
			{
				this.removeDriverFreeFieldListField = value;
			}
		}
	}
}
