namespace Torsafen.TorsafenWebSerwice {
using System.Diagnostics;
using System.Xml.Serialization;
using System;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceVehicleResult_V7))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleResult_V4))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleInsert))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceTrailerInsert))]
public abstract partial class Vehicle_V2 {
    
    private string vehicleIDField;
    
    private string vehicleExternalCodeField;
    
    private string licensePlateField;
    
    private string shortNameField;
    
    private System.Nullable<bool> inactiveField;
    
    private System.Nullable<bool> canBusConnectionField;
    
    private string pictureField;
    
    private string pictureSerializedField;
    
    private VehicleEngineInfo_V2 engineInfoField;
    
    private VehicleTechnicalInfo technicalInfoField;
    
    private VehicleLoadInfo loadInfoField;
    
    private VehicleComfortInfo comfortInfoField;
    
    public string VehicleID {
        get {
            return this.vehicleIDField;
        }
        set {
            this.vehicleIDField = value;
        }
    }
    
    public string VehicleExternalCode {
        get {
            return this.vehicleExternalCodeField;
        }
        set {
            this.vehicleExternalCodeField = value;
        }
    }
    
    public string LicensePlate {
        get {
            return this.licensePlateField;
        }
        set {
            this.licensePlateField = value;
        }
    }
    
    public string ShortName {
        get {
            return this.shortNameField;
        }
        set {
            this.shortNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> Inactive {
        get {
            return this.inactiveField;
        }
        set {
            this.inactiveField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> CanBusConnection {
        get {
            return this.canBusConnectionField;
        }
        set {
            this.canBusConnectionField = value;
        }
    }
    
    public string Picture {
        get {
            return this.pictureField;
        }
        set {
            this.pictureField = value;
        }
    }
    
    public string PictureSerialized {
        get {
            return this.pictureSerializedField;
        }
        set {
            this.pictureSerializedField = value;
        }
    }
    
    public VehicleEngineInfo_V2 EngineInfo {
        get {
            return this.engineInfoField;
        }
        set {
            this.engineInfoField = value;
        }
    }
    
    public VehicleTechnicalInfo TechnicalInfo {
        get {
            return this.technicalInfoField;
        }
        set {
            this.technicalInfoField = value;
        }
    }
    
    public VehicleLoadInfo LoadInfo {
        get {
            return this.loadInfoField;
        }
        set {
            this.loadInfoField = value;
        }
    }
    
    public VehicleComfortInfo ComfortInfo {
        get {
            return this.comfortInfoField;
        }
        set {
            this.comfortInfoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleEngineInfo_V2))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerEngineInfo))]
public partial class VehicleEngineInfo {
    
    private System.Nullable<double> cilinderCapacityField;
    
    private System.Nullable<int> cilinderCountField;
    
    private System.Nullable<int> cilinderDiameterField;
    
    private string engineDescriptionField;
    
    private string engineSerialField;
    
    private System.Nullable<double> kwMotorPowerField;
    
    private System.Nullable<double> maxAllowedRMPField;
    
    private System.Nullable<int> wattField;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<double> CilinderCapacity {
        get {
            return this.cilinderCapacityField;
        }
        set {
            this.cilinderCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> CilinderCount {
        get {
            return this.cilinderCountField;
        }
        set {
            this.cilinderCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> CilinderDiameter {
        get {
            return this.cilinderDiameterField;
        }
        set {
            this.cilinderDiameterField = value;
        }
    }
    
    public string EngineDescription {
        get {
            return this.engineDescriptionField;
        }
        set {
            this.engineDescriptionField = value;
        }
    }
    
    public string EngineSerial {
        get {
            return this.engineSerialField;
        }
        set {
            this.engineSerialField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<double> KwMotorPower {
        get {
            return this.kwMotorPowerField;
        }
        set {
            this.kwMotorPowerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<double> MaxAllowedRMP {
        get {
            return this.maxAllowedRMPField;
        }
        set {
            this.maxAllowedRMPField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> Watt {
        get {
            return this.wattField;
        }
        set {
            this.wattField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
public partial class VehicleEngineInfo_V2 : VehicleEngineInfo {
    
    private System.Nullable<double> maxAllowedSpeedField;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<double> MaxAllowedSpeed {
        get {
            return this.maxAllowedSpeedField;
        }
        set {
            this.maxAllowedSpeedField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
public partial class TrailerEngineInfo : VehicleEngineInfo {
}
}
