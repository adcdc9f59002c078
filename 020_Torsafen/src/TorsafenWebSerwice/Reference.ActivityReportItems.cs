namespace Torsafen.TorsafenWebSerwice {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportDetailItem_V11 : ActivityReportItem_V12 {
        
        private PathResultV2[] pathInfoDetailField;

        private string pathInfoSummaryField;

        private bool isActiveField;

        public PathResultV2[] PathInfoDetail {
            get {
                return this.pathInfoDetailField;
            }
            set {
                this.pathInfoDetailField = value;
            }
        }
        
        public string PathInfoSummary {
            get {
                return this.pathInfoSummaryField;
            }
            set {
                this.pathInfoSummaryField = value;
            }
        }

        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportDetailItem_V10 : ActivityReportItem_V12 {
        
        private PathResult[] pathInfoDetailField;

        private string pathInfoSummaryField;

        public PathResult[] PathInfoDetail {
            get {
                return this.pathInfoDetailField;
            }
            set {
                this.pathInfoDetailField = value;
            }
        }
        
        public string PathInfoSummary {
            get {
                return this.pathInfoSummaryField;
            }
            set {
                this.pathInfoSummaryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_V7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_V8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_V9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V11))]
    public class ActivityReportItem_V7 {
        
        private long idField;
        
        private CodeInfo workingCodeField;
        
        private IdentifierVehicleResult_V2 vehicleField;
        
        private IdentifierVehicleResult_V2 trailerField;
        
        private string trailer_ExternalField;
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierPerson_V2 coDriverField;
        
        private System.DateTime beginDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private int kmBeginField;
        
        private int kmEndField;
        
        private double consumptionField;
        
        private enumLoadedStatus loadedStatusField;
        
        private ActivityInfo_With_Version_Info activityField;
        
        private System.Nullable<double> speedAvgField;
        
        private string referenceField;
        
        private PlaceIdentifier placeField;
        
        private TripIdentifier tripField;
        
        private PositionResult positionField;
        
        private ActivityRemark[] remarksField;
        
        private System.DateTime modificationDateField;
        
        private long registrationIDField;

        private POI pOIField;

        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public CodeInfo WorkingCode {
            get {
                return this.workingCodeField;
            }
            set {
                this.workingCodeField = value;
            }
        }
        
        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public IdentifierVehicleResult_V2 Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        public string Trailer_External {
            get {
                return this.trailer_ExternalField;
            }
            set {
                this.trailer_ExternalField = value;
            }
        }
        
        public IdentifierPerson_V2 Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public IdentifierPerson_V2 CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
        
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public int KmBegin {
            get {
                return this.kmBeginField;
            }
            set {
                this.kmBeginField = value;
            }
        }
        
        public int KmEnd {
            get {
                return this.kmEndField;
            }
            set {
                this.kmEndField = value;
            }
        }
        
        public double Consumption {
            get {
                return this.consumptionField;
            }
            set {
                this.consumptionField = value;
            }
        }
        
        public enumLoadedStatus LoadedStatus {
            get {
                return this.loadedStatusField;
            }
            set {
                this.loadedStatusField = value;
            }
        }
        
        public ActivityInfo_With_Version_Info Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> SpeedAvg {
            get {
                return this.speedAvgField;
            }
            set {
                this.speedAvgField = value;
            }
        }
        
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public PlaceIdentifier Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        public TripIdentifier Trip {
            get {
                return this.tripField;
            }
            set {
                this.tripField = value;
            }
        }
        
        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public ActivityRemark[] Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public System.DateTime ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
        
        public long RegistrationID {
            get {
                return this.registrationIDField;
            }
            set {
                this.registrationIDField = value;
            }
        }

        public POI POI {
            get {
                return this.pOIField;
            }
            set {
                this.pOIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportDetailItem_V7 : ActivityReportItem_V7 {
        
        private PathResult[] pathInfoDetailField;
        
        private string pathInfoSummaryField;
        
        public PathResult[] PathInfoDetail {
            get {
                return this.pathInfoDetailField;
            }
            set {
                this.pathInfoDetailField = value;
            }
        }
        
        public string PathInfoSummary {
            get {
                return this.pathInfoSummaryField;
            }
            set {
                this.pathInfoSummaryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_V8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_V9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V11))]
    public class ActivityReportItem_V8 : ActivityReportItem_V7 {
        
        private long modificationIDField;
        
        public long ModificationID {
            get {
                return this.modificationIDField;
            }
            set {
                this.modificationIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportDetailItem_V8 : ActivityReportItem_V8 {
        
        private PathResult[] pathInfoDetailField;
        
        private string pathInfoSummaryField;
        
        public PathResult[] PathInfoDetail {
            get {
                return this.pathInfoDetailField;
            }
            set {
                this.pathInfoDetailField = value;
            }
        }
        
        public string PathInfoSummary {
            get {
                return this.pathInfoSummaryField;
            }
            set {
                this.pathInfoSummaryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_V9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V11))]
    public class ActivityReportItem_V9 : ActivityReportItem_V8 {
        
        private ActivityInfoFields infoFieldsField;
        
        public ActivityInfoFields InfoFields {
            get {
                return this.infoFieldsField;
            }
            set {
                this.infoFieldsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportDetailItem_V9 : ActivityReportItem_V9 {
        
        private PathResult[] pathInfoDetailField;
        
        private string pathInfoSummaryField;
        
        public PathResult[] PathInfoDetail {
            get {
                return this.pathInfoDetailField;
            }
            set {
                this.pathInfoDetailField = value;
            }
        }
        
        public string PathInfoSummary {
            get {
                return this.pathInfoSummaryField;
            }
            set {
                this.pathInfoSummaryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V11))]
    public class ActivityReportItem_V10 : ActivityReportItem_V9 {
        
        private enumSource soucreField;
        
        private bool activeField;
        
        public enumSource Soucre {
            get {
                return this.soucreField;
            }
            set {
                this.soucreField = value;
            }
        }
        
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportItem_V11 : ActivityReportItem_V10 {
        
        private bool isValidatedField;
        
        public bool IsValidated {
            get {
                return this.isValidatedField;
            }
            set {
                this.isValidatedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_V6))]
    public class ActivityReportItem_V6 {
        
        private long idField;
        
        private CodeInfo workingCodeField;
        
        private IdentifierVehicleResult_V2 vehicleField;
        
        private IdentifierVehicleResult_V2 trailerField;
        
        private string trailer_ExternalField;
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierPerson_V2 coDriverField;
        
        private System.DateTime beginDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private int kmBeginField;
        
        private int kmEndField;
        
        private double consumptionField;
        
        private enumLoadedStatus loadedStatusField;
        
        private ActivityInfo_With_Version_Info activityField;
        
        private System.Nullable<double> speedAvgField;
        
        private string referenceField;
        
        private PlaceIdentifier placeField;
        
        private TripIdentifier tripField;
        
        private PositionResult positionField;
        
        private ActivityRemark[] remarksField;
        
        private System.DateTime modificationDateField;
        
        private long registrationIDField;
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public CodeInfo WorkingCode {
            get {
                return this.workingCodeField;
            }
            set {
                this.workingCodeField = value;
            }
        }
        
        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public IdentifierVehicleResult_V2 Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        public string Trailer_External {
            get {
                return this.trailer_ExternalField;
            }
            set {
                this.trailer_ExternalField = value;
            }
        }
        
        public IdentifierPerson_V2 Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public IdentifierPerson_V2 CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
        
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public int KmBegin {
            get {
                return this.kmBeginField;
            }
            set {
                this.kmBeginField = value;
            }
        }
        
        public int KmEnd {
            get {
                return this.kmEndField;
            }
            set {
                this.kmEndField = value;
            }
        }
        
        public double Consumption {
            get {
                return this.consumptionField;
            }
            set {
                this.consumptionField = value;
            }
        }
        
        public enumLoadedStatus LoadedStatus {
            get {
                return this.loadedStatusField;
            }
            set {
                this.loadedStatusField = value;
            }
        }
        
        public ActivityInfo_With_Version_Info Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> SpeedAvg {
            get {
                return this.speedAvgField;
            }
            set {
                this.speedAvgField = value;
            }
        }
        
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public PlaceIdentifier Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        public TripIdentifier Trip {
            get {
                return this.tripField;
            }
            set {
                this.tripField = value;
            }
        }
        
        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public ActivityRemark[] Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public System.DateTime ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
        
        public long RegistrationID {
            get {
                return this.registrationIDField;
            }
            set {
                this.registrationIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportDetailItem_V6 : ActivityReportItem_V6 {
        
        private PathResult[] pathInfoDetailField;
        
        private string pathInfoSummaryField;
        
        public PathResult[] PathInfoDetail {
            get {
                return this.pathInfoDetailField;
            }
            set {
                this.pathInfoDetailField = value;
            }
        }
        
        public string PathInfoSummary {
            get {
                return this.pathInfoSummaryField;
            }
            set {
                this.pathInfoSummaryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_With_Version_Info))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_V5))]
    public class ActivityReportItem_With_Version_Info {
        
        private long idField;
        
        private CodeInfo workingCodeField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierVehicleResult trailerField;
        
        private string trailer_ExternalField;
        
        private IdentifierPerson driverField;
        
        private IdentifierPerson coDriverField;
        
        private System.DateTime beginDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private int kmBeginField;
        
        private int kmEndField;
        
        private double consumptionField;
        
        private enumLoadedStatus loadedStatusField;
        
        private ActivityInfo_With_Version_Info activityField;
        
        private System.Nullable<double> speedAvgField;
        
        private string referenceField;
        
        private PlaceIdentifier placeField;
        
        private TripIdentifier tripField;
        
        private PositionResult positionField;
        
        private ActivityRemark[] remarksField;
        
        private System.DateTime modificationDateField;
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public CodeInfo WorkingCode {
            get {
                return this.workingCodeField;
            }
            set {
                this.workingCodeField = value;
            }
        }
        
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public IdentifierVehicleResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        public string Trailer_External {
            get {
                return this.trailer_ExternalField;
            }
            set {
                this.trailer_ExternalField = value;
            }
        }
        
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public IdentifierPerson CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
        
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public int KmBegin {
            get {
                return this.kmBeginField;
            }
            set {
                this.kmBeginField = value;
            }
        }
        
        public int KmEnd {
            get {
                return this.kmEndField;
            }
            set {
                this.kmEndField = value;
            }
        }
        
        public double Consumption {
            get {
                return this.consumptionField;
            }
            set {
                this.consumptionField = value;
            }
        }
        
        public enumLoadedStatus LoadedStatus {
            get {
                return this.loadedStatusField;
            }
            set {
                this.loadedStatusField = value;
            }
        }
        
        public ActivityInfo_With_Version_Info Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> SpeedAvg {
            get {
                return this.speedAvgField;
            }
            set {
                this.speedAvgField = value;
            }
        }
        
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public PlaceIdentifier Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        public TripIdentifier Trip {
            get {
                return this.tripField;
            }
            set {
                this.tripField = value;
            }
        }
        
        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public ActivityRemark[] Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public System.DateTime ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportDetailItem_With_Version_Info : ActivityReportItem_With_Version_Info {
        
        private PathResult[] pathInfoDetailField;
        
        private string pathInfoSummaryField;
        
        public PathResult[] PathInfoDetail {
            get {
                return this.pathInfoDetailField;
            }
            set {
                this.pathInfoDetailField = value;
            }
        }
        
        public string PathInfoSummary {
            get {
                return this.pathInfoSummaryField;
            }
            set {
                this.pathInfoSummaryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_V5))]
    public class ActivityReportItem_V5 : ActivityReportItem_With_Version_Info {
        
        private long registrationIDField;
        
        public long RegistrationID {
            get {
                return this.registrationIDField;
            }
            set {
                this.registrationIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportDetailItem_V5 : ActivityReportItem_V5 {
        
        private PathResult[] pathInfoDetailField;
        
        private string pathInfoSummaryField;
        
        public PathResult[] PathInfoDetail {
            get {
                return this.pathInfoDetailField;
            }
            set {
                this.pathInfoDetailField = value;
            }
        }
        
        public string PathInfoSummary {
            get {
                return this.pathInfoSummaryField;
            }
            set {
                this.pathInfoSummaryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportDetailItem_With_Remark_Info))]
    public class ActivityReportItem_With_Remark_Info {
        
        private long idField;
        
        private CodeInfo workingCodeField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierVehicleResult trailerField;
        
        private string trailer_ExternalField;
        
        private IdentifierPerson driverField;
        
        private IdentifierPerson coDriverField;
        
        private System.DateTime beginDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private int kmBeginField;
        
        private int kmEndField;
        
        private double consumptionField;
        
        private enumLoadedStatus loadedStatusField;
        
        private ActivityInfo activityField;
        
        private System.Nullable<double> speedAvgField;
        
        private string referenceField;
        
        private PlaceIdentifier placeField;
        
        private TripIdentifier tripField;
        
        private PositionResult positionField;
        
        private ActivityRemark[] remarksField;
        
        private System.DateTime modificationDateField;
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public CodeInfo WorkingCode {
            get {
                return this.workingCodeField;
            }
            set {
                this.workingCodeField = value;
            }
        }
        
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public IdentifierVehicleResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        public string Trailer_External {
            get {
                return this.trailer_ExternalField;
            }
            set {
                this.trailer_ExternalField = value;
            }
        }
        
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public IdentifierPerson CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
        
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public int KmBegin {
            get {
                return this.kmBeginField;
            }
            set {
                this.kmBeginField = value;
            }
        }
        
        public int KmEnd {
            get {
                return this.kmEndField;
            }
            set {
                this.kmEndField = value;
            }
        }
        
        public double Consumption {
            get {
                return this.consumptionField;
            }
            set {
                this.consumptionField = value;
            }
        }
        
        public enumLoadedStatus LoadedStatus {
            get {
                return this.loadedStatusField;
            }
            set {
                this.loadedStatusField = value;
            }
        }
        
        public ActivityInfo Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> SpeedAvg {
            get {
                return this.speedAvgField;
            }
            set {
                this.speedAvgField = value;
            }
        }
        
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public PlaceIdentifier Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        public TripIdentifier Trip {
            get {
                return this.tripField;
            }
            set {
                this.tripField = value;
            }
        }
        
        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public ActivityRemark[] Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public System.DateTime ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityReportDetailItem_With_Remark_Info : ActivityReportItem_With_Remark_Info {
        
        private PathResult[] pathInfoDetailField;
        
        private string pathInfoSummaryField;
        
        public PathResult[] PathInfoDetail {
            get {
                return this.pathInfoDetailField;
            }
            set {
                this.pathInfoDetailField = value;
            }
        }
        
        public string PathInfoSummary {
            get {
                return this.pathInfoSummaryField;
            }
            set {
                this.pathInfoSummaryField = value;
            }
        }
    }
}
