namespace Torsafen.TorsafenWebSerwice
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
	public partial class RemoveDriverFreeFieldItem
	{
		private int driverFreeFieldIdToRemoveField;

		/// <remarks/>
		public int DriverFreeFieldIdToRemove
		{
			get
			{
				return this.driverFreeFieldIdToRemoveField;
			}
			set
			{
				this.driverFreeFieldIdToRemoveField = value;
			}
		}
	}
}
