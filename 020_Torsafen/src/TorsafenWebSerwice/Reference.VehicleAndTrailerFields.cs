namespace Torsafen.TorsafenWebSerwice
{
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerInfoFields))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleInfoFields {
        
        private string info1Field;
        
        private string info2Field;
        
        private string info3Field;
        
        private string info4Field;
        
        private string info5Field;
        
        private System.Nullable<System.DateTime> info1DateTimeField;
        
        private System.Nullable<System.DateTime> info2DateTimeField;
        
        private System.Nullable<System.DateTime> info3DateTimeField;
        
        private System.Nullable<System.DateTime> info4DateTimeField;
        
        private System.Nullable<System.DateTime> info5DateTimeField;
        
        public string Info1 {
            get {
                return this.info1Field;
            }
            set {
                this.info1Field = value;
            }
        }
        
        public string Info2 {
            get {
                return this.info2Field;
            }
            set {
                this.info2Field = value;
            }
        }
        
        public string Info3 {
            get {
                return this.info3Field;
            }
            set {
                this.info3Field = value;
            }
        }
        
        public string Info4 {
            get {
                return this.info4Field;
            }
            set {
                this.info4Field = value;
            }
        }
        
        public string Info5 {
            get {
                return this.info5Field;
            }
            set {
                this.info5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Info1DateTime {
            get {
                return this.info1DateTimeField;
            }
            set {
                this.info1DateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Info2DateTime {
            get {
                return this.info2DateTimeField;
            }
            set {
                this.info2DateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Info3DateTime {
            get {
                return this.info3DateTimeField;
            }
            set {
                this.info3DateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Info4DateTime {
            get {
                return this.info4DateTimeField;
            }
            set {
                this.info4DateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Info5DateTime {
            get {
                return this.info5DateTimeField;
            }
            set {
                this.info5DateTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerInfoFields : VehicleInfoFields {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerUpdateDates))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleUpdateDates {
        
        private System.Nullable<System.DateTime> coDriverField;
        
        private System.Nullable<System.DateTime> driverField;
        
        private System.Nullable<System.DateTime> eTAField;
        
        private System.Nullable<System.DateTime> fuelLevelField;
        
        private System.Nullable<System.DateTime> maintenanceField;
        
        private System.Nullable<System.DateTime> trailerDetectedField;
        
        private System.Nullable<System.DateTime> positionField;
        
        private System.Nullable<System.DateTime> activityField;
        
        private System.Nullable<System.DateTime> gPRSField;
        
        private System.Nullable<System.DateTime> fTPField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ETA {
            get {
                return this.eTAField;
            }
            set {
                this.eTAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FuelLevel {
            get {
                return this.fuelLevelField;
            }
            set {
                this.fuelLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Maintenance {
            get {
                return this.maintenanceField;
            }
            set {
                this.maintenanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TrailerDetected {
            get {
                return this.trailerDetectedField;
            }
            set {
                this.trailerDetectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GPRS {
            get {
                return this.gPRSField;
            }
            set {
                this.gPRSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FTP {
            get {
                return this.fTPField;
            }
            set {
                this.fTPField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerUpdateDates : VehicleUpdateDates {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerCostInfo))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleCostInfo {
        
        private System.Nullable<double> avgConsumptionField;
        
        private System.Nullable<decimal> avgCostPerDayField;
        
        private System.Nullable<decimal> avgCostPerHourField;
        
        private System.Nullable<decimal> avgCostPerKilometerField;
        
        private System.Nullable<double> kmsPerYearField;
        
        private System.Nullable<int> belgianManureBankCodeField;
        
        private System.Nullable<System.DateTime> purchaseField;
        
        private System.Nullable<bool> rentedField;
        
        private System.Nullable<bool> rentStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> AvgConsumption {
            get {
                return this.avgConsumptionField;
            }
            set {
                this.avgConsumptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AvgCostPerDay {
            get {
                return this.avgCostPerDayField;
            }
            set {
                this.avgCostPerDayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AvgCostPerHour {
            get {
                return this.avgCostPerHourField;
            }
            set {
                this.avgCostPerHourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AvgCostPerKilometer {
            get {
                return this.avgCostPerKilometerField;
            }
            set {
                this.avgCostPerKilometerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> KmsPerYear {
            get {
                return this.kmsPerYearField;
            }
            set {
                this.kmsPerYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BelgianManureBankCode {
            get {
                return this.belgianManureBankCodeField;
            }
            set {
                this.belgianManureBankCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Purchase {
            get {
                return this.purchaseField;
            }
            set {
                this.purchaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Rented {
            get {
                return this.rentedField;
            }
            set {
                this.rentedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> RentStatus {
            get {
                return this.rentStatusField;
            }
            set {
                this.rentStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerCostInfo : VehicleCostInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleResult_V4 : Vehicle_V2 {
        
        private IdentifierTrailerResult trailerField;
        
        private VehicleProfileResult vehicleProfileField;
        
        private long vehicleTorsafenIDField;
        
        private string lastTrailerCodeField;
        
        private System.Nullable<System.DateTime> modifiedField;
        
        private System.Nullable<int> currentKmsField;
        
        private System.Nullable<int> fuelLevelField;
        
        private System.Nullable<int> fuelLevelIndexField;
        
        private System.Nullable<int> refrigeratorIndexField;
        
        private IdentifierResult siteField;
        
        private PositionResult positionField;
        
        private Activity activityField;
        
        private System.Nullable<bool> activityCompletedField;
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierPerson_V2 coDriverField;
        
        private VehicleObcInfo obcInfoField;
        
        private VehicleETAInfo eTAInfoField;
        
        private VehicleTemperatureInfo temperatureInfoField;
        
        private VehicleInfoFields infoFieldsField;
        
        private VehicleUpdateDates updateDatesField;

        private VehicleCostInfo vehicleCostInfoField;
        
        private NextStopResult nextStopInfoField;
        
        private string formattedNameField;
        
        private int maintenanceField;
        
        private int remainingField;
        
        private string gSMNumberField;
        
        private string homebaseNumberField;

        private VehicleCategory categoryField;

        private VehicleGeneralDiagnostics vehicleGeneralDiagnosticsField;

        private VehicleCANDiagnostics vehicleCANDiagnosticsField;

        private VehicleCommunicationDiagnostics vehicleCommunicationDiagnosticsField;

        private VehicleConfigurationDiagnostics vehicleConfigurationDiagnosticsField;

        private VehicleDigiDownloadDiagnostics vehicleDigiDownloadDiagnosticsField;
        
        private VehicleDocScanDiagnostics vehicleDocScanDiagnosticsField;

        private VehicleEcoDiagnostics vehicleEcoDiagnosticsField;

        private VehicleEngineDiagnostics vehicleEngineDiagnosticsField;

        private VehicleGPRSDiagnostics vehicleGPRSDiagnosticsField;

        private VehicleHardwareDiagnostics vehicleHardwareDiagnosticsField;

        private VehicleIdentificationDiagnostics vehicleIdentificationDiagnosticsField;

        private VehicleMapDiagnostics vehicleMapDiagnosticsField;

        private VehiclePositionDiagnostics vehiclePositionDiagnosticsField;

        private VehicleTachoDiagnostics vehicleTachoDiagnosticsField;

        private VehicleTimeDiagnostics vehicleTimeDiagnosticsField;

        private VehicleStateDiagnostics vehicleStateDiagnosticsField;

        public IdentifierTrailerResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        public VehicleProfileResult VehicleProfile {
            get {
                return this.vehicleProfileField;
            }
            set {
                this.vehicleProfileField = value;
            }
        }
        
        public long VehicleTorsafenID {
            get {
                return this.vehicleTorsafenIDField;
            }
            set {
                this.vehicleTorsafenIDField = value;
            }
        }
        
        public string LastTrailerCode {
            get {
                return this.lastTrailerCodeField;
            }
            set {
                this.lastTrailerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CurrentKms {
            get {
                return this.currentKmsField;
            }
            set {
                this.currentKmsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuelLevel {
            get {
                return this.fuelLevelField;
            }
            set {
                this.fuelLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuelLevelIndex {
            get {
                return this.fuelLevelIndexField;
            }
            set {
                this.fuelLevelIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RefrigeratorIndex {
            get {
                return this.refrigeratorIndexField;
            }
            set {
                this.refrigeratorIndexField = value;
            }
        }
        
        public IdentifierResult Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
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
        
        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ActivityCompleted {
            get {
                return this.activityCompletedField;
            }
            set {
                this.activityCompletedField = value;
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
        
        public VehicleObcInfo ObcInfo {
            get {
                return this.obcInfoField;
            }
            set {
                this.obcInfoField = value;
            }
        }
        
        public VehicleETAInfo ETAInfo {
            get {
                return this.eTAInfoField;
            }
            set {
                this.eTAInfoField = value;
            }
        }
        
        public VehicleTemperatureInfo TemperatureInfo {
            get {
                return this.temperatureInfoField;
            }
            set {
                this.temperatureInfoField = value;
            }
        }
        
        public VehicleInfoFields InfoFields {
            get {
                return this.infoFieldsField;
            }
            set {
                this.infoFieldsField = value;
            }
        }
        
        public VehicleUpdateDates UpdateDates {
            get {
                return this.updateDatesField;
            }
            set {
                this.updateDatesField = value;
            }
        }
        
        public VehicleCostInfo VehicleCostInfo {
            get {
                return this.vehicleCostInfoField;
            }
            set {
                this.vehicleCostInfoField = value;
            }
        }
        
        public NextStopResult NextStopInfo {
            get {
                return this.nextStopInfoField;
            }
            set {
                this.nextStopInfoField = value;
            }
        }
        
        public string FormattedName {
            get {
                return this.formattedNameField;
            }
            set {
                this.formattedNameField = value;
            }
        }
        
        public int Maintenance {
            get {
                return this.maintenanceField;
            }
            set {
                this.maintenanceField = value;
            }
        }
        
        public int Remaining {
            get {
                return this.remainingField;
            }
            set {
                this.remainingField = value;
            }
        }
        
        public string GSMNumber {
            get {
                return this.gSMNumberField;
            }
            set {
                this.gSMNumberField = value;
            }
        }
        
        public string HomebaseNumber {
            get {
                return this.homebaseNumberField;
            }
            set {
                this.homebaseNumberField = value;
            }
        }

        public VehicleCategory Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }

        public VehicleGeneralDiagnostics VehicleGeneralDiagnostics {
            get {
                return this.vehicleGeneralDiagnosticsField;
            }
            set {
                this.vehicleGeneralDiagnosticsField = value;
            }
        }

        public VehicleCANDiagnostics VehicleCANDiagnostics {
            get {
                return this.vehicleCANDiagnosticsField;
            }
            set {
                this.vehicleCANDiagnosticsField = value;
            }
        }

        public VehicleCommunicationDiagnostics VehicleCommunicationDiagnostics {
            get {
                return this.vehicleCommunicationDiagnosticsField;
            }
            set {
                this.vehicleCommunicationDiagnosticsField = value;
            }
        }

        public VehicleConfigurationDiagnostics VehicleConfigurationDiagnostics {
            get {
                return this.vehicleConfigurationDiagnosticsField;
            }
            set {
                this.vehicleConfigurationDiagnosticsField = value;
            }
        }

        public VehicleDigiDownloadDiagnostics VehicleDigiDownloadDiagnostics {
            get {
                return this.vehicleDigiDownloadDiagnosticsField;
            }
            set {
                this.vehicleDigiDownloadDiagnosticsField = value;
            }
        }

        public VehicleDocScanDiagnostics VehicleDocScanDiagnostics {
            get {
                return this.vehicleDocScanDiagnosticsField;
            }
            set {
                this.vehicleDocScanDiagnosticsField = value;
            }
        }

        public VehicleEcoDiagnostics VehicleEcoDiagnostics {
            get {
                return this.vehicleEcoDiagnosticsField;
            }
            set {
                this.vehicleEcoDiagnosticsField = value;
            }
        }

        public VehicleEngineDiagnostics VehicleEngineDiagnostics {
            get {
                return this.vehicleEngineDiagnosticsField;
            }
            set {
                this.vehicleEngineDiagnosticsField = value;
            }
        }

        public VehicleGPRSDiagnostics VehicleGPRSDiagnostics {
            get {
                return this.vehicleGPRSDiagnosticsField;
            }
            set {
                this.vehicleGPRSDiagnosticsField = value;
            }
        }

        public VehicleHardwareDiagnostics VehicleHardwareDiagnostics {
            get {
                return this.vehicleHardwareDiagnosticsField;
            }
            set {
                this.vehicleHardwareDiagnosticsField = value;
            }
        }

        public VehicleIdentificationDiagnostics VehicleIdentificationDiagnostics {
            get {
                return this.vehicleIdentificationDiagnosticsField;
            }
            set {
                this.vehicleIdentificationDiagnosticsField = value;
            }
        }

        public VehicleMapDiagnostics VehicleMapDiagnostics {
            get {
                return this.vehicleMapDiagnosticsField;
            }
            set {
                this.vehicleMapDiagnosticsField = value;
            }
        }

        public VehiclePositionDiagnostics VehiclePositionDiagnostics {
            get {
                return this.vehiclePositionDiagnosticsField;
            }
            set {
                this.vehiclePositionDiagnosticsField = value;
            }
        }

        public VehicleTachoDiagnostics VehicleTachoDiagnostics {
            get {
                return this.vehicleTachoDiagnosticsField;
            }
            set {
                this.vehicleTachoDiagnosticsField = value;
            }
        }

        public VehicleTimeDiagnostics VehicleTimeDiagnostics {
            get {
                return this.vehicleTimeDiagnosticsField;
            }
            set {
                this.vehicleTimeDiagnosticsField = value;
            }
        }

        public VehicleStateDiagnostics VehicleStateDiagnostics {
            get {
                return this.vehicleStateDiagnosticsField;
            }
            set {
                this.vehicleStateDiagnosticsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerTemperatureInfo))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleTemperatureInfo {
        
        private System.Nullable<int> temperature1Field;
        
        private System.Nullable<int> temperature2Field;
        
        private System.Nullable<int> temperature3Field;
        
        private System.Nullable<int> temperature4Field;
        
        private System.Nullable<int> temperature5Field;
        
        private System.Nullable<int> temperature6Field;
        
        private System.Nullable<System.DateTime> temperature1DateTimeField;
        
        private System.Nullable<System.DateTime> temperature2DateTimeField;
        
        private System.Nullable<System.DateTime> temperature3DateTimeField;
        
        private System.Nullable<System.DateTime> temperature4DateTimeField;
        
        private System.Nullable<System.DateTime> temperature5DateTimeField;
        
        private System.Nullable<System.DateTime> temperature6DateTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Temperature1 {
            get {
                return this.temperature1Field;
            }
            set {
                this.temperature1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Temperature2 {
            get {
                return this.temperature2Field;
            }
            set {
                this.temperature2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Temperature3 {
            get {
                return this.temperature3Field;
            }
            set {
                this.temperature3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Temperature4 {
            get {
                return this.temperature4Field;
            }
            set {
                this.temperature4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Temperature5 {
            get {
                return this.temperature5Field;
            }
            set {
                this.temperature5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Temperature6 {
            get {
                return this.temperature6Field;
            }
            set {
                this.temperature6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature1DateTime {
            get {
                return this.temperature1DateTimeField;
            }
            set {
                this.temperature1DateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature2DateTime {
            get {
                return this.temperature2DateTimeField;
            }
            set {
                this.temperature2DateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature3DateTime {
            get {
                return this.temperature3DateTimeField;
            }
            set {
                this.temperature3DateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature4DateTime {
            get {
                return this.temperature4DateTimeField;
            }
            set {
                this.temperature4DateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature5DateTime {
            get {
                return this.temperature5DateTimeField;
            }
            set {
                this.temperature5DateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature6DateTime {
            get {
                return this.temperature6DateTimeField;
            }
            set {
                this.temperature6DateTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerTemperatureInfo : VehicleTemperatureInfo {
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceTrailerInsert))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleInsert : Vehicle_V2 {
        
        private IdentifierSite siteField;
        
        private System.Nullable<int> belgianManureBankCodeField;
        
        private System.Nullable<System.DateTime> purchaseField;
        
        private System.Nullable<bool> rentedField;
        
        private System.Nullable<bool> rentStatusField;
        
        private VehicleProfile vehicleProfileField;
        
        private string tracerIDField;
        
        private string autoFilterField;
        
        private System.Nullable<ObcType> typeOfObcField;
        
        private System.Nullable<VehicleCategory> categoryField;
        
        private string gsmNumberField;
        
        private string homebaseNumberField;
        
        private string companyCardField;
        
        private string extraInformationField;
        
        private int instructionSetNumberField;
        
        public IdentifierSite Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BelgianManureBankCode {
            get {
                return this.belgianManureBankCodeField;
            }
            set {
                this.belgianManureBankCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Purchase {
            get {
                return this.purchaseField;
            }
            set {
                this.purchaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Rented {
            get {
                return this.rentedField;
            }
            set {
                this.rentedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> RentStatus {
            get {
                return this.rentStatusField;
            }
            set {
                this.rentStatusField = value;
            }
        }
        
        public VehicleProfile VehicleProfile {
            get {
                return this.vehicleProfileField;
            }
            set {
                this.vehicleProfileField = value;
            }
        }

        public string TracerID {
            get {
                return this.tracerIDField;
            }
            set {
                this.tracerIDField = value;
            }
        }
        
        public string AutoFilter {
            get {
                return this.autoFilterField;
            }
            set {
                this.autoFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ObcType> TypeOfObc {
            get {
                return this.typeOfObcField;
            }
            set {
                this.typeOfObcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<VehicleCategory> Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string GsmNumber {
            get {
                return this.gsmNumberField;
            }
            set {
                this.gsmNumberField = value;
            }
        }
        
        public string HomebaseNumber {
            get {
                return this.homebaseNumberField;
            }
            set {
                this.homebaseNumberField = value;
            }
        }
        
        public string CompanyCard {
            get {
                return this.companyCardField;
            }
            set {
                this.companyCardField = value;
            }
        }
        
        public string ExtraInformation {
            get {
                return this.extraInformationField;
            }
            set {
                this.extraInformationField = value;
            }
        }
        
        public int InstructionSetNumber {
            get {
                return this.instructionSetNumberField;
            }
            set {
                this.instructionSetNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleProfile {
        
        private System.Nullable<long> profileIdField;
        
        private string profileNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ProfileId {
            get {
                return this.profileIdField;
            }
            set {
                this.profileIdField = value;
            }
        }
        
        public string ProfileName {
            get {
                return this.profileNameField;
            }
            set {
                this.profileNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceTrailerInsert : VehicleInsert {
        
        private string trailerRecognitionField;
        
        private AlarmThresholds alarmThresholdsField;
        
        private string vinNumberField;
        
        public string TrailerRecognition {
            get {
                return this.trailerRecognitionField;
            }
            set {
                this.trailerRecognitionField = value;
            }
        }
        
        public AlarmThresholds AlarmThresholds {
            get {
                return this.alarmThresholdsField;
            }
            set {
                this.alarmThresholdsField = value;
            }
        }
        
        public string VinNumber {
            get {
                return this.vinNumberField;
            }
            set {
                this.vinNumberField = value;
            }
        }
    }
}
