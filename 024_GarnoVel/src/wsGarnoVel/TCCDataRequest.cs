namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class TCCDataRequest {
		
		private string authenticationField;
		
		private ContactPatternType contactPatternField;
		
		private CustomerPatternType customerPatternField;
		
		private TruckPatternType truckPatternField;
		
		private CargoPatternType cargoPatternField;
		
		public string Authentication {
			get {
				return this.authenticationField;
			}
			set {
				this.authenticationField = value;
			}
		}
		
		public ContactPatternType ContactPattern {
			get {
				return this.contactPatternField;
			}
			set {
				this.contactPatternField = value;
			}
		}
		
		public CustomerPatternType CustomerPattern {
			get {
				return this.customerPatternField;
			}
			set {
				this.customerPatternField = value;
			}
		}
		
		public TruckPatternType TruckPattern {
			get {
				return this.truckPatternField;
			}
			set {
				this.truckPatternField = value;
			}
		}
		
		public CargoPatternType CargoPattern {
			get {
				return this.cargoPatternField;
			}
			set {
				this.cargoPatternField = value;
			}
		}
	}
}
