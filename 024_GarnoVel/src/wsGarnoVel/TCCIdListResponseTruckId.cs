namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class TCCIdListResponseTruckId {
		private string customerRefField;
		private string valueField;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CustomerRef {
			get {
				return this.customerRefField;
			}
			set {
				this.customerRefField = value;
			}
		}
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
}
