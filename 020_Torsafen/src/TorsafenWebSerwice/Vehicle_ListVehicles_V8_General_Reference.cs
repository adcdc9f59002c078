namespace Torsafen.TorsafenWebSerwice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleStateDiagnostics {
        
        private string stateField;
        
        private string dateTimeStateTransitionField;
        
        private string datetimeLastStateTransitionField;
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string DateTimeStateTransition {
            get {
                return this.dateTimeStateTransitionField;
            }
            set {
                this.dateTimeStateTransitionField = value;
            }
        }
        
        public string DatetimeLastStateTransition {
            get {
                return this.datetimeLastStateTransitionField;
            }
            set {
                this.datetimeLastStateTransitionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleTimeDiagnostics {
        
        private string localTimeZoneField;
        
        private string summerWinterChangeOverField;
        
        private string clockStatusField;
        
        public string LocalTimeZone {
            get {
                return this.localTimeZoneField;
            }
            set {
                this.localTimeZoneField = value;
            }
        }
        
        public string SummerWinterChangeOver {
            get {
                return this.summerWinterChangeOverField;
            }
            set {
                this.summerWinterChangeOverField = value;
            }
        }
        
        public string ClockStatus {
            get {
                return this.clockStatusField;
            }
            set {
                this.clockStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleTachoDiagnostics {
        
        private string tachoStatusField;
        
        private string tachoButtonField;
        
        private string tachoPulsesField;
        
        private string universalTachoInterfaceVersionField;
        
        public string TachoStatus {
            get {
                return this.tachoStatusField;
            }
            set {
                this.tachoStatusField = value;
            }
        }
        
        public string TachoButton {
            get {
                return this.tachoButtonField;
            }
            set {
                this.tachoButtonField = value;
            }
        }
        
        public string TachoPulses {
            get {
                return this.tachoPulsesField;
            }
            set {
                this.tachoPulsesField = value;
            }
        }
        
        public string UniversalTachoInterfaceVersion {
            get {
                return this.universalTachoInterfaceVersionField;
            }
            set {
                this.universalTachoInterfaceVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehiclePositionDiagnostics {
        
        private string dateTimeGPSField;
        
        private string gPSStateField;
        
        public string DateTimeGPS {
            get {
                return this.dateTimeGPSField;
            }
            set {
                this.dateTimeGPSField = value;
            }
        }
        
        public string GPSState {
            get {
                return this.gPSStateField;
            }
            set {
                this.gPSStateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleMapDiagnostics {
        
        private string mapStatusField;
        
        private string mapIdsField;
        
        private string mapIdField;
        
        private string mapStatusMachineField;
        
        private string mapLastStatusChangeField;
        
        private string mapLicenseCheckField;
        
        private string mapLastRequestField;
        
        private string mapProviderField;
        
        private string mapVersionField;
        
        private string navigationSoftwareVersionField;
        
        public string MapStatus {
            get {
                return this.mapStatusField;
            }
            set {
                this.mapStatusField = value;
            }
        }
        
        public string MapIds {
            get {
                return this.mapIdsField;
            }
            set {
                this.mapIdsField = value;
            }
        }
        
        public string MapId {
            get {
                return this.mapIdField;
            }
            set {
                this.mapIdField = value;
            }
        }
        
        public string MapStatusMachine {
            get {
                return this.mapStatusMachineField;
            }
            set {
                this.mapStatusMachineField = value;
            }
        }
        
        public string MapLastStatusChange {
            get {
                return this.mapLastStatusChangeField;
            }
            set {
                this.mapLastStatusChangeField = value;
            }
        }
        
        public string MapLicenseCheck {
            get {
                return this.mapLicenseCheckField;
            }
            set {
                this.mapLicenseCheckField = value;
            }
        }
        
        public string MapLastRequest {
            get {
                return this.mapLastRequestField;
            }
            set {
                this.mapLastRequestField = value;
            }
        }
        
        public string MapProvider {
            get {
                return this.mapProviderField;
            }
            set {
                this.mapProviderField = value;
            }
        }
        
        public string MapVersion {
            get {
                return this.mapVersionField;
            }
            set {
                this.mapVersionField = value;
            }
        }
        
        public string NavigationSoftwareVersion {
            get {
                return this.navigationSoftwareVersionField;
            }
            set {
                this.navigationSoftwareVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleIdentificationDiagnostics {
        
        private string typeCarField;
        
        private string obcIdentificationField;
        
        private string sysNrField;
        
        private string sysNrOverwrittenField;
        
        public string TypeCar {
            get {
                return this.typeCarField;
            }
            set {
                this.typeCarField = value;
            }
        }
        
        public string ObcIdentification {
            get {
                return this.obcIdentificationField;
            }
            set {
                this.obcIdentificationField = value;
            }
        }
        
        public string SysNr {
            get {
                return this.sysNrField;
            }
            set {
                this.sysNrField = value;
            }
        }
        
        public string SysNrOverwritten {
            get {
                return this.sysNrOverwrittenField;
            }
            set {
                this.sysNrOverwrittenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleHardwareDiagnostics {
        
        private string pulses50RpmField;
        
        private string iOUnitTypeField;
        
        private string iOUnitModelField;
        
        private string communicationUnitModelField;
        
        private string hardwareVersionQuattroField;
        
        private string microphoneSensibilityField;
        
        private string aVLActiveField;
        
        private string aVLSucceededField;
        
        private string aVLConfigurationField;
        
        private string eVLFirmwareVersionField;
        
        private string activeRasDialATErrorField;
        
        private string activeRasDialHardwareResetField;
        
        private string pCMCIANumberField;
        
        private string pCMCIAVolumeNameField;
        
        private string pCMCIAVolumeNameNavField;
        
        private string mainboardIdField;
        
        private string iOUnitIdField;
        
        private string quattroCaseSerialNrField;
        
        private string quattroVersionField;
        
        private string securityIdentifierField;
        
        private string uniqueSerialIDField;
        
        private string currentUsedRomField;
        
        public string Pulses50Rpm {
            get {
                return this.pulses50RpmField;
            }
            set {
                this.pulses50RpmField = value;
            }
        }
        
        public string IOUnitType {
            get {
                return this.iOUnitTypeField;
            }
            set {
                this.iOUnitTypeField = value;
            }
        }
        
        public string IOUnitModel {
            get {
                return this.iOUnitModelField;
            }
            set {
                this.iOUnitModelField = value;
            }
        }
        
        public string CommunicationUnitModel {
            get {
                return this.communicationUnitModelField;
            }
            set {
                this.communicationUnitModelField = value;
            }
        }
        
        public string HardwareVersionQuattro {
            get {
                return this.hardwareVersionQuattroField;
            }
            set {
                this.hardwareVersionQuattroField = value;
            }
        }
        
        public string MicrophoneSensibility {
            get {
                return this.microphoneSensibilityField;
            }
            set {
                this.microphoneSensibilityField = value;
            }
        }
        
        public string AVLActive {
            get {
                return this.aVLActiveField;
            }
            set {
                this.aVLActiveField = value;
            }
        }
        
        public string AVLSucceeded {
            get {
                return this.aVLSucceededField;
            }
            set {
                this.aVLSucceededField = value;
            }
        }
        
        public string AVLConfiguration {
            get {
                return this.aVLConfigurationField;
            }
            set {
                this.aVLConfigurationField = value;
            }
        }
        
        public string EVLFirmwareVersion {
            get {
                return this.eVLFirmwareVersionField;
            }
            set {
                this.eVLFirmwareVersionField = value;
            }
        }
        
        public string ActiveRasDialATError {
            get {
                return this.activeRasDialATErrorField;
            }
            set {
                this.activeRasDialATErrorField = value;
            }
        }
        
        public string ActiveRasDialHardwareReset {
            get {
                return this.activeRasDialHardwareResetField;
            }
            set {
                this.activeRasDialHardwareResetField = value;
            }
        }
        
        public string PCMCIANumber {
            get {
                return this.pCMCIANumberField;
            }
            set {
                this.pCMCIANumberField = value;
            }
        }
        
        public string PCMCIAVolumeName {
            get {
                return this.pCMCIAVolumeNameField;
            }
            set {
                this.pCMCIAVolumeNameField = value;
            }
        }
        
        public string PCMCIAVolumeNameNav {
            get {
                return this.pCMCIAVolumeNameNavField;
            }
            set {
                this.pCMCIAVolumeNameNavField = value;
            }
        }
        
        public string MainboardId {
            get {
                return this.mainboardIdField;
            }
            set {
                this.mainboardIdField = value;
            }
        }
        
        public string IOUnitId {
            get {
                return this.iOUnitIdField;
            }
            set {
                this.iOUnitIdField = value;
            }
        }
        
        public string QuattroCaseSerialNr {
            get {
                return this.quattroCaseSerialNrField;
            }
            set {
                this.quattroCaseSerialNrField = value;
            }
        }
        
        public string QuattroVersion {
            get {
                return this.quattroVersionField;
            }
            set {
                this.quattroVersionField = value;
            }
        }
        
        public string SecurityIdentifier {
            get {
                return this.securityIdentifierField;
            }
            set {
                this.securityIdentifierField = value;
            }
        }
        
        public string UniqueSerialID {
            get {
                return this.uniqueSerialIDField;
            }
            set {
                this.uniqueSerialIDField = value;
            }
        }
        
        public string CurrentUsedRom {
            get {
                return this.currentUsedRomField;
            }
            set {
                this.currentUsedRomField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleGPRSDiagnostics {
        
        private string gPRSAllowedField;
        
        private string gPRSAllowedNoRoamingField;
        
        private string gPRSTrafficOnField;
        
        private string gPRSTrafficAutocheckField;
        
        private string gPRSTrafficTimeField;
        
        private string gPRSTrafficConnectionsField;
        
        private string gPRSTrafficFtpField;
        
        private string gPRSTrafficFilesField;
        
        private string gPRSTrafficSizeKBField;
        
        private string gPRSTrafficSMSField;
        
        private string aPN_GPRSField;
        
        private string dNS1_GPRSField;
        
        private string dNS2_GPRSField;
        
        private string userGPRSField;
        
        private string passwordGPRSField;
        
        private string portGPRSField;
        
        private string modeGPRSField;
        
        public string GPRSAllowed {
            get {
                return this.gPRSAllowedField;
            }
            set {
                this.gPRSAllowedField = value;
            }
        }
        
        public string GPRSAllowedNoRoaming {
            get {
                return this.gPRSAllowedNoRoamingField;
            }
            set {
                this.gPRSAllowedNoRoamingField = value;
            }
        }
        
        public string GPRSTrafficOn {
            get {
                return this.gPRSTrafficOnField;
            }
            set {
                this.gPRSTrafficOnField = value;
            }
        }
        
        public string GPRSTrafficAutocheck {
            get {
                return this.gPRSTrafficAutocheckField;
            }
            set {
                this.gPRSTrafficAutocheckField = value;
            }
        }
        
        public string GPRSTrafficTime {
            get {
                return this.gPRSTrafficTimeField;
            }
            set {
                this.gPRSTrafficTimeField = value;
            }
        }
        
        public string GPRSTrafficConnections {
            get {
                return this.gPRSTrafficConnectionsField;
            }
            set {
                this.gPRSTrafficConnectionsField = value;
            }
        }
        
        public string GPRSTrafficFtp {
            get {
                return this.gPRSTrafficFtpField;
            }
            set {
                this.gPRSTrafficFtpField = value;
            }
        }
        
        public string GPRSTrafficFiles {
            get {
                return this.gPRSTrafficFilesField;
            }
            set {
                this.gPRSTrafficFilesField = value;
            }
        }
        
        public string GPRSTrafficSizeKB {
            get {
                return this.gPRSTrafficSizeKBField;
            }
            set {
                this.gPRSTrafficSizeKBField = value;
            }
        }
        
        public string GPRSTrafficSMS {
            get {
                return this.gPRSTrafficSMSField;
            }
            set {
                this.gPRSTrafficSMSField = value;
            }
        }
        
        public string APN_GPRS {
            get {
                return this.aPN_GPRSField;
            }
            set {
                this.aPN_GPRSField = value;
            }
        }
        
        public string DNS1_GPRS {
            get {
                return this.dNS1_GPRSField;
            }
            set {
                this.dNS1_GPRSField = value;
            }
        }
        
        public string DNS2_GPRS {
            get {
                return this.dNS2_GPRSField;
            }
            set {
                this.dNS2_GPRSField = value;
            }
        }
        
        public string UserGPRS {
            get {
                return this.userGPRSField;
            }
            set {
                this.userGPRSField = value;
            }
        }
        
        public string PasswordGPRS {
            get {
                return this.passwordGPRSField;
            }
            set {
                this.passwordGPRSField = value;
            }
        }
        
        public string PortGPRS {
            get {
                return this.portGPRSField;
            }
            set {
                this.portGPRSField = value;
            }
        }
        
        public string ModeGPRS {
            get {
                return this.modeGPRSField;
            }
            set {
                this.modeGPRSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleEngineDiagnostics {
        
        private string maxSpeedField;
        
        private string maxRpmField;
        
        private string fuelUsageField;
        
        public string MaxSpeed {
            get {
                return this.maxSpeedField;
            }
            set {
                this.maxSpeedField = value;
            }
        }
        
        public string MaxRpm {
            get {
                return this.maxRpmField;
            }
            set {
                this.maxRpmField = value;
            }
        }
        
        public string FuelUsage {
            get {
                return this.fuelUsageField;
            }
            set {
                this.fuelUsageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleEcoDiagnostics {
        
        private string ecoTripVersionField;
        
        private string ecoTripActivationStatusField;
        
        private string ecoTripExtVersionInfoField;
        
        private string ecoTripExtVersionInfoLengthField;
        
        private string ecoTripCanSupportField;
        
        private string ecoTripTimerIntervalField;
        
        private string ecoTripScoringTypeField;
        
        private string ecoTripGearCalField;
        
        private string ecoTripComportNumberField;
        
        private string ecoTripDeviceTypeField;
        
        private string ecoTripHarshBrakeThresholdField;
        
        private string ecoTripIdleTimeThresholdField;
        
        private string ecoTripRpmThresholdField;
        
        private string ecoTripSpeedThresholdField;
        
        private string ecoTripHarshAccelerationThresholdField;
        
        private string ecoTripTorqueThresholdField;
        
        private string ecoTripFuelThresholdField;
        
        private string ecoTripLowRpmThresholdField;
        
        private string ecoTripHighRpmThresholdField;
        
        private string ecoTripLogIntervalField;
        
        public string EcoTripVersion {
            get {
                return this.ecoTripVersionField;
            }
            set {
                this.ecoTripVersionField = value;
            }
        }
        
        public string EcoTripActivationStatus {
            get {
                return this.ecoTripActivationStatusField;
            }
            set {
                this.ecoTripActivationStatusField = value;
            }
        }
        
        public string EcoTripExtVersionInfo {
            get {
                return this.ecoTripExtVersionInfoField;
            }
            set {
                this.ecoTripExtVersionInfoField = value;
            }
        }
        
        public string EcoTripExtVersionInfoLength {
            get {
                return this.ecoTripExtVersionInfoLengthField;
            }
            set {
                this.ecoTripExtVersionInfoLengthField = value;
            }
        }
        
        public string EcoTripCanSupport {
            get {
                return this.ecoTripCanSupportField;
            }
            set {
                this.ecoTripCanSupportField = value;
            }
        }
        
        public string EcoTripTimerInterval {
            get {
                return this.ecoTripTimerIntervalField;
            }
            set {
                this.ecoTripTimerIntervalField = value;
            }
        }
        
        public string EcoTripScoringType {
            get {
                return this.ecoTripScoringTypeField;
            }
            set {
                this.ecoTripScoringTypeField = value;
            }
        }
        
        public string EcoTripGearCal {
            get {
                return this.ecoTripGearCalField;
            }
            set {
                this.ecoTripGearCalField = value;
            }
        }
        
        public string EcoTripComportNumber {
            get {
                return this.ecoTripComportNumberField;
            }
            set {
                this.ecoTripComportNumberField = value;
            }
        }
        
        public string EcoTripDeviceType {
            get {
                return this.ecoTripDeviceTypeField;
            }
            set {
                this.ecoTripDeviceTypeField = value;
            }
        }
        
        public string EcoTripHarshBrakeThreshold {
            get {
                return this.ecoTripHarshBrakeThresholdField;
            }
            set {
                this.ecoTripHarshBrakeThresholdField = value;
            }
        }
        
        public string EcoTripIdleTimeThreshold {
            get {
                return this.ecoTripIdleTimeThresholdField;
            }
            set {
                this.ecoTripIdleTimeThresholdField = value;
            }
        }
        
        public string EcoTripRpmThreshold {
            get {
                return this.ecoTripRpmThresholdField;
            }
            set {
                this.ecoTripRpmThresholdField = value;
            }
        }
        
        public string EcoTripSpeedThreshold {
            get {
                return this.ecoTripSpeedThresholdField;
            }
            set {
                this.ecoTripSpeedThresholdField = value;
            }
        }
        
        public string EcoTripHarshAccelerationThreshold {
            get {
                return this.ecoTripHarshAccelerationThresholdField;
            }
            set {
                this.ecoTripHarshAccelerationThresholdField = value;
            }
        }
        
        public string EcoTripTorqueThreshold {
            get {
                return this.ecoTripTorqueThresholdField;
            }
            set {
                this.ecoTripTorqueThresholdField = value;
            }
        }
        
        public string EcoTripFuelThreshold {
            get {
                return this.ecoTripFuelThresholdField;
            }
            set {
                this.ecoTripFuelThresholdField = value;
            }
        }
        
        public string EcoTripLowRpmThreshold {
            get {
                return this.ecoTripLowRpmThresholdField;
            }
            set {
                this.ecoTripLowRpmThresholdField = value;
            }
        }
        
        public string EcoTripHighRpmThreshold {
            get {
                return this.ecoTripHighRpmThresholdField;
            }
            set {
                this.ecoTripHighRpmThresholdField = value;
            }
        }
        
        public string EcoTripLogInterval {
            get {
                return this.ecoTripLogIntervalField;
            }
            set {
                this.ecoTripLogIntervalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleDocScanDiagnostics {
        
        private string docScanVersionField;
        
        private string docScanGreyScaleField;
        
        private string docScanLastChangeField;
        
        private string docScanPictureViewerVersionField;
        
        private string docScanPictureViewerStatusField;
        
        public string DocScanVersion {
            get {
                return this.docScanVersionField;
            }
            set {
                this.docScanVersionField = value;
            }
        }
        
        public string DocScanGreyScale {
            get {
                return this.docScanGreyScaleField;
            }
            set {
                this.docScanGreyScaleField = value;
            }
        }
        
        public string DocScanLastChange {
            get {
                return this.docScanLastChangeField;
            }
            set {
                this.docScanLastChangeField = value;
            }
        }
        
        public string DocScanPictureViewerVersion {
            get {
                return this.docScanPictureViewerVersionField;
            }
            set {
                this.docScanPictureViewerVersionField = value;
            }
        }
        
        public string DocScanPictureViewerStatus {
            get {
                return this.docScanPictureViewerStatusField;
            }
            set {
                this.docScanPictureViewerStatusField = value;
            }
        }
    }
}
