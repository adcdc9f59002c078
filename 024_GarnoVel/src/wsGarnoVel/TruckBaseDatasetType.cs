namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TruckNewDatasetType))]
	public partial class TruckBaseDatasetType {
		
		private string truckIdField;
		
		private string creationTimeField;
		
		private string customerRefField;
		
		private TCCountryRefType loadCountryRefField;
		
		private bool loadCountryRefFieldSpecified;
		
		private TCCountryRefType destCountryRefField;
		
		private bool destCountryRefFieldSpecified;
		
		private string loadDateField;
		
		private string loadPostalField;
		
		private TCBodyRefType bodyRefField;
		
		private bool bodyRefFieldSpecified;
		
		private float trailerLengthField;
		
		private bool trailerLengthFieldSpecified;
		
		private float trailerWeightField;
		
		private bool trailerWeightFieldSpecified;
		
		private float towingLengthField;
		
		private bool towingLengthFieldSpecified;
		
		private float towingWeightField;
		
		private bool towingWeightFieldSpecified;
		
		private bool combiTruckField;
		
		private bool combiTruckFieldSpecified;
		
		private bool semiTruckField;
		
		private bool semiTruckFieldSpecified;
		
		private bool smallTruckField;
		
		private bool smallTruckFieldSpecified;
		
		private VehicleEquipmentType[] vehicleEquipmentListField;
		
		private string contactRefField;
		
		private string loadTownField;
		
		private string destTownField;
		
		private string remarkField;
		
		private string truckRemarkField;
		
		private int cUGRefField;
		
		private bool cUGRefFieldSpecified;
		
		private string cUGLimitField;
		
		private bool resetCUGLimitField;
		
		private bool resetCUGLimitFieldSpecified;
		
		private bool cUGInternalOnlyField;
		
		private bool cUGInternalOnlyFieldSpecified;
		
		private string nextCUGLimitField;
		
		private string cUGRemarkField;
		
		private bool trackableField;
		
		private bool trackableFieldSpecified;
		
		private string noField;
		
		public string TruckId {
			get {
				return this.truckIdField;
			}
			set {
				this.truckIdField = value;
			}
		}
		
		public string CreationTime {
			get {
				return this.creationTimeField;
			}
			set {
				this.creationTimeField = value;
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
		
		public TCCountryRefType LoadCountryRef {
			get {
				return this.loadCountryRefField;
			}
			set {
				this.loadCountryRefField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LoadCountryRefSpecified {
			get {
				return this.loadCountryRefFieldSpecified;
			}
			set {
				this.loadCountryRefFieldSpecified = value;
			}
		}
		
		public TCCountryRefType DestCountryRef {
			get {
				return this.destCountryRefField;
			}
			set {
				this.destCountryRefField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DestCountryRefSpecified {
			get {
				return this.destCountryRefFieldSpecified;
			}
			set {
				this.destCountryRefFieldSpecified = value;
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
		
		public string LoadPostal {
			get {
				return this.loadPostalField;
			}
			set {
				this.loadPostalField = value;
			}
		}
		
		public TCBodyRefType BodyRef {
			get {
				return this.bodyRefField;
			}
			set {
				this.bodyRefField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BodyRefSpecified {
			get {
				return this.bodyRefFieldSpecified;
			}
			set {
				this.bodyRefFieldSpecified = value;
			}
		}
		
		public float TrailerLength {
			get {
				return this.trailerLengthField;
			}
			set {
				this.trailerLengthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TrailerLengthSpecified {
			get {
				return this.trailerLengthFieldSpecified;
			}
			set {
				this.trailerLengthFieldSpecified = value;
			}
		}
		
		public float TrailerWeight {
			get {
				return this.trailerWeightField;
			}
			set {
				this.trailerWeightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TrailerWeightSpecified {
			get {
				return this.trailerWeightFieldSpecified;
			}
			set {
				this.trailerWeightFieldSpecified = value;
			}
		}
		
		public float TowingLength {
			get {
				return this.towingLengthField;
			}
			set {
				this.towingLengthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TowingLengthSpecified {
			get {
				return this.towingLengthFieldSpecified;
			}
			set {
				this.towingLengthFieldSpecified = value;
			}
		}
		
		public float TowingWeight {
			get {
				return this.towingWeightField;
			}
			set {
				this.towingWeightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TowingWeightSpecified {
			get {
				return this.towingWeightFieldSpecified;
			}
			set {
				this.towingWeightFieldSpecified = value;
			}
		}
		
		public bool CombiTruck {
			get {
				return this.combiTruckField;
			}
			set {
				this.combiTruckField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CombiTruckSpecified {
			get {
				return this.combiTruckFieldSpecified;
			}
			set {
				this.combiTruckFieldSpecified = value;
			}
		}
		
		public bool SemiTruck {
			get {
				return this.semiTruckField;
			}
			set {
				this.semiTruckField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SemiTruckSpecified {
			get {
				return this.semiTruckFieldSpecified;
			}
			set {
				this.semiTruckFieldSpecified = value;
			}
		}
		
		public bool SmallTruck {
			get {
				return this.smallTruckField;
			}
			set {
				this.smallTruckField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SmallTruckSpecified {
			get {
				return this.smallTruckFieldSpecified;
			}
			set {
				this.smallTruckFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute("VehicleEquipment", IsNullable=false)]
		public VehicleEquipmentType[] VehicleEquipmentList {
			get {
				return this.vehicleEquipmentListField;
			}
			set {
				this.vehicleEquipmentListField = value;
			}
		}
		
		public string ContactRef {
			get {
				return this.contactRefField;
			}
			set {
				this.contactRefField = value;
			}
		}
		
		public string LoadTown {
			get {
				return this.loadTownField;
			}
			set {
				this.loadTownField = value;
			}
		}
		
		public string DestTown {
			get {
				return this.destTownField;
			}
			set {
				this.destTownField = value;
			}
		}
		
		public string Remark {
			get {
				return this.remarkField;
			}
			set {
				this.remarkField = value;
			}
		}
		
		public string TruckRemark {
			get {
				return this.truckRemarkField;
			}
			set {
				this.truckRemarkField = value;
			}
		}
		
		public int CUGRef {
			get {
				return this.cUGRefField;
			}
			set {
				this.cUGRefField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CUGRefSpecified {
			get {
				return this.cUGRefFieldSpecified;
			}
			set {
				this.cUGRefFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string CUGLimit {
			get {
				return this.cUGLimitField;
			}
			set {
				this.cUGLimitField = value;
			}
		}
		
		public bool ResetCUGLimit {
			get {
				return this.resetCUGLimitField;
			}
			set {
				this.resetCUGLimitField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ResetCUGLimitSpecified {
			get {
				return this.resetCUGLimitFieldSpecified;
			}
			set {
				this.resetCUGLimitFieldSpecified = value;
			}
		}
		
		public bool CUGInternalOnly {
			get {
				return this.cUGInternalOnlyField;
			}
			set {
				this.cUGInternalOnlyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CUGInternalOnlySpecified {
			get {
				return this.cUGInternalOnlyFieldSpecified;
			}
			set {
				this.cUGInternalOnlyFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string NextCUGLimit {
			get {
				return this.nextCUGLimitField;
			}
			set {
				this.nextCUGLimitField = value;
			}
		}
		
		public string CUGRemark {
			get {
				return this.cUGRemarkField;
			}
			set {
				this.cUGRemarkField = value;
			}
		}
		
		public bool Trackable {
			get {
				return this.trackableField;
			}
			set {
				this.trackableField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TrackableSpecified {
			get {
				return this.trackableFieldSpecified;
			}
			set {
				this.trackableFieldSpecified = value;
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
