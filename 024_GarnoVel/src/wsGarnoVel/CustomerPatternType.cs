namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class CustomerPatternType {
		
		private string customerIdField;
		
		public string CustomerId {
			get {
				return this.customerIdField;
			}
			set {
				this.customerIdField = value;
			}
		}
	}
}
