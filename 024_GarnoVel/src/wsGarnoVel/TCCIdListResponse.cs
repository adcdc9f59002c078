namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class TCCIdListResponse {
		private string requestReferenceField;
		
		private ResponseStatusType responseStatusField;
		private string responseStatusTextField;
		
		private TCCIdListResponseContactId[] contactIdField;
		private string[] customerIdField;
		
		private TCCIdListResponseTruckId[] truckIdField;
		
		private TCCIdListResponseCargoId[] cargoIdField;
		public string RequestReference {
			get {
				return this.requestReferenceField;
			}
			set {
				this.requestReferenceField = value;
			}
		}
		
		public ResponseStatusType ResponseStatus {
			get {
				return this.responseStatusField;
			}
			set {
				this.responseStatusField = value;
			}
		}
		
		public string ResponseStatusText {
			get {
				return this.responseStatusTextField;
			}
			set {
				this.responseStatusTextField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ContactId")]
		public TCCIdListResponseContactId[] ContactId {
			get {
				return this.contactIdField;
			}
			set {
				this.contactIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("CustomerId")]
		public string[] CustomerId {
			get {
				return this.customerIdField;
			}
			set {
				this.customerIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("TruckId")]
		public TCCIdListResponseTruckId[] TruckId {
			get {
				return this.truckIdField;
			}
			set {
				this.truckIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("CargoId")]
		public TCCIdListResponseCargoId[] CargoId {
			get {
				return this.cargoIdField;
			}
			set {
				this.cargoIdField = value;
			}
		}
	}
}
