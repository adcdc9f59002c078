namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class TCCDataResponse {
		
		private string requestReferenceField;
		
		private ResponseStatusType responseStatusField;
		
		private string responseStatusTextField;
		
		private ContactBaseDatasetType[] contactDataField;
		
		private CustomerBaseDatasetType[] customerDataField;
		
		private TruckBaseDatasetType[] truckDataField;
		
		private CargoBaseDatasetType[] cargoDataField;
		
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
		
		[System.Xml.Serialization.XmlElementAttribute("ContactData")]
		public ContactBaseDatasetType[] ContactData {
			get {
				return this.contactDataField;
			}
			set {
				this.contactDataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("CustomerData")]
		public CustomerBaseDatasetType[] CustomerData {
			get {
				return this.customerDataField;
			}
			set {
				this.customerDataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("TruckData")]
		public TruckBaseDatasetType[] TruckData {
			get {
				return this.truckDataField;
			}
			set {
				this.truckDataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("CargoData")]
		public CargoBaseDatasetType[] CargoData {
			get {
				return this.cargoDataField;
			}
			set {
				this.cargoDataField = value;
			}
		}
	}
}
