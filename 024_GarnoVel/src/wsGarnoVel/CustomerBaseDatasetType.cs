namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class CustomerBaseDatasetType {
		
		private string customerIdField;
		
		private string providerField;
		
		private string provider2Field;
		
		private string streetField;
		
		private string postalField;
		
		private string townField;
		
		private TCCountryRefType countryRefField;
		
		private bool countryRefFieldSpecified;
		
		private string boxPostalField;
		
		private TCCountryRefType boxCountryRefField;
		
		private bool boxCountryRefFieldSpecified;
		
		private string postBoxField;
		
		private string boxTownField;
		
		private string phoneField;
		
		private string faxField;
		
		private string vATField;
		
		private string noField;
		
		public string CustomerId {
			get {
				return this.customerIdField;
			}
			set {
				this.customerIdField = value;
			}
		}
		
		public string Provider {
			get {
				return this.providerField;
			}
			set {
				this.providerField = value;
			}
		}
		
		public string Provider2 {
			get {
				return this.provider2Field;
			}
			set {
				this.provider2Field = value;
			}
		}
		
		public string Street {
			get {
				return this.streetField;
			}
			set {
				this.streetField = value;
			}
		}
		
		public string Postal {
			get {
				return this.postalField;
			}
			set {
				this.postalField = value;
			}
		}
		
		public string Town {
			get {
				return this.townField;
			}
			set {
				this.townField = value;
			}
		}
		
		public TCCountryRefType CountryRef {
			get {
				return this.countryRefField;
			}
			set {
				this.countryRefField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CountryRefSpecified {
			get {
				return this.countryRefFieldSpecified;
			}
			set {
				this.countryRefFieldSpecified = value;
			}
		}
		
		public string BoxPostal {
			get {
				return this.boxPostalField;
			}
			set {
				this.boxPostalField = value;
			}
		}
		
		public TCCountryRefType BoxCountryRef {
			get {
				return this.boxCountryRefField;
			}
			set {
				this.boxCountryRefField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BoxCountryRefSpecified {
			get {
				return this.boxCountryRefFieldSpecified;
			}
			set {
				this.boxCountryRefFieldSpecified = value;
			}
		}
		
		public string PostBox {
			get {
				return this.postBoxField;
			}
			set {
				this.postBoxField = value;
			}
		}
		
		public string BoxTown {
			get {
				return this.boxTownField;
			}
			set {
				this.boxTownField = value;
			}
		}
		
		public string Phone {
			get {
				return this.phoneField;
			}
			set {
				this.phoneField = value;
			}
		}
		
		public string Fax {
			get {
				return this.faxField;
			}
			set {
				this.faxField = value;
			}
		}
		
		public string VAT {
			get {
				return this.vATField;
			}
			set {
				this.vATField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
		public string No {
			get {
				return this.noField;
			}
			set {
				this.noField = value;
			}
		}
	}
}
