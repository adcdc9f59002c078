namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class TCCIdListRequest {
		
		private string authenticationField;
		
		private string customerRefField;
		
		private bool requestContactField;
		
		private bool requestCustomerField;
		
		private bool requestTruckField;
		
		private bool requestCargoField;
		
		public TCCIdListRequest() {
			this.customerRefField = "";
			this.requestContactField = false;
			this.requestCustomerField = false;
			this.requestTruckField = false;
			this.requestCargoField = false;
		}
		
		public string Authentication {
			get {
				return this.authenticationField;
			}
			set {
				this.authenticationField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("")]
		public string CustomerRef {
			get {
				return this.customerRefField;
			}
			set {
				this.customerRefField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool RequestContact {
			get {
				return this.requestContactField;
			}
			set {
				this.requestContactField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool RequestCustomer {
			get {
				return this.requestCustomerField;
			}
			set {
				this.requestCustomerField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool RequestTruck {
			get {
				return this.requestTruckField;
			}
			set {
				this.requestTruckField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool RequestCargo {
			get {
				return this.requestCargoField;
			}
			set {
				this.requestCargoField = value;
			}
		}
	}
}
