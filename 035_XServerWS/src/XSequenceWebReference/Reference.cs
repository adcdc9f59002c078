namespace XServerWS.XSequenceWebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FieldServicePlanningParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrienteeringParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimewindowPlanningParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportPlanningParams))]
    public class PlanningParams : TransientVO {
        
        private DistanceCalculation distanceCalculationField;
        
        private int costDistanceKmField;
        
        private bool costDistanceKmFieldSpecified;
        
        private int costPeriodMinuteField;
        
        private bool costPeriodMinuteFieldSpecified;
        
        private int maxProcessorPeriodField;
        
        private bool maxProcessorPeriodFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DistanceCalculation distanceCalculation {
            get {
                return this.distanceCalculationField;
            }
            set {
                this.distanceCalculationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int costDistanceKm {
            get {
                return this.costDistanceKmField;
            }
            set {
                this.costDistanceKmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costDistanceKmSpecified {
            get {
                return this.costDistanceKmFieldSpecified;
            }
            set {
                this.costDistanceKmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int costPeriodMinute {
            get {
                return this.costPeriodMinuteField;
            }
            set {
                this.costPeriodMinuteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costPeriodMinuteSpecified {
            get {
                return this.costPeriodMinuteFieldSpecified;
            }
            set {
                this.costPeriodMinuteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxProcessorPeriod {
            get {
                return this.maxProcessorPeriodField;
            }
            set {
                this.maxProcessorPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxProcessorPeriodSpecified {
            get {
                return this.maxProcessorPeriodFieldSpecified;
            }
            set {
                this.maxProcessorPeriodFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class FieldServicePlanningParams : PlanningParams {
        
        private FieldServiceBreakRule breakRuleField;
        
        private FieldServiceLimitValues limitValuesField;
        
        private LLInterval[] wrappedOperatingIntervalsField;
        
        private int costOIChangeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FieldServiceBreakRule breakRule {
            get {
                return this.breakRuleField;
            }
            set {
                this.breakRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FieldServiceLimitValues limitValues {
            get {
                return this.limitValuesField;
            }
            set {
                this.limitValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LLInterval[] wrappedOperatingIntervals {
            get {
                return this.wrappedOperatingIntervalsField;
            }
            set {
                this.wrappedOperatingIntervalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int costOIChange {
            get {
                return this.costOIChangeField;
            }
            set {
                this.costOIChangeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class LLInterval : Interval {
        
        private Location lastLocField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Location lastLoc {
            get {
                return this.lastLocField;
            }
            set {
                this.lastLocField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class OrienteeringParams : PlanningParams {
        
        private int maxTourDistanceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTourDistance {
            get {
                return this.maxTourDistanceField;
            }
            set {
                this.maxTourDistanceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportPlanningParams))]
    public class TimewindowPlanningParams : PlanningParams {
        
        private BreakRule breakRuleField;
        
        private LimitValues limitValuesField;
        
        private Interval[] wrappedOperatingIntervalsField;
        
        private RestRule restRuleField;
        
        private StopGroup[] wrappedStopGroupsField;
        
        private bool onlyDrivingIsWorkingPeriodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BreakRule breakRule {
            get {
                return this.breakRuleField;
            }
            set {
                this.breakRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LimitValues limitValues {
            get {
                return this.limitValuesField;
            }
            set {
                this.limitValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Interval[] wrappedOperatingIntervals {
            get {
                return this.wrappedOperatingIntervalsField;
            }
            set {
                this.wrappedOperatingIntervalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RestRule restRule {
            get {
                return this.restRuleField;
            }
            set {
                this.restRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public StopGroup[] wrappedStopGroups {
            get {
                return this.wrappedStopGroupsField;
            }
            set {
                this.wrappedStopGroupsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool onlyDrivingIsWorkingPeriod {
            get {
                return this.onlyDrivingIsWorkingPeriodField;
            }
            set {
                this.onlyDrivingIsWorkingPeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class TransportPlanningParams : TimewindowPlanningParams {
        
        private Quantities capacitiesField;
        
        private int costTransportDistanceKmField;
        
        private bool scoreAsPrioField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quantities capacities {
            get {
                return this.capacitiesField;
            }
            set {
                this.capacitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int costTransportDistanceKm {
            get {
                return this.costTransportDistanceKmField;
            }
            set {
                this.costTransportDistanceKmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool scoreAsPrio {
            get {
                return this.scoreAsPrioField;
            }
            set {
                this.scoreAsPrioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class Quantities : TransientVO {
        
        private int quantity1Field;
        
        private int quantity2Field;
        
        private int quantity3Field;
        
        private int quantity4Field;
        
        private int quantity5Field;
        
        private int quantity6Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity1 {
            get {
                return this.quantity1Field;
            }
            set {
                this.quantity1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity2 {
            get {
                return this.quantity2Field;
            }
            set {
                this.quantity2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity3 {
            get {
                return this.quantity3Field;
            }
            set {
                this.quantity3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity4 {
            get {
                return this.quantity4Field;
            }
            set {
                this.quantity4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity5 {
            get {
                return this.quantity5Field;
            }
            set {
                this.quantity5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity6 {
            get {
                return this.quantity6Field;
            }
            set {
                this.quantity6Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class Plan : TransientVO {
        
        private OutputTour tourField;
        
        private int[] wrappedUnscheduledStopIDsField;
        
        private string resultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OutputTour tour {
            get {
                return this.tourField;
            }
            set {
                this.tourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace="http://wrappertypes.service.jabba.ptvag.com", IsNullable=false)]
        public int[] wrappedUnscheduledStopIDs {
            get {
                return this.wrappedUnscheduledStopIDsField;
            }
            set {
                this.wrappedUnscheduledStopIDsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class OutputTour : TransientVO {
        
        private FieldServiceTourResult fieldServiceResultField;
        
        private FieldServiceTourViolation[] wrappedFieldServiceTourViolationsField;
        
        private OutputTourPoint[] wrappedOutputTourPointsField;
        
        private TimewindowTourResult timeWindowResultField;
        
        private TourViolation[] wrappedTourViolationsField;
        
        private TransportTourResult transportResultField;
        
        private int costsField;
        
        private int distanceField;
        
        private int drivingPeriodField;
        
        private int scoreField;
        
        private int servicePeriodField;
        
        private int tourPeriodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FieldServiceTourResult fieldServiceResult {
            get {
                return this.fieldServiceResultField;
            }
            set {
                this.fieldServiceResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public FieldServiceTourViolation[] wrappedFieldServiceTourViolations {
            get {
                return this.wrappedFieldServiceTourViolationsField;
            }
            set {
                this.wrappedFieldServiceTourViolationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public OutputTourPoint[] wrappedOutputTourPoints {
            get {
                return this.wrappedOutputTourPointsField;
            }
            set {
                this.wrappedOutputTourPointsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TimewindowTourResult timeWindowResult {
            get {
                return this.timeWindowResultField;
            }
            set {
                this.timeWindowResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TourViolation[] wrappedTourViolations {
            get {
                return this.wrappedTourViolationsField;
            }
            set {
                this.wrappedTourViolationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TransportTourResult transportResult {
            get {
                return this.transportResultField;
            }
            set {
                this.transportResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int costs {
            get {
                return this.costsField;
            }
            set {
                this.costsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int drivingPeriod {
            get {
                return this.drivingPeriodField;
            }
            set {
                this.drivingPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int servicePeriod {
            get {
                return this.servicePeriodField;
            }
            set {
                this.servicePeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tourPeriod {
            get {
                return this.tourPeriodField;
            }
            set {
                this.tourPeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class FieldServiceTourResult : TransientVO {
        
        private RemainingPeriods breakResultField;
        
        private int idlePeriodField;
        
        private int waitingPeriodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemainingPeriods breakResult {
            get {
                return this.breakResultField;
            }
            set {
                this.breakResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int idlePeriod {
            get {
                return this.idlePeriodField;
            }
            set {
                this.idlePeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int waitingPeriod {
            get {
                return this.waitingPeriodField;
            }
            set {
                this.waitingPeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class OutputTourPoint : TransientVO {
        
        private FieldServiceTourPointResult fieldServiceResultField;
        
        private FieldServiceTourPointViolation[] wrappedFieldServiceTourPointViolationsField;
        
        private TimewindowTourPointResult timewindowResultField;
        
        private TourPointViolation[] wrappedTourPointViolationsField;
        
        private TransportTourPointResult transportResultField;
        
        private int arrivalTimeField;
        
        private int departureTimeField;
        
        private int drivingDistanceField;
        
        private int drivingPeriodField;
        
        private int endServiceTimeField;
        
        private int servicePeriodField;
        
        private int startDistanceField;
        
        private int startPeriodField;
        
        private int startServiceTimeField;
        
        private int stopIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FieldServiceTourPointResult fieldServiceResult {
            get {
                return this.fieldServiceResultField;
            }
            set {
                this.fieldServiceResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public FieldServiceTourPointViolation[] wrappedFieldServiceTourPointViolations {
            get {
                return this.wrappedFieldServiceTourPointViolationsField;
            }
            set {
                this.wrappedFieldServiceTourPointViolationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TimewindowTourPointResult timewindowResult {
            get {
                return this.timewindowResultField;
            }
            set {
                this.timewindowResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TourPointViolation[] wrappedTourPointViolations {
            get {
                return this.wrappedTourPointViolationsField;
            }
            set {
                this.wrappedTourPointViolationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TransportTourPointResult transportResult {
            get {
                return this.transportResultField;
            }
            set {
                this.transportResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int arrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int departureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int drivingDistance {
            get {
                return this.drivingDistanceField;
            }
            set {
                this.drivingDistanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int drivingPeriod {
            get {
                return this.drivingPeriodField;
            }
            set {
                this.drivingPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int endServiceTime {
            get {
                return this.endServiceTimeField;
            }
            set {
                this.endServiceTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int servicePeriod {
            get {
                return this.servicePeriodField;
            }
            set {
                this.servicePeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startDistance {
            get {
                return this.startDistanceField;
            }
            set {
                this.startDistanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startPeriod {
            get {
                return this.startPeriodField;
            }
            set {
                this.startPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startServiceTime {
            get {
                return this.startServiceTimeField;
            }
            set {
                this.startServiceTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int stopID {
            get {
                return this.stopIDField;
            }
            set {
                this.stopIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class FieldServiceTourPointResult : TransientVO {
        
        private BreakRestTourPointResult breakResultField;
        
        private int delayField;
        
        private int idlePeriodField;
        
        private int waitingPeriodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BreakRestTourPointResult breakResult {
            get {
                return this.breakResultField;
            }
            set {
                this.breakResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int delay {
            get {
                return this.delayField;
            }
            set {
                this.delayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int idlePeriod {
            get {
                return this.idlePeriodField;
            }
            set {
                this.idlePeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int waitingPeriod {
            get {
                return this.waitingPeriodField;
            }
            set {
                this.waitingPeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class BreakRestTourPointResult : TransientVO {
        
        private int periodAtStopField;
        
        private int periodOnRoadField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int periodAtStop {
            get {
                return this.periodAtStopField;
            }
            set {
                this.periodAtStopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int periodOnRoad {
            get {
                return this.periodOnRoadField;
            }
            set {
                this.periodOnRoadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class TimewindowTourPointResult : TransientVO {
        
        private BreakRestTourPointResult breakResultField;
        
        private BreakRestTourPointResult restResultField;
        
        private int delayField;
        
        private int earlinessField;
        
        private int idlePeriodField;
        
        private int waitingPeriodField;
        
        private int wastedPeriodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BreakRestTourPointResult breakResult {
            get {
                return this.breakResultField;
            }
            set {
                this.breakResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BreakRestTourPointResult restResult {
            get {
                return this.restResultField;
            }
            set {
                this.restResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int delay {
            get {
                return this.delayField;
            }
            set {
                this.delayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int earliness {
            get {
                return this.earlinessField;
            }
            set {
                this.earlinessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int idlePeriod {
            get {
                return this.idlePeriodField;
            }
            set {
                this.idlePeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int waitingPeriod {
            get {
                return this.waitingPeriodField;
            }
            set {
                this.waitingPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wastedPeriod {
            get {
                return this.wastedPeriodField;
            }
            set {
                this.wastedPeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class TransportTourPointResult : TransientVO {
        
        private Quantities quantitiesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quantities quantities {
            get {
                return this.quantitiesField;
            }
            set {
                this.quantitiesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class TimewindowTourResult : TransientVO {
        
        private RemainingPeriods breakResultField;
        
        private RemainingPeriods restResultField;
        
        private TimeEvent[] wrappedTimeEventsField;
        
        private int earlinessField;
        
        private int idlePeriodField;
        
        private int waitingPeriodField;
        
        private int wastedPeriodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemainingPeriods breakResult {
            get {
                return this.breakResultField;
            }
            set {
                this.breakResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemainingPeriods restResult {
            get {
                return this.restResultField;
            }
            set {
                this.restResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TimeEvent[] wrappedTimeEvents {
            get {
                return this.wrappedTimeEventsField;
            }
            set {
                this.wrappedTimeEventsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int earliness {
            get {
                return this.earlinessField;
            }
            set {
                this.earlinessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int idlePeriod {
            get {
                return this.idlePeriodField;
            }
            set {
                this.idlePeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int waitingPeriod {
            get {
                return this.waitingPeriodField;
            }
            set {
                this.waitingPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wastedPeriod {
            get {
                return this.wastedPeriodField;
            }
            set {
                this.wastedPeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class TimeEvent : TransientVO {
        
        private int periodField;
        
        private int startTimeField;
        
        private TimeEventType typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimeEventType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class TransportTourResult : TransientVO {
        
        private Quantities deliveryQuantitiesField;
        
        private Quantities maxQuantitiesField;
        
        private Quantities pickupQuantitiesField;
        
        private int transportDistanceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quantities deliveryQuantities {
            get {
                return this.deliveryQuantitiesField;
            }
            set {
                this.deliveryQuantitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quantities maxQuantities {
            get {
                return this.maxQuantitiesField;
            }
            set {
                this.maxQuantitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quantities pickupQuantities {
            get {
                return this.pickupQuantitiesField;
            }
            set {
                this.pickupQuantitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int transportDistance {
            get {
                return this.transportDistanceField;
            }
            set {
                this.transportDistanceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class PartnerInfo : TransientVO {
        
        private int maxTransportPeriodField;
        
        private bool maxTransportPeriodFieldSpecified;
        
        private int partnerIDField;
        
        private PartnerPos precedenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTransportPeriod {
            get {
                return this.maxTransportPeriodField;
            }
            set {
                this.maxTransportPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTransportPeriodSpecified {
            get {
                return this.maxTransportPeriodFieldSpecified;
            }
            set {
                this.maxTransportPeriodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int partnerID {
            get {
                return this.partnerIDField;
            }
            set {
                this.partnerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PartnerPos precedence {
            get {
                return this.precedenceField;
            }
            set {
                this.precedenceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportStop))]
    public class TimewindowStop : Stop {
        
        private Interval[] wrappedOpeningIntervalsField;
        
        private IntervalType intervalTypeField;
        
        private bool useSPForRecreationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Interval[] wrappedOpeningIntervals {
            get {
                return this.wrappedOpeningIntervalsField;
            }
            set {
                this.wrappedOpeningIntervalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public IntervalType intervalType {
            get {
                return this.intervalTypeField;
            }
            set {
                this.intervalTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool useSPForRecreation {
            get {
                return this.useSPForRecreationField;
            }
            set {
                this.useSPForRecreationField = value;
            }
        }
    }
}
