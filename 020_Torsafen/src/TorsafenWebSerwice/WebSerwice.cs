namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class TelemetricDataItem_V3
    {

        private ContactObject ignitionField;

        private System.Nullable<System.DateTime> dateField;

        private IdentifierVehicleResult_V2 vehicleField;

        private IdentifierTrailerResult trailerField;

        private IdentifierPerson_V2 driverField;

        private System.Nullable<int> kilometersField;

        private System.Nullable<double> speedField;

        private PositionResult positionField;

        private System.Nullable<System.DateTime> dateReceivedField;

        private GenericItemActual[] genericListField;

        private TemperatureObjectActual temperaturesField;

        private CodeInfo tachoInfoField;

        private EbsObjectActual eBSField;

        private ReeferObjectActual reeferField;

        private DoorContactsActual doorContactsField;

        private System.Nullable<System.DateTime> synchronizationDateField;

        private System.Nullable<long> synchronizationIdField;

        private string idField;

        public ContactObject Ignition
        {
            get
            {
                return this.ignitionField;
            }
            set
            {
                this.ignitionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        public IdentifierVehicleResult_V2 Vehicle
        {
            get
            {
                return this.vehicleField;
            }
            set
            {
                this.vehicleField = value;
            }
        }

        public IdentifierTrailerResult Trailer
        {
            get
            {
                return this.trailerField;
            }
            set
            {
                this.trailerField = value;
            }
        }

        public IdentifierPerson_V2 Driver
        {
            get
            {
                return this.driverField;
            }
            set
            {
                this.driverField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Kilometers
        {
            get
            {
                return this.kilometersField;
            }
            set
            {
                this.kilometersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Speed
        {
            get
            {
                return this.speedField;
            }
            set
            {
                this.speedField = value;
            }
        }

        public PositionResult Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DateReceived
        {
            get
            {
                return this.dateReceivedField;
            }
            set
            {
                this.dateReceivedField = value;
            }
        }

        public GenericItemActual[] GenericList
        {
            get
            {
                return this.genericListField;
            }
            set
            {
                this.genericListField = value;
            }
        }

        public TemperatureObjectActual Temperatures
        {
            get
            {
                return this.temperaturesField;
            }
            set
            {
                this.temperaturesField = value;
            }
        }

        public CodeInfo TachoInfo
        {
            get
            {
                return this.tachoInfoField;
            }
            set
            {
                this.tachoInfoField = value;
            }
        }

        public EbsObjectActual EBS
        {
            get
            {
                return this.eBSField;
            }
            set
            {
                this.eBSField = value;
            }
        }

        public ReeferObjectActual Reefer
        {
            get
            {
                return this.reeferField;
            }
            set
            {
                this.reeferField = value;
            }
        }

        public DoorContactsActual DoorContacts
        {
            get
            {
                return this.doorContactsField;
            }
            set
            {
                this.doorContactsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> SynchronizationDate
        {
            get
            {
                return this.synchronizationDateField;
            }
            set
            {
                this.synchronizationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> SynchronizationId
        {
            get
            {
                return this.synchronizationIdField;
            }
            set
            {
                this.synchronizationIdField = value;
            }
        }

        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class EbsObjectActual : EbsObject
    {

        private System.Nullable<System.DateTime> obcTimeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ObcTime
        {
            get
            {
                return this.obcTimeField;
            }
            set
            {
                this.obcTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EbsObjectActual))]
    public partial class EbsObject
    {

        private System.Nullable<int> velocityField;

        private System.Nullable<float> bogieLoadField;

        private System.Nullable<float> trailerLoadField;

        private System.Nullable<bool> overloadField;

        private System.Nullable<bool> isBrakeLiningOkField;

        private System.Nullable<bool> redWarningSignalField;

        private System.Nullable<long> nextServiceField;

        private System.Nullable<int> kilometersField;

        private System.Nullable<int> totalAxleLoadField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Velocity
        {
            get
            {
                return this.velocityField;
            }
            set
            {
                this.velocityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<float> BogieLoad
        {
            get
            {
                return this.bogieLoadField;
            }
            set
            {
                this.bogieLoadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<float> TrailerLoad
        {
            get
            {
                return this.trailerLoadField;
            }
            set
            {
                this.trailerLoadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Overload
        {
            get
            {
                return this.overloadField;
            }
            set
            {
                this.overloadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> IsBrakeLiningOk
        {
            get
            {
                return this.isBrakeLiningOkField;
            }
            set
            {
                this.isBrakeLiningOkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> RedWarningSignal
        {
            get
            {
                return this.redWarningSignalField;
            }
            set
            {
                this.redWarningSignalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> NextService
        {
            get
            {
                return this.nextServiceField;
            }
            set
            {
                this.nextServiceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Kilometers
        {
            get
            {
                return this.kilometersField;
            }
            set
            {
                this.kilometersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> TotalAxleLoad
        {
            get
            {
                return this.totalAxleLoadField;
            }
            set
            {
                this.totalAxleLoadField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class ReeferObjectActual : ReeferObject
    {

        private System.Nullable<System.DateTime> obcTimeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ObcTime
        {
            get
            {
                return this.obcTimeField;
            }
            set
            {
                this.obcTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReeferObjectActual))]
    public partial class ReeferObject
    {

        private System.Nullable<float> fuelLevelField;

        private System.Nullable<bool> engineStateField;

        private string operatingMode1Field;

        private string operatingMode2Field;

        private string operatingMode3Field;

        private string operatingMode4Field;

        private System.Nullable<bool> powerOnField;

        private System.Nullable<float> batteryVoltageField;

        private System.Nullable<bool> alarmStatusField;

        private string overallStatusField;

        private string externalPowerControlStatusField;

        private string intelliSenseField;

        private string powerSourceField;

        private System.Nullable<bool> defrostField;

        private System.Nullable<int> operatingHoursField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<float> FuelLevel
        {
            get
            {
                return this.fuelLevelField;
            }
            set
            {
                this.fuelLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> EngineState
        {
            get
            {
                return this.engineStateField;
            }
            set
            {
                this.engineStateField = value;
            }
        }

        public string OperatingMode1
        {
            get
            {
                return this.operatingMode1Field;
            }
            set
            {
                this.operatingMode1Field = value;
            }
        }

        public string OperatingMode2
        {
            get
            {
                return this.operatingMode2Field;
            }
            set
            {
                this.operatingMode2Field = value;
            }
        }

        public string OperatingMode3
        {
            get
            {
                return this.operatingMode3Field;
            }
            set
            {
                this.operatingMode3Field = value;
            }
        }

        public string OperatingMode4
        {
            get
            {
                return this.operatingMode4Field;
            }
            set
            {
                this.operatingMode4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> PowerOn
        {
            get
            {
                return this.powerOnField;
            }
            set
            {
                this.powerOnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<float> BatteryVoltage
        {
            get
            {
                return this.batteryVoltageField;
            }
            set
            {
                this.batteryVoltageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> AlarmStatus
        {
            get
            {
                return this.alarmStatusField;
            }
            set
            {
                this.alarmStatusField = value;
            }
        }

        public string OverallStatus
        {
            get
            {
                return this.overallStatusField;
            }
            set
            {
                this.overallStatusField = value;
            }
        }

        public string ExternalPowerControlStatus
        {
            get
            {
                return this.externalPowerControlStatusField;
            }
            set
            {
                this.externalPowerControlStatusField = value;
            }
        }

        public string IntelliSense
        {
            get
            {
                return this.intelliSenseField;
            }
            set
            {
                this.intelliSenseField = value;
            }
        }

        public string PowerSource
        {
            get
            {
                return this.powerSourceField;
            }
            set
            {
                this.powerSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Defrost
        {
            get
            {
                return this.defrostField;
            }
            set
            {
                this.defrostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> OperatingHours
        {
            get
            {
                return this.operatingHoursField;
            }
            set
            {
                this.operatingHoursField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class SynchronizedUntilInfo
    {

        private System.Nullable<System.DateTime> synchronizedUntilDateField;

        private System.Nullable<long> synchronizedUntilIdField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> SynchronizedUntilDate
        {
            get
            {
                return this.synchronizedUntilDateField;
            }
            set
            {
                this.synchronizedUntilDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> SynchronizedUntilId
        {
            get
            {
                return this.synchronizedUntilIdField;
            }
            set
            {
                this.synchronizedUntilIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class TelemetricDataItem_V2
    {

        private ContactObject ignitionField;

        private System.Nullable<System.DateTime> dateField;

        private IdentifierVehicleResult_V2 vehicleField;

        private IdentifierTrailerResult trailerField;

        private IdentifierPerson_V2 driverField;

        private System.Nullable<int> kilometersField;

        private System.Nullable<double> speedField;

        private PositionResult positionField;

        private System.Nullable<System.DateTime> dateReceivedField;

        private GenericItem[] genericListField;

        private TemperatureObject temperaturesField;

        private CodeInfo tachoInfoField;

        private EbsObject eBSField;

        private ReeferObject reeferField;

        private DoorContacts doorContactsField;

        private System.Nullable<System.DateTime> synchronizationDateField;

        private System.Nullable<long> synchronizationIdField;

        public ContactObject Ignition
        {
            get
            {
                return this.ignitionField;
            }
            set
            {
                this.ignitionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        public IdentifierVehicleResult_V2 Vehicle
        {
            get
            {
                return this.vehicleField;
            }
            set
            {
                this.vehicleField = value;
            }
        }

        public IdentifierTrailerResult Trailer
        {
            get
            {
                return this.trailerField;
            }
            set
            {
                this.trailerField = value;
            }
        }

        public IdentifierPerson_V2 Driver
        {
            get
            {
                return this.driverField;
            }
            set
            {
                this.driverField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Kilometers
        {
            get
            {
                return this.kilometersField;
            }
            set
            {
                this.kilometersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Speed
        {
            get
            {
                return this.speedField;
            }
            set
            {
                this.speedField = value;
            }
        }

        public PositionResult Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DateReceived
        {
            get
            {
                return this.dateReceivedField;
            }
            set
            {
                this.dateReceivedField = value;
            }
        }

        public GenericItem[] GenericList
        {
            get
            {
                return this.genericListField;
            }
            set
            {
                this.genericListField = value;
            }
        }

        public TemperatureObject Temperatures
        {
            get
            {
                return this.temperaturesField;
            }
            set
            {
                this.temperaturesField = value;
            }
        }

        public CodeInfo TachoInfo
        {
            get
            {
                return this.tachoInfoField;
            }
            set
            {
                this.tachoInfoField = value;
            }
        }

        public EbsObject EBS
        {
            get
            {
                return this.eBSField;
            }
            set
            {
                this.eBSField = value;
            }
        }

        public ReeferObject Reefer
        {
            get
            {
                return this.reeferField;
            }
            set
            {
                this.reeferField = value;
            }
        }

        public DoorContacts DoorContacts
        {
            get
            {
                return this.doorContactsField;
            }
            set
            {
                this.doorContactsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> SynchronizationDate
        {
            get
            {
                return this.synchronizationDateField;
            }
            set
            {
                this.synchronizationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> SynchronizationId
        {
            get
            {
                return this.synchronizationIdField;
            }
            set
            {
                this.synchronizationIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class TemperatureObject
    {

        private GenericBaseItem returnAir1Field;

        private GenericBaseItem returnAir2Field;

        private GenericBaseItem returnAir3Field;

        private GenericBaseItem returnAir4Field;

        private GenericBaseItem setPoint1Field;

        private GenericBaseItem setPoint2Field;

        private GenericBaseItem setPoint3Field;

        private GenericBaseItem setPoint4Field;

        private GenericBaseItem supplyAir1Field;

        private GenericBaseItem supplyAir2Field;

        private GenericBaseItem supplyAir3Field;

        private GenericBaseItem supplyAir4Field;

        private GenericBaseItem sensor1Field;

        private GenericBaseItem sensor2Field;

        private GenericBaseItem sensor3Field;

        private GenericBaseItem sensor4Field;

        private GenericBaseItem sensor5Field;

        private GenericBaseItem sensor6Field;

        private GenericBaseItem ambientSensorField;

        private GenericBaseItem evaporator1Field;

        private GenericBaseItem evaporator2Field;

        private GenericBaseItem evaporator3Field;

        private GenericBaseItem evaporator4Field;

        public GenericBaseItem ReturnAir1
        {
            get
            {
                return this.returnAir1Field;
            }
            set
            {
                this.returnAir1Field = value;
            }
        }

        public GenericBaseItem ReturnAir2
        {
            get
            {
                return this.returnAir2Field;
            }
            set
            {
                this.returnAir2Field = value;
            }
        }

        public GenericBaseItem ReturnAir3
        {
            get
            {
                return this.returnAir3Field;
            }
            set
            {
                this.returnAir3Field = value;
            }
        }

        public GenericBaseItem ReturnAir4
        {
            get
            {
                return this.returnAir4Field;
            }
            set
            {
                this.returnAir4Field = value;
            }
        }

        public GenericBaseItem SetPoint1
        {
            get
            {
                return this.setPoint1Field;
            }
            set
            {
                this.setPoint1Field = value;
            }
        }

        public GenericBaseItem SetPoint2
        {
            get
            {
                return this.setPoint2Field;
            }
            set
            {
                this.setPoint2Field = value;
            }
        }

        public GenericBaseItem SetPoint3
        {
            get
            {
                return this.setPoint3Field;
            }
            set
            {
                this.setPoint3Field = value;
            }
        }

        public GenericBaseItem SetPoint4
        {
            get
            {
                return this.setPoint4Field;
            }
            set
            {
                this.setPoint4Field = value;
            }
        }

        public GenericBaseItem SupplyAir1
        {
            get
            {
                return this.supplyAir1Field;
            }
            set
            {
                this.supplyAir1Field = value;
            }
        }

        public GenericBaseItem SupplyAir2
        {
            get
            {
                return this.supplyAir2Field;
            }
            set
            {
                this.supplyAir2Field = value;
            }
        }

        public GenericBaseItem SupplyAir3
        {
            get
            {
                return this.supplyAir3Field;
            }
            set
            {
                this.supplyAir3Field = value;
            }
        }

        public GenericBaseItem SupplyAir4
        {
            get
            {
                return this.supplyAir4Field;
            }
            set
            {
                this.supplyAir4Field = value;
            }
        }

        public GenericBaseItem Sensor1
        {
            get
            {
                return this.sensor1Field;
            }
            set
            {
                this.sensor1Field = value;
            }
        }

        public GenericBaseItem Sensor2
        {
            get
            {
                return this.sensor2Field;
            }
            set
            {
                this.sensor2Field = value;
            }
        }

        public GenericBaseItem Sensor3
        {
            get
            {
                return this.sensor3Field;
            }
            set
            {
                this.sensor3Field = value;
            }
        }

        public GenericBaseItem Sensor4
        {
            get
            {
                return this.sensor4Field;
            }
            set
            {
                this.sensor4Field = value;
            }
        }

        public GenericBaseItem Sensor5
        {
            get
            {
                return this.sensor5Field;
            }
            set
            {
                this.sensor5Field = value;
            }
        }

        public GenericBaseItem Sensor6
        {
            get
            {
                return this.sensor6Field;
            }
            set
            {
                this.sensor6Field = value;
            }
        }

        public GenericBaseItem AmbientSensor
        {
            get
            {
                return this.ambientSensorField;
            }
            set
            {
                this.ambientSensorField = value;
            }
        }

        public GenericBaseItem Evaporator1
        {
            get
            {
                return this.evaporator1Field;
            }
            set
            {
                this.evaporator1Field = value;
            }
        }

        public GenericBaseItem Evaporator2
        {
            get
            {
                return this.evaporator2Field;
            }
            set
            {
                this.evaporator2Field = value;
            }
        }

        public GenericBaseItem Evaporator3
        {
            get
            {
                return this.evaporator3Field;
            }
            set
            {
                this.evaporator3Field = value;
            }
        }

        public GenericBaseItem Evaporator4
        {
            get
            {
                return this.evaporator4Field;
            }
            set
            {
                this.evaporator4Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class DoorContacts
    {

        private ContactObject doorContact1Field;

        private ContactObject doorContact2Field;

        public ContactObject DoorContact1
        {
            get
            {
                return this.doorContact1Field;
            }
            set
            {
                this.doorContact1Field = value;
            }
        }

        public ContactObject DoorContact2
        {
            get
            {
                return this.doorContact2Field;
            }
            set
            {
                this.doorContact2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class TelemetricDataItem
    {

        private ContactObject ignitionField;

        private System.Nullable<System.DateTime> dateField;

        private IdentifierVehicleResult_V2 vehicleField;

        private IdentifierTrailerResult trailerField;

        private IdentifierPerson_V2 driverField;

        private System.Nullable<int> kilometersField;

        private System.Nullable<double> speedField;

        private PositionResult positionField;

        private System.Nullable<System.DateTime> dateReceivedField;

        private GenericItem[] genericListField;

        private TemperatureObject temperaturesField;

        private CodeInfo tachoInfoField;

        private EbsObject eBSField;

        private ReeferObject reeferField;

        private DoorContacts doorContactsField;

        private long modificationIDField;

        public ContactObject Ignition
        {
            get
            {
                return this.ignitionField;
            }
            set
            {
                this.ignitionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        public IdentifierVehicleResult_V2 Vehicle
        {
            get
            {
                return this.vehicleField;
            }
            set
            {
                this.vehicleField = value;
            }
        }

        public IdentifierTrailerResult Trailer
        {
            get
            {
                return this.trailerField;
            }
            set
            {
                this.trailerField = value;
            }
        }

        public IdentifierPerson_V2 Driver
        {
            get
            {
                return this.driverField;
            }
            set
            {
                this.driverField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Kilometers
        {
            get
            {
                return this.kilometersField;
            }
            set
            {
                this.kilometersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Speed
        {
            get
            {
                return this.speedField;
            }
            set
            {
                this.speedField = value;
            }
        }

        public PositionResult Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DateReceived
        {
            get
            {
                return this.dateReceivedField;
            }
            set
            {
                this.dateReceivedField = value;
            }
        }

        public GenericItem[] GenericList
        {
            get
            {
                return this.genericListField;
            }
            set
            {
                this.genericListField = value;
            }
        }

        public TemperatureObject Temperatures
        {
            get
            {
                return this.temperaturesField;
            }
            set
            {
                this.temperaturesField = value;
            }
        }

        public CodeInfo TachoInfo
        {
            get
            {
                return this.tachoInfoField;
            }
            set
            {
                this.tachoInfoField = value;
            }
        }

        public EbsObject EBS
        {
            get
            {
                return this.eBSField;
            }
            set
            {
                this.eBSField = value;
            }
        }

        public ReeferObject Reefer
        {
            get
            {
                return this.reeferField;
            }
            set
            {
                this.reeferField = value;
            }
        }

        public DoorContacts DoorContacts
        {
            get
            {
                return this.doorContactsField;
            }
            set
            {
                this.doorContactsField = value;
            }
        }

        public long ModificationID
        {
            get
            {
                return this.modificationIDField;
            }
            set
            {
                this.modificationIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class TachoEvent
    {

        private System.DateTime dateTimeField;

        private System.DateTime modificationDateField;

        private IdentifierVehicleResult_V2 vehicleField;

        private CodeInfo workingCodeField;

        private PositionResult positionField;

        private int kilometersField;

        public System.DateTime DateTime
        {
            get
            {
                return this.dateTimeField;
            }
            set
            {
                this.dateTimeField = value;
            }
        }

        public System.DateTime ModificationDate
        {
            get
            {
                return this.modificationDateField;
            }
            set
            {
                this.modificationDateField = value;
            }
        }

        public IdentifierVehicleResult_V2 Vehicle
        {
            get
            {
                return this.vehicleField;
            }
            set
            {
                this.vehicleField = value;
            }
        }

        public CodeInfo WorkingCode
        {
            get
            {
                return this.workingCodeField;
            }
            set
            {
                this.workingCodeField = value;
            }
        }

        public PositionResult Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        public int Kilometers
        {
            get
            {
                return this.kilometersField;
            }
            set
            {
                this.kilometersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class TachoDataSummary
    {

        private CodeInfo workingCodeField;

        private int durationField;

        public CodeInfo WorkingCode
        {
            get
            {
                return this.workingCodeField;
            }
            set
            {
                this.workingCodeField = value;
            }
        }

        public int Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class SummarizedTachoDataItem
    {

        private System.DateTime beginDateField;

        private System.Nullable<System.DateTime> endDateField;

        private int durationField;

        private int kmBeginField;

        private int kmEndField;

        private int serviceTimesTotalField;

        private double ratioField;

        private TachoDataSummary[] tachoDataSummaryField;

        public System.DateTime BeginDate
        {
            get
            {
                return this.beginDateField;
            }
            set
            {
                this.beginDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
            }
        }

        public int Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }

        public int KmBegin
        {
            get
            {
                return this.kmBeginField;
            }
            set
            {
                this.kmBeginField = value;
            }
        }

        public int KmEnd
        {
            get
            {
                return this.kmEndField;
            }
            set
            {
                this.kmEndField = value;
            }
        }

        public int ServiceTimesTotal
        {
            get
            {
                return this.serviceTimesTotalField;
            }
            set
            {
                this.serviceTimesTotalField = value;
            }
        }

        public double Ratio
        {
            get
            {
                return this.ratioField;
            }
            set
            {
                this.ratioField = value;
            }
        }

        public TachoDataSummary[] TachoDataSummary
        {
            get
            {
                return this.tachoDataSummaryField;
            }
            set
            {
                this.tachoDataSummaryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
    public partial class ServiceTimeTachoDetail_V5
    {

        private System.DateTime beginDateField;

        private System.Nullable<System.DateTime> endDateField;

        private System.Nullable<System.DateTime> modificationDateField;

        private int kmsEndField;

        private int kmsStartField;

        private System.Nullable<System.DateTime> readOutDateField;

        private IdentifierPerson_V3 driverField;

        private IdentifierVehicleResult vehicleField;

        private CodeInfo workingCodeField;

        private PositionResult_V2 positionField;

        private bool isCoDriverField;

        private long tachoIDField;

        private bool activeField;

        private enumSource sourceField;

        public System.DateTime BeginDate
        {
            get
            {
                return this.beginDateField;
            }
            set
            {
                this.beginDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ModificationDate
        {
            get
            {
                return this.modificationDateField;
            }
            set
            {
                this.modificationDateField = value;
            }
        }

        public int KmsEnd
        {
            get
            {
                return this.kmsEndField;
            }
            set
            {
                this.kmsEndField = value;
            }
        }

        public int KmsStart
        {
            get
            {
                return this.kmsStartField;
            }
            set
            {
                this.kmsStartField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ReadOutDate
        {
            get
            {
                return this.readOutDateField;
            }
            set
            {
                this.readOutDateField = value;
            }
        }

        public IdentifierPerson_V3 Driver
        {
            get
            {
                return this.driverField;
            }
            set
            {
                this.driverField = value;
            }
        }

        public IdentifierVehicleResult Vehicle
        {
            get
            {
                return this.vehicleField;
            }
            set
            {
                this.vehicleField = value;
            }
        }

        public CodeInfo WorkingCode
        {
            get
            {
                return this.workingCodeField;
            }
            set
            {
                this.workingCodeField = value;
            }
        }

        public PositionResult_V2 Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        public bool IsCoDriver
        {
            get
            {
                return this.isCoDriverField;
            }
            set
            {
                this.isCoDriverField = value;
            }
        }

        public long TachoID
        {
            get
            {
                return this.tachoIDField;
            }
            set
            {
                this.tachoIDField = value;
            }
        }

        public bool Active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
            }
        }

        public enumSource Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }
    }
}
