namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class TruckPatternType {
		
		private string truckIdField;
		
		private string creationTimeFromField;
		
		private string creationTimeToField;
		
		private string customerRefField;
		
		private string loadDateField;
		
		public string TruckId {
			get {
				return this.truckIdField;
			}
			set {
				this.truckIdField = value;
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
		
		public string LoadDate {
			get {
				return this.loadDateField;
			}
			set {
				this.loadDateField = value;
			}
		}
	}
}
