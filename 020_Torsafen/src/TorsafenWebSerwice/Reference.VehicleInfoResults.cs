namespace Torsafen.TorsafenWebSerwice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleInfoOnDateItem {
        
        private PlaceIdentifier placeField;
        
        private TripIdentifier tripField;
        
        private IdentifierPerson driverField;
        
        private IdentifierPerson coDriverField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierVehicleResult trailerField;
        
        private string trailerCodeField;
        
        private System.Nullable<int> loadedField;
        
        private string dossierField;
        
        private System.Nullable<double> consumptionField;

		private System.Nullable<int> durationEngineRunningField;

		private System.Nullable<double> canbusFuelCounterField;

		private PositionResult positionField;
        
        private System.DateTime beginDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private System.Nullable<int> kmsBeginField;
        
        private System.Nullable<int> kmsEndField;
        
        private System.Nullable<int> distanceField;
        
        private System.Nullable<double> durationField;
        
        private ActivityInfo activityField;
        
        private string workingCodeTachoField;

		/// <remarks/>
		public PlaceIdentifier Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        /// <remarks/>
        public TripIdentifier Trip {
            get {
                return this.tripField;
            }
            set {
                this.tripField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public string TrailerCode {
            get {
                return this.trailerCodeField;
            }
            set {
                this.trailerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Loaded {
            get {
                return this.loadedField;
            }
            set {
                this.loadedField = value;
            }
        }
        
        /// <remarks/>
        public string Dossier {
            get {
                return this.dossierField;
            }
            set {
                this.dossierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Consumption {
            get {
                return this.consumptionField;
            }
            set {
                this.consumptionField = value;
            }
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<int> DurationEngineRunning {
			get {
				return this.durationEngineRunningField;
			}
			set {
				this.durationEngineRunningField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<double> CanbusFuelCounter {
			get {
				return this.canbusFuelCounterField;
			}
			set {
				this.canbusFuelCounterField = value;
			}
		}

		/// <remarks/>
		public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> KmsBegin {
            get {
                return this.kmsBeginField;
            }
            set {
                this.kmsBeginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> kmsEnd {
            get {
                return this.kmsEndField;
            }
            set {
                this.kmsEndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        public ActivityInfo Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        /// <remarks/>
        public string WorkingCodeTacho {
            get {
                return this.workingCodeTachoField;
            }
            set {
                this.workingCodeTachoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class CompanyCardResult {
        
        private int cardIdField;
        
        private string cardNameField;
        
        /// <remarks/>
        public int CardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        /// <remarks/>
        public string CardName {
            get {
                return this.cardNameField;
            }
            set {
                this.cardNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InterfaceVehicleResult_V13 {
        
        private string vehicleFleetNumberField;
        
        private TruckGroups groupsField;
        
        private ExtraTruckInfo extraTruckInfoField;
        
        private string vehicleIDField;
        
        private string vehicleExternalCodeField;
        
        private string licensePlateField;
        
        private string shortNameField;
        
        private System.Nullable<bool> inactiveField;
        
        private System.Nullable<bool> canBusConnectionField;
        
        private IdentifierTrailerResult trailerField;
        
        private VehicleProfileResult vehicleProfileField;
        
        private long vehicleTorsafenIDField;
        
        private string lastTrailerCodeField;
        
        private System.Nullable<System.DateTime> modifiedField;
        
        private System.Nullable<int> currentKmsField;
        
        private System.Nullable<int> fuelLevelField;
        
        private System.Nullable<int> fuelLevelIndexField;
        
        private System.Nullable<int> refrigeratorIndexField;
        
        private PositionResult_V4 positionField;
        
        private System.Nullable<int> speedField;
        
        private Activity activityField;
        
        private System.Nullable<bool> activityCompletedField;
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierPerson_V2 coDriverField;
        
        private VehicleObcInfo_V2 obcInfoField;
        
        private VehicleETAInfo_V2 eTAInfoField;
        
        private TemperatureInfoItem[] temperatureInfoListField;
        
        private InfoFieldItem[] infoFieldListField;
        
        private UpdateDatesItem[] updateDatesListField;
        
        private NextStopResult_V4 nextStopInfoField;
        
        private int maintenanceField;
        
        private int remainingField;
        
        private string gSMNumberDeviceField;
        
        private string homebaseNumberField;
        
        private InterfaceTextMessageResult lastTextMessageInboxField;
        
        private InterfaceTextMessageResult lastTextMessageOutboxField;
        
        private InterfaceAlarmMessageResult lastAlarmMessageField;
        
        private InterfaceBlockedVehicleResult blockedVehicleInfoField;
        
        private string autoFilterField;
        
        private VehicleCompanyCard companyCardInfoField;
        
        private DiagnosticItem[] diagnosticItemListField;
        
        private CurrentTrip currentTripField;
        
        private LastPlace lastPlaceField;
        
        private RemoteDigitalTachoDownload remoteDigitalTachoDownloadField;
        
        private string formattedNameField;
        
        private GenericItem_V1[] genericItemListField;

		/// <remarks/>
		public string VehicleFleetNumber {
            get {
                return this.vehicleFleetNumberField;
            }
            set {
                this.vehicleFleetNumberField = value;
            }
        }
        
        /// <remarks/>
        public TruckGroups Groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
        
        /// <remarks/>
        public ExtraTruckInfo ExtraTruckInfo {
            get {
                return this.extraTruckInfoField;
            }
            set {
                this.extraTruckInfoField = value;
            }
        }
        
        /// <remarks/>
        public string VehicleID {
            get {
                return this.vehicleIDField;
            }
            set {
                this.vehicleIDField = value;
            }
        }
        
        /// <remarks/>
        public string VehicleExternalCode {
            get {
                return this.vehicleExternalCodeField;
            }
            set {
                this.vehicleExternalCodeField = value;
            }
        }
        
        /// <remarks/>
        public string LicensePlate {
            get {
                return this.licensePlateField;
            }
            set {
                this.licensePlateField = value;
            }
        }
        
        /// <remarks/>
        public string ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Inactive {
            get {
                return this.inactiveField;
            }
            set {
                this.inactiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CanBusConnection {
            get {
                return this.canBusConnectionField;
            }
            set {
                this.canBusConnectionField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierTrailerResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public VehicleProfileResult VehicleProfile {
            get {
                return this.vehicleProfileField;
            }
            set {
                this.vehicleProfileField = value;
            }
        }
        
        /// <remarks/>
        public long VehicleTorsafenID {
            get {
                return this.vehicleTorsafenIDField;
            }
            set {
                this.vehicleTorsafenIDField = value;
            }
        }
        
        /// <remarks/>
        public string LastTrailerCode {
            get {
                return this.lastTrailerCodeField;
            }
            set {
                this.lastTrailerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CurrentKms {
            get {
                return this.currentKmsField;
            }
            set {
                this.currentKmsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuelLevel {
            get {
                return this.fuelLevelField;
            }
            set {
                this.fuelLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuelLevelIndex {
            get {
                return this.fuelLevelIndexField;
            }
            set {
                this.fuelLevelIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RefrigeratorIndex {
            get {
                return this.refrigeratorIndexField;
            }
            set {
                this.refrigeratorIndexField = value;
            }
        }
        
        /// <remarks/>
        public PositionResult_V4 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ActivityCompleted {
            get {
                return this.activityCompletedField;
            }
            set {
                this.activityCompletedField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson_V2 Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson_V2 CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
        
        /// <remarks/>
        public VehicleObcInfo_V2 ObcInfo {
            get {
                return this.obcInfoField;
            }
            set {
                this.obcInfoField = value;
            }
        }
        
        /// <remarks/>
        public VehicleETAInfo_V2 ETAInfo {
            get {
                return this.eTAInfoField;
            }
            set {
                this.eTAInfoField = value;
            }
        }

		/// <remarks/>
		public TemperatureInfoItem[] TemperatureInfoList
		{
			get
			{
				return this.temperatureInfoListField;
			}
			set
			{
				this.temperatureInfoListField = value;
			}
		}

		/// <remarks/>
		public InfoFieldItem[] InfoFieldList
		{
			get
			{
				return this.infoFieldListField;
			}
			set
			{
				this.infoFieldListField = value;
			}
		}

		/// <remarks/>
		public UpdateDatesItem[] UpdateDatesList
		{
			get
			{
				return this.updateDatesListField;
			}
			set
			{
				this.updateDatesListField = value;
			}
		}

		/// <remarks/>
		public NextStopResult_V4 NextStopInfo
		{
			get
			{
				return this.nextStopInfoField;
			}
			set
			{
				this.nextStopInfoField = value;
			}
		}

		/// <remarks/>
		public int Maintenance
		{
			get
			{
				return this.maintenanceField;
			}
			set
			{
				this.maintenanceField = value;
			}
		}

		/// <remarks/>
		public int Remaining
		{
			get
			{
				return this.remainingField;
			}
			set
			{
				this.remainingField = value;
			}
		}

		/// <remarks/>
		public string GSMNumberDevice
		{
			get
			{
				return this.gSMNumberDeviceField;
			}
			set
			{
				this.gSMNumberDeviceField = value;
			}
		}

		/// <remarks/>
		public string HomebaseNumber
		{
			get
			{
				return this.homebaseNumberField;
			}
			set
			{
				this.homebaseNumberField = value;
			}
		}

		/// <remarks/>
		public InterfaceTextMessageResult LastTextMessageInbox
		{
			get
			{
				return this.lastTextMessageInboxField;
			}
			set
			{
				this.lastTextMessageInboxField = value;
			}
		}

		/// <remarks/>
		public InterfaceTextMessageResult LastTextMessageOutbox
		{
			get
			{
				return this.lastTextMessageOutboxField;
			}
			set
			{
				this.lastTextMessageOutboxField = value;
			}
		}

		/// <remarks/>
		public InterfaceAlarmMessageResult LastAlarmMessage
		{
			get
			{
				return this.lastAlarmMessageField;
			}
			set
			{
				this.lastAlarmMessageField = value;
			}
		}

		/// <remarks/>
		public InterfaceBlockedVehicleResult BlockedVehicleInfo
		{
			get
			{
				return this.blockedVehicleInfoField;
			}
			set
			{
				this.blockedVehicleInfoField = value;
			}
		}

		/// <remarks/>
		public string AutoFilter
		{
			get
			{
				return this.autoFilterField;
			}
			set
			{
				this.autoFilterField = value;
			}
		}

		/// <remarks/>
		public VehicleCompanyCard CompanyCardInfo
		{
			get
			{
				return this.companyCardInfoField;
			}
			set
			{
				this.companyCardInfoField = value;
			}
		}

		/// <remarks/>
		public DiagnosticItem[] DiagnosticItemList
		{
			get
			{
				return this.diagnosticItemListField;
			}
			set
			{
				this.diagnosticItemListField = value;
			}
		}

		/// <remarks/>
		public CurrentTrip CurrentTrip
		{
			get
			{
				return this.currentTripField;
			}
			set
			{
				this.currentTripField = value;
			}
		}

		/// <remarks/>
		public LastPlace LastPlace
		{
			get
			{
				return this.lastPlaceField;
			}
			set
			{
				this.lastPlaceField = value;
			}
		}

		/// <remarks/>
		public RemoteDigitalTachoDownload RemoteDigitalTachoDownload
		{
			get
			{
				return this.remoteDigitalTachoDownloadField;
			}
			set
			{
				this.remoteDigitalTachoDownloadField = value;
			}
		}

		/// <remarks/>
		public string FormattedName
		{
			get
			{
				return this.formattedNameField;
			}
			set
			{
				this.formattedNameField = value;
			}
		}

		/// <remarks/>
		public GenericItem_V1[] GenericItemList
		{
			get
			{
				return this.genericItemListField;
			}
			set
			{
				this.genericItemListField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
	public partial class TruckGroups {
        
        private TXConnectGroups txConnectGroupsField;
        
        private SocialGroup socialGroupField;
        
        /// <remarks/>
        public TXConnectGroups TxConnectGroups {
            get {
                return this.txConnectGroupsField;
            }
            set {
                this.txConnectGroupsField = value;
            }
        }
        
        /// <remarks/>
        public SocialGroup SocialGroup {
            get {
                return this.socialGroupField;
            }
            set {
                this.socialGroupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ExtraTruckInfo {
        
        private string countryField;
        
        private System.Nullable<System.DateTime> inDutyField;
        
        private System.Nullable<System.DateTime> outDutyField;
        
        private string vinNumberField;
        
        private string categoryField;
        
        private string brandField;
        
        private string makeField;
        
        private VehicleStatuses statusesField;
        
        private VehicleTags tagsField;
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> InDuty {
            get {
                return this.inDutyField;
            }
            set {
                this.inDutyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> OutDuty {
            get {
                return this.outDutyField;
            }
            set {
                this.outDutyField = value;
            }
        }
        
        /// <remarks/>
        public string VinNumber {
            get {
                return this.vinNumberField;
            }
            set {
                this.vinNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        public string Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        /// <remarks/>
        public string Make {
            get {
                return this.makeField;
            }
            set {
                this.makeField = value;
            }
        }
        
        /// <remarks/>
        public VehicleStatuses Statuses {
            get {
                return this.statusesField;
            }
            set {
                this.statusesField = value;
            }
        }
        
        /// <remarks/>
        public VehicleTags Tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleStatuses {
        
        private System.Nullable<bool> companyField;
        
        private System.Nullable<bool> rentalField;
        
        private System.Nullable<bool> loanField;
        
        private System.Nullable<bool> truckField;
        
        private System.Nullable<bool> lightVehicleField;
        
        private System.Nullable<bool> digitalTachoField;
        
        private System.Nullable<bool> tractorUnitField;
        
        private System.Nullable<bool> coachField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Rental {
            get {
                return this.rentalField;
            }
            set {
                this.rentalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Loan {
            get {
                return this.loanField;
            }
            set {
                this.loanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Truck {
            get {
                return this.truckField;
            }
            set {
                this.truckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LightVehicle {
            get {
                return this.lightVehicleField;
            }
            set {
                this.lightVehicleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> DigitalTacho {
            get {
                return this.digitalTachoField;
            }
            set {
                this.digitalTachoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> TractorUnit {
            get {
                return this.tractorUnitField;
            }
            set {
                this.tractorUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Coach {
            get {
                return this.coachField;
            }
            set {
                this.coachField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleTags {
        
        private VehicleTag[] tagsField;
        
        /// <remarks/>
        public VehicleTag[] Tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleTag {
        
        private string tagField;
        
        /// <remarks/>
        public string Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleProfileResult {
        
        private string profileNameField;
        
        private string profileDescriptionField;
        
        private bool isDefaultProfileField;
        
        private enumVehicleProfileType profileTypeField;
        
        private long profileIdField;
        
        /// <remarks/>
        public string ProfileName {
            get {
                return this.profileNameField;
            }
            set {
                this.profileNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProfileDescription {
            get {
                return this.profileDescriptionField;
            }
            set {
                this.profileDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDefaultProfile {
            get {
                return this.isDefaultProfileField;
            }
            set {
                this.isDefaultProfileField = value;
            }
        }
        
        /// <remarks/>
        public enumVehicleProfileType ProfileType {
            get {
                return this.profileTypeField;
            }
            set {
                this.profileTypeField = value;
            }
        }
        
        /// <remarks/>
        public long ProfileId {
            get {
                return this.profileIdField;
            }
            set {
                this.profileIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerObcInfo_V2))]
    public partial class VehicleObcInfo_V2 {
        
        private string softwareBehaviourField;
        
        private string softwareVersionField;
        
        private string instructionSetVersionField;
        
        private VehicleSoftwareInformation planningfeaturesField;
        
        private System.Nullable<int> updateProgressField;
        
        private string responseImageField;
        
        private System.Nullable<int> iBCField;
        
        private string modemChannelIDField;
        
        private string deviceTypeField;
        
        /// <remarks/>
        public string SoftwareBehaviour {
            get {
                return this.softwareBehaviourField;
            }
            set {
                this.softwareBehaviourField = value;
            }
        }
        
        /// <remarks/>
        public string SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
            }
        }
        
        /// <remarks/>
        public string InstructionSetVersion {
            get {
                return this.instructionSetVersionField;
            }
            set {
                this.instructionSetVersionField = value;
            }
        }
        
        /// <remarks/>
        public VehicleSoftwareInformation Planningfeatures {
            get {
                return this.planningfeaturesField;
            }
            set {
                this.planningfeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UpdateProgress {
            get {
                return this.updateProgressField;
            }
            set {
                this.updateProgressField = value;
            }
        }
        
        /// <remarks/>
        public string ResponseImage {
            get {
                return this.responseImageField;
            }
            set {
                this.responseImageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IBC {
            get {
                return this.iBCField;
            }
            set {
                this.iBCField = value;
            }
        }
        
        /// <remarks/>
        public string ModemChannelID {
            get {
                return this.modemChannelIDField;
            }
            set {
                this.modemChannelIDField = value;
            }
        }
        
        /// <remarks/>
        public string DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleSoftwareInformation {
        
        private bool enable_TripsField;
        
        private bool enable_JobsField;
        
        private bool enable_PlacesField;
        
        private bool enable_ProductsField;
        
        /// <remarks/>
        public bool Enable_Trips {
            get {
                return this.enable_TripsField;
            }
            set {
                this.enable_TripsField = value;
            }
        }
        
        /// <remarks/>
        public bool Enable_Jobs {
            get {
                return this.enable_JobsField;
            }
            set {
                this.enable_JobsField = value;
            }
        }
        
        /// <remarks/>
        public bool Enable_Places {
            get {
                return this.enable_PlacesField;
            }
            set {
                this.enable_PlacesField = value;
            }
        }
        
        /// <remarks/>
        public bool Enable_Products {
            get {
                return this.enable_ProductsField;
            }
            set {
                this.enable_ProductsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TrailerObcInfo_V2 : VehicleObcInfo_V2 {
        }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleETAInfo_V2 : VehicleETAInfo {
        
        private PlaceIdentifier placeField;
        
        private TripIdentifier tripField;
        
        private System.Nullable<System.DateTime> etaRestIncludedField;
        
        /// <remarks/>
        public PlaceIdentifier Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        /// <remarks/>
        public TripIdentifier Trip {
            get {
                return this.tripField;
            }
            set {
                this.tripField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EtaRestIncluded {
            get {
                return this.etaRestIncludedField;
            }
            set {
                this.etaRestIncludedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleETAInfo_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerETAInfo))]
    public partial class VehicleETAInfo {
        
        private Position positionDestinationField;
        
        private System.Nullable<System.DateTime> prevETAField;
        
        private System.Nullable<enumETAStatus> eTAStatusField;
        
        private System.Nullable<int> distanceETAField;
        
        private System.Nullable<System.DateTime> eTAField;
        
        private string positionInfoDestinationField;
        
        /// <remarks/>
        public Position PositionDestination {
            get {
                return this.positionDestinationField;
            }
            set {
                this.positionDestinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PrevETA {
            get {
                return this.prevETAField;
            }
            set {
                this.prevETAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumETAStatus> ETAStatus {
            get {
                return this.eTAStatusField;
            }
            set {
                this.eTAStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DistanceETA {
            get {
                return this.distanceETAField;
            }
            set {
                this.distanceETAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ETA {
            get {
                return this.eTAField;
            }
            set {
                this.eTAField = value;
            }
        }
        
        /// <remarks/>
        public string PositionInfoDestination {
            get {
                return this.positionInfoDestinationField;
            }
            set {
                this.positionInfoDestinationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TrailerETAInfo : VehicleETAInfo {
        }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TemperatureInfoItem {
        
        private string nameField;
        
        private System.Nullable<float> valueField;
        
        private System.Nullable<System.DateTime> dateLastUpdateField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateLastUpdate {
            get {
                return this.dateLastUpdateField;
            }
            set {
                this.dateLastUpdateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InfoFieldItem {
        
        private string nameField;
        
        private string valueField;
        
        private System.Nullable<System.DateTime> dateLastUpdateField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateLastUpdate {
            get {
                return this.dateLastUpdateField;
            }
            set {
                this.dateLastUpdateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class NextStopResult_V4 : NextStopResult_V3 {
        
        private System.Nullable<System.DateTime> estimatedTimeOfArrivalRestIncludedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EstimatedTimeOfArrivalRestIncluded {
            get {
                return this.estimatedTimeOfArrivalRestIncludedField;
            }
            set {
                this.estimatedTimeOfArrivalRestIncludedField = value;
            }
        }
    }
}
