namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class ContactPatternType {
		
		private string contactIdField;
		
		private string creationTimeFromField;
		
		private string creationTimeToField;
		
		private string customerRefField;
		
		public string ContactId {
			get {
				return this.contactIdField;
			}
			set {
				this.contactIdField = value;
			}
		}
		
		public string CreationTimeFrom {
			get {
				return this.creationTimeFromField;
			}
			set {
				this.creationTimeFromField = value;
			}
		}
		
		public string CreationTimeTo {
			get {
				return this.creationTimeToField;
			}
			set {
				this.creationTimeToField = value;
			}
		}
		
		public string CustomerRef {
			get {
				return this.customerRefField;
			}
			set {
				this.customerRefField = value;
			}
		}
	}
}
