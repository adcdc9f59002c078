namespace Torsafen.TorsafenWebSerwice {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleDigiDownloadDiagnostics {
        
        private string digiDownloadMethodField;
        
        private string digiDownloadManufacturerField;
        
        private string digiDownloadD8ProtocolField;
        
        private string digiDownloadVersionField;
        
        private string digiDownloadComportNumberField;
        
        private string digiDownloadIdentificationNumberField;
        
        private string digiDownloadLastConfirmedField;
        
        public string DigiDownloadMethod {
            get {
                return this.digiDownloadMethodField;
            }
            set {
                this.digiDownloadMethodField = value;
            }
        }
        
        public string DigiDownloadManufacturer {
            get {
                return this.digiDownloadManufacturerField;
            }
            set {
                this.digiDownloadManufacturerField = value;
            }
        }
        
        public string DigiDownloadD8Protocol {
            get {
                return this.digiDownloadD8ProtocolField;
            }
            set {
                this.digiDownloadD8ProtocolField = value;
            }
        }
        
        public string DigiDownloadVersion {
            get {
                return this.digiDownloadVersionField;
            }
            set {
                this.digiDownloadVersionField = value;
            }
        }
        
        public string DigiDownloadComportNumber {
            get {
                return this.digiDownloadComportNumberField;
            }
            set {
                this.digiDownloadComportNumberField = value;
            }
        }
        
        public string DigiDownloadIdentificationNumber {
            get {
                return this.digiDownloadIdentificationNumberField;
            }
            set {
                this.digiDownloadIdentificationNumberField = value;
            }
        }
        
        public string DigiDownloadLastConfirmed {
            get {
                return this.digiDownloadLastConfirmedField;
            }
            set {
                this.digiDownloadLastConfirmedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleConfigurationDiagnostics {
        
        private string uniqueSerialIDField;
        
        private string pincodeField;
        
        private string securityIdentifierField;
        
        private string passwordGsmDataField;
        
        private string passwordGPRSField;
        
        private string boardHWVersionField;
        
        private string versionField;
        
        private string currentRomField;
        
        private string ramHomeNumberField;
        
        private string firmwareVersionField;
        
        private string oSVersionField;
        
        private string imageVersionField;
        
        private string ePromVersionField;
        
        private string bootloaderVersionField;
        
        private string cPLDVersionField;
        
        private string iVVersionField;
        
        private string iSSubversionField;
        
        private string canVersionField;
        
        private string universalTachoInterfaceVersionField;
        
        private string bootloaderMajorMinorField;
        
        private string applicationMajorMinorField;
        
        private string compactUnitVersionField;
        
        private string planningReadConfirmationField;
        
        private string speedSourceField;
        
        private string rpmSourceField;
        
        private string pulsSettingIndicationField;
        
        private string pulsSettingValueField;
        
        private string pulsSettingMileageLastChangedField;
        
        private string pulSettingDateTimeLastChangeField;
        
        private string kmProtocolSettingField;
        
        private string vKFreeNumberField;
        
        private string vKRefuseIncomingField;
        
        private string vKRefuseCallingField;
        
        private string comPortsField;
        
        private string obcLoudnessField;
        
        private string techParamFileField;
        
        private string tachoStatusField;
        
        private string ribasVersionField;
        
        private string ribasRevvingWarningField;
        
        private string ribasRevvingMaxField;
        
        private string ribasIdlingWarningField;
        
        private string ribasIdlingMaxField;
        
        private string ribasBrakingWarningField;
        
        private string ribasBrakingMaxField;
        
        private string ribasAccelerationWarningField;
        
        private string ribasAccelerationMaxField;
        
        private string ribasSpeedWarningField;
        
        private string ribasSpeedMaxField;
        
        private string planningCleaningVersionField;
        
        private string planningCleaningTimeoutNotCheckedOffField;
        
        private string planningCleaningTimeoutcheckedOffField;
        
        private string popupGeofencingAlarmsVersionField;
        
        private string popupGeofencingAlarmsStatusField;
        
        private string popupTextMessagesVersionField;
        
        private string popupTextMessagesStatusField;
        
        private string loginManagerVersionField;
        
        private string loginManagerTimeoutField;
        
        private string tCGFormatVersionField;
        
        private string tCGSameIpAsFtpField;
        
        private string tCGIpField;
        
        private string agrNumberField;
        
        private string temperaturTopbarVersionField;
        
        private string temperatureTopbarStatusField;
        
        private string sendDocumentsVersionField;
        
        private string sendDocumentsStatusField;
        
        public string UniqueSerialID {
            get {
                return this.uniqueSerialIDField;
            }
            set {
                this.uniqueSerialIDField = value;
            }
        }
        
        public string Pincode {
            get {
                return this.pincodeField;
            }
            set {
                this.pincodeField = value;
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
        
        public string PasswordGsmData {
            get {
                return this.passwordGsmDataField;
            }
            set {
                this.passwordGsmDataField = value;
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
        
        public string BoardHWVersion {
            get {
                return this.boardHWVersionField;
            }
            set {
                this.boardHWVersionField = value;
            }
        }
        
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string CurrentRom {
            get {
                return this.currentRomField;
            }
            set {
                this.currentRomField = value;
            }
        }
        
        public string RamHomeNumber {
            get {
                return this.ramHomeNumberField;
            }
            set {
                this.ramHomeNumberField = value;
            }
        }
        
        public string FirmwareVersion {
            get {
                return this.firmwareVersionField;
            }
            set {
                this.firmwareVersionField = value;
            }
        }
        
        public string OSVersion {
            get {
                return this.oSVersionField;
            }
            set {
                this.oSVersionField = value;
            }
        }
        
        public string ImageVersion {
            get {
                return this.imageVersionField;
            }
            set {
                this.imageVersionField = value;
            }
        }
        
        public string EPromVersion {
            get {
                return this.ePromVersionField;
            }
            set {
                this.ePromVersionField = value;
            }
        }
        
        public string BootloaderVersion {
            get {
                return this.bootloaderVersionField;
            }
            set {
                this.bootloaderVersionField = value;
            }
        }
        
        public string CPLDVersion {
            get {
                return this.cPLDVersionField;
            }
            set {
                this.cPLDVersionField = value;
            }
        }
        
        public string IVVersion {
            get {
                return this.iVVersionField;
            }
            set {
                this.iVVersionField = value;
            }
        }
        
        public string ISSubversion {
            get {
                return this.iSSubversionField;
            }
            set {
                this.iSSubversionField = value;
            }
        }
        
        public string CanVersion {
            get {
                return this.canVersionField;
            }
            set {
                this.canVersionField = value;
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
        
        public string BootloaderMajorMinor {
            get {
                return this.bootloaderMajorMinorField;
            }
            set {
                this.bootloaderMajorMinorField = value;
            }
        }
        
        public string ApplicationMajorMinor {
            get {
                return this.applicationMajorMinorField;
            }
            set {
                this.applicationMajorMinorField = value;
            }
        }
        
        public string CompactUnitVersion {
            get {
                return this.compactUnitVersionField;
            }
            set {
                this.compactUnitVersionField = value;
            }
        }
        
        public string PlanningReadConfirmation {
            get {
                return this.planningReadConfirmationField;
            }
            set {
                this.planningReadConfirmationField = value;
            }
        }
        
        public string SpeedSource {
            get {
                return this.speedSourceField;
            }
            set {
                this.speedSourceField = value;
            }
        }
        
        public string RpmSource {
            get {
                return this.rpmSourceField;
            }
            set {
                this.rpmSourceField = value;
            }
        }
        
        public string PulsSettingIndication {
            get {
                return this.pulsSettingIndicationField;
            }
            set {
                this.pulsSettingIndicationField = value;
            }
        }
        
        public string PulsSettingValue {
            get {
                return this.pulsSettingValueField;
            }
            set {
                this.pulsSettingValueField = value;
            }
        }
        
        public string PulsSettingMileageLastChanged {
            get {
                return this.pulsSettingMileageLastChangedField;
            }
            set {
                this.pulsSettingMileageLastChangedField = value;
            }
        }
        
        public string PulSettingDateTimeLastChange {
            get {
                return this.pulSettingDateTimeLastChangeField;
            }
            set {
                this.pulSettingDateTimeLastChangeField = value;
            }
        }
        
        public string KmProtocolSetting {
            get {
                return this.kmProtocolSettingField;
            }
            set {
                this.kmProtocolSettingField = value;
            }
        }
        
        public string VKFreeNumber {
            get {
                return this.vKFreeNumberField;
            }
            set {
                this.vKFreeNumberField = value;
            }
        }
        
        public string VKRefuseIncoming {
            get {
                return this.vKRefuseIncomingField;
            }
            set {
                this.vKRefuseIncomingField = value;
            }
        }
        
        public string VKRefuseCalling {
            get {
                return this.vKRefuseCallingField;
            }
            set {
                this.vKRefuseCallingField = value;
            }
        }
        
        public string ComPorts {
            get {
                return this.comPortsField;
            }
            set {
                this.comPortsField = value;
            }
        }
        
        public string ObcLoudness {
            get {
                return this.obcLoudnessField;
            }
            set {
                this.obcLoudnessField = value;
            }
        }
        
        public string TechParamFile {
            get {
                return this.techParamFileField;
            }
            set {
                this.techParamFileField = value;
            }
        }
        
        public string TachoStatus {
            get {
                return this.tachoStatusField;
            }
            set {
                this.tachoStatusField = value;
            }
        }
        
        public string RibasVersion {
            get {
                return this.ribasVersionField;
            }
            set {
                this.ribasVersionField = value;
            }
        }
        
        public string RibasRevvingWarning {
            get {
                return this.ribasRevvingWarningField;
            }
            set {
                this.ribasRevvingWarningField = value;
            }
        }
        
        public string RibasRevvingMax {
            get {
                return this.ribasRevvingMaxField;
            }
            set {
                this.ribasRevvingMaxField = value;
            }
        }
        
        public string RibasIdlingWarning {
            get {
                return this.ribasIdlingWarningField;
            }
            set {
                this.ribasIdlingWarningField = value;
            }
        }
        
        public string RibasIdlingMax {
            get {
                return this.ribasIdlingMaxField;
            }
            set {
                this.ribasIdlingMaxField = value;
            }
        }
        
        public string RibasBrakingWarning {
            get {
                return this.ribasBrakingWarningField;
            }
            set {
                this.ribasBrakingWarningField = value;
            }
        }
        
        public string RibasBrakingMax {
            get {
                return this.ribasBrakingMaxField;
            }
            set {
                this.ribasBrakingMaxField = value;
            }
        }
        
        public string RibasAccelerationWarning {
            get {
                return this.ribasAccelerationWarningField;
            }
            set {
                this.ribasAccelerationWarningField = value;
            }
        }
        
        public string RibasAccelerationMax {
            get {
                return this.ribasAccelerationMaxField;
            }
            set {
                this.ribasAccelerationMaxField = value;
            }
        }
        
        public string RibasSpeedWarning {
            get {
                return this.ribasSpeedWarningField;
            }
            set {
                this.ribasSpeedWarningField = value;
            }
        }
        
        public string RibasSpeedMax {
            get {
                return this.ribasSpeedMaxField;
            }
            set {
                this.ribasSpeedMaxField = value;
            }
        }
        
        public string PlanningCleaningVersion {
            get {
                return this.planningCleaningVersionField;
            }
            set {
                this.planningCleaningVersionField = value;
            }
        }
        
        public string PlanningCleaningTimeoutNotCheckedOff {
            get {
                return this.planningCleaningTimeoutNotCheckedOffField;
            }
            set {
                this.planningCleaningTimeoutNotCheckedOffField = value;
            }
        }
        
        public string PlanningCleaningTimeoutcheckedOff {
            get {
                return this.planningCleaningTimeoutcheckedOffField;
            }
            set {
                this.planningCleaningTimeoutcheckedOffField = value;
            }
        }
        
        public string PopupGeofencingAlarmsVersion {
            get {
                return this.popupGeofencingAlarmsVersionField;
            }
            set {
                this.popupGeofencingAlarmsVersionField = value;
            }
        }
        
        public string PopupGeofencingAlarmsStatus {
            get {
                return this.popupGeofencingAlarmsStatusField;
            }
            set {
                this.popupGeofencingAlarmsStatusField = value;
            }
        }
        
        public string PopupTextMessagesVersion {
            get {
                return this.popupTextMessagesVersionField;
            }
            set {
                this.popupTextMessagesVersionField = value;
            }
        }
        
        public string PopupTextMessagesStatus {
            get {
                return this.popupTextMessagesStatusField;
            }
            set {
                this.popupTextMessagesStatusField = value;
            }
        }
        
        public string LoginManagerVersion {
            get {
                return this.loginManagerVersionField;
            }
            set {
                this.loginManagerVersionField = value;
            }
        }
        
        public string LoginManagerTimeout {
            get {
                return this.loginManagerTimeoutField;
            }
            set {
                this.loginManagerTimeoutField = value;
            }
        }
        
        public string TCGFormatVersion {
            get {
                return this.tCGFormatVersionField;
            }
            set {
                this.tCGFormatVersionField = value;
            }
        }
        
        public string TCGSameIpAsFtp {
            get {
                return this.tCGSameIpAsFtpField;
            }
            set {
                this.tCGSameIpAsFtpField = value;
            }
        }
        
        public string TCGIp {
            get {
                return this.tCGIpField;
            }
            set {
                this.tCGIpField = value;
            }
        }
        
        public string AgrNumber {
            get {
                return this.agrNumberField;
            }
            set {
                this.agrNumberField = value;
            }
        }
        
        public string TemperaturTopbarVersion {
            get {
                return this.temperaturTopbarVersionField;
            }
            set {
                this.temperaturTopbarVersionField = value;
            }
        }
        
        public string TemperatureTopbarStatus {
            get {
                return this.temperatureTopbarStatusField;
            }
            set {
                this.temperatureTopbarStatusField = value;
            }
        }
        
        public string SendDocumentsVersion {
            get {
                return this.sendDocumentsVersionField;
            }
            set {
                this.sendDocumentsVersionField = value;
            }
        }
        
        public string SendDocumentsStatus {
            get {
                return this.sendDocumentsStatusField;
            }
            set {
                this.sendDocumentsStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleCommunicationDiagnostics {
        
        private string typeComField;
        
        private string gsmBaseNumberField;
        
        private string gsmCenterNumberField;
        
        private string gsmDataNumberField;
        
        private string iMEINumberField;
        
        private string iMSISimNumberField;
        
        private string ftpIpAddressField;
        
        private string gsmBearerDataField;
        
        private string passwordGSMDataField;
        
        private string gsmUserDataField;
        
        private string gsmModemManufacturerField;
        
        private string gsmModemFirmwareVersionField;
        
        private string gsmModemTypeField;
        
        private string ftpIpGsmDataField;
        
        private string ftpPortGsmDataField;
        
        private string comReconnectionTimerNoRoamingField;
        
        private string comReconnectionTimerRoamingField;
        
        private string comRoamingField;
        
        private string comSMSBackupTimerField;
        
        private string comSMSBackupField;
        
        private string smsSOSNumberField;
        
        public string TypeCom {
            get {
                return this.typeComField;
            }
            set {
                this.typeComField = value;
            }
        }
        
        public string GsmBaseNumber {
            get {
                return this.gsmBaseNumberField;
            }
            set {
                this.gsmBaseNumberField = value;
            }
        }
        
        public string GsmCenterNumber {
            get {
                return this.gsmCenterNumberField;
            }
            set {
                this.gsmCenterNumberField = value;
            }
        }
        
        public string GsmDataNumber {
            get {
                return this.gsmDataNumberField;
            }
            set {
                this.gsmDataNumberField = value;
            }
        }
        
        public string IMEINumber {
            get {
                return this.iMEINumberField;
            }
            set {
                this.iMEINumberField = value;
            }
        }
        
        public string IMSISimNumber {
            get {
                return this.iMSISimNumberField;
            }
            set {
                this.iMSISimNumberField = value;
            }
        }
        
        public string FtpIpAddress {
            get {
                return this.ftpIpAddressField;
            }
            set {
                this.ftpIpAddressField = value;
            }
        }
        
        public string GsmBearerData {
            get {
                return this.gsmBearerDataField;
            }
            set {
                this.gsmBearerDataField = value;
            }
        }
        
        public string PasswordGSMData {
            get {
                return this.passwordGSMDataField;
            }
            set {
                this.passwordGSMDataField = value;
            }
        }
        
        public string GsmUserData {
            get {
                return this.gsmUserDataField;
            }
            set {
                this.gsmUserDataField = value;
            }
        }
        
        public string GsmModemManufacturer {
            get {
                return this.gsmModemManufacturerField;
            }
            set {
                this.gsmModemManufacturerField = value;
            }
        }
        
        public string GsmModemFirmwareVersion {
            get {
                return this.gsmModemFirmwareVersionField;
            }
            set {
                this.gsmModemFirmwareVersionField = value;
            }
        }
        
        public string GsmModemType {
            get {
                return this.gsmModemTypeField;
            }
            set {
                this.gsmModemTypeField = value;
            }
        }
        
        public string FtpIpGsmData {
            get {
                return this.ftpIpGsmDataField;
            }
            set {
                this.ftpIpGsmDataField = value;
            }
        }
        
        public string FtpPortGsmData {
            get {
                return this.ftpPortGsmDataField;
            }
            set {
                this.ftpPortGsmDataField = value;
            }
        }
        
        public string ComReconnectionTimerNoRoaming {
            get {
                return this.comReconnectionTimerNoRoamingField;
            }
            set {
                this.comReconnectionTimerNoRoamingField = value;
            }
        }
        
        public string ComReconnectionTimerRoaming {
            get {
                return this.comReconnectionTimerRoamingField;
            }
            set {
                this.comReconnectionTimerRoamingField = value;
            }
        }
        
        public string ComRoaming {
            get {
                return this.comRoamingField;
            }
            set {
                this.comRoamingField = value;
            }
        }
        
        public string ComSMSBackupTimer {
            get {
                return this.comSMSBackupTimerField;
            }
            set {
                this.comSMSBackupTimerField = value;
            }
        }
        
        public string ComSMSBackup {
            get {
                return this.comSMSBackupField;
            }
            set {
                this.comSMSBackupField = value;
            }
        }
        
        public string SmsSOSNumber {
            get {
                return this.smsSOSNumberField;
            }
            set {
                this.smsSOSNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleCANDiagnostics {
        
        private string canRpmField;
        
        private string canConsumptionTypeField;
        
        private string activeCanInfoField;
        
        private string activeCanServiceDistanceField;
        
        private string activeCanReceivedField;
        
        private string activeCanFormatVersionField;
        
        private string canPTOVersionNrField;
        
        private string canPTOStateField;
        
        private string activeCanComportNumberField;
        
        private string cANReceiverSoftwareVersionField;
        
        public string CanRpm {
            get {
                return this.canRpmField;
            }
            set {
                this.canRpmField = value;
            }
        }
        
        public string CanConsumptionType {
            get {
                return this.canConsumptionTypeField;
            }
            set {
                this.canConsumptionTypeField = value;
            }
        }
        
        public string ActiveCanInfo {
            get {
                return this.activeCanInfoField;
            }
            set {
                this.activeCanInfoField = value;
            }
        }
        
        public string ActiveCanServiceDistance {
            get {
                return this.activeCanServiceDistanceField;
            }
            set {
                this.activeCanServiceDistanceField = value;
            }
        }
        
        public string ActiveCanReceived {
            get {
                return this.activeCanReceivedField;
            }
            set {
                this.activeCanReceivedField = value;
            }
        }
        
        public string ActiveCanFormatVersion {
            get {
                return this.activeCanFormatVersionField;
            }
            set {
                this.activeCanFormatVersionField = value;
            }
        }
        
        public string CanPTOVersionNr {
            get {
                return this.canPTOVersionNrField;
            }
            set {
                this.canPTOVersionNrField = value;
            }
        }
        
        public string CanPTOState {
            get {
                return this.canPTOStateField;
            }
            set {
                this.canPTOStateField = value;
            }
        }
        
        public string ActiveCanComportNumber {
            get {
                return this.activeCanComportNumberField;
            }
            set {
                this.activeCanComportNumberField = value;
            }
        }
        
        public string CANReceiverSoftwareVersion {
            get {
                return this.cANReceiverSoftwareVersionField;
            }
            set {
                this.cANReceiverSoftwareVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleGeneralDiagnostics {
        
        private string pinCodeField;
        
        private string typeCarField;
        
        private string securityIdentifierField;
        
        private string uniqueSerialIdField;
        
        private string passwordGsmDataField;
        
        private string overwrittenSystemNrField;
        
        private string bootLoaderVersionField;
        
        public string PinCode {
            get {
                return this.pinCodeField;
            }
            set {
                this.pinCodeField = value;
            }
        }
        
        public string TypeCar {
            get {
                return this.typeCarField;
            }
            set {
                this.typeCarField = value;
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
        
        public string UniqueSerialId {
            get {
                return this.uniqueSerialIdField;
            }
            set {
                this.uniqueSerialIdField = value;
            }
        }
        
        public string PasswordGsmData {
            get {
                return this.passwordGsmDataField;
            }
            set {
                this.passwordGsmDataField = value;
            }
        }
        
        public string OverwrittenSystemNr {
            get {
                return this.overwrittenSystemNrField;
            }
            set {
                this.overwrittenSystemNrField = value;
            }
        }
        
        public string BootLoaderVersion {
            get {
                return this.bootLoaderVersionField;
            }
            set {
                this.bootLoaderVersionField = value;
            }
        }
    }
}
