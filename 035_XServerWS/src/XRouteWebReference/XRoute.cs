namespace XServerWS.XRouteWebReference {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RouteManoeuvre : TransientVO {
        
        private BrunnelManoeuvre brunnelManoeuvreField;
        
        private ManoeuvreAttributes manoeuvreAttrField;
        
        private UrbanManoeuvre urbanlManoeuvreField;
        
        private DetailLevel detailLevelField;
        
        private int dirInfoIdxField;
        
        private InfoNodeType dirInfoNodeTypeField;
        
        private int exitAngleField;
        
        private int exitAngleNorthField;
        
        private int exitNrField;
        
        private int locInfoIdxField;
        
        private InfoNodeType locInfoNodeTypeField;
        
        private string manoeuvreDescField;
        
        private int manoeuvreGroupIdxField;
        
        private ManoeuvreType manoeuvreTypeField;
        
        private int predSegmentIdxField;
        
        private int routeListSegmentIdxField;
        
        private int succSegmentIdxField;
        
        private TurnOrient turnOrientField;
        
        private TurnWeight turnWeightField;
        
        private int viaIdxField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrunnelManoeuvre brunnelManoeuvre {
            get {
                return this.brunnelManoeuvreField;
            }
            set {
                this.brunnelManoeuvreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ManoeuvreAttributes manoeuvreAttr {
            get {
                return this.manoeuvreAttrField;
            }
            set {
                this.manoeuvreAttrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UrbanManoeuvre urbanlManoeuvre {
            get {
                return this.urbanlManoeuvreField;
            }
            set {
                this.urbanlManoeuvreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetailLevel detailLevel {
            get {
                return this.detailLevelField;
            }
            set {
                this.detailLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int dirInfoIdx {
            get {
                return this.dirInfoIdxField;
            }
            set {
                this.dirInfoIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoNodeType dirInfoNodeType {
            get {
                return this.dirInfoNodeTypeField;
            }
            set {
                this.dirInfoNodeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int exitAngle {
            get {
                return this.exitAngleField;
            }
            set {
                this.exitAngleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int exitAngleNorth {
            get {
                return this.exitAngleNorthField;
            }
            set {
                this.exitAngleNorthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int exitNr {
            get {
                return this.exitNrField;
            }
            set {
                this.exitNrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int locInfoIdx {
            get {
                return this.locInfoIdxField;
            }
            set {
                this.locInfoIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoNodeType locInfoNodeType {
            get {
                return this.locInfoNodeTypeField;
            }
            set {
                this.locInfoNodeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manoeuvreDesc {
            get {
                return this.manoeuvreDescField;
            }
            set {
                this.manoeuvreDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int manoeuvreGroupIdx {
            get {
                return this.manoeuvreGroupIdxField;
            }
            set {
                this.manoeuvreGroupIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ManoeuvreType manoeuvreType {
            get {
                return this.manoeuvreTypeField;
            }
            set {
                this.manoeuvreTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int predSegmentIdx {
            get {
                return this.predSegmentIdxField;
            }
            set {
                this.predSegmentIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int routeListSegmentIdx {
            get {
                return this.routeListSegmentIdxField;
            }
            set {
                this.routeListSegmentIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int succSegmentIdx {
            get {
                return this.succSegmentIdxField;
            }
            set {
                this.succSegmentIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TurnOrient turnOrient {
            get {
                return this.turnOrientField;
            }
            set {
                this.turnOrientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TurnWeight turnWeight {
            get {
                return this.turnWeightField;
            }
            set {
                this.turnWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int viaIdx {
            get {
                return this.viaIdxField;
            }
            set {
                this.viaIdxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class BrunnelManoeuvre : TransientVO {
        
        private int brunnelDistField;
        
        private int brunnelEndIdxField;
        
        private int brunnelIdxField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int brunnelDist {
            get {
                return this.brunnelDistField;
            }
            set {
                this.brunnelDistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int brunnelEndIdx {
            get {
                return this.brunnelEndIdxField;
            }
            set {
                this.brunnelEndIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int brunnelIdx {
            get {
                return this.brunnelIdxField;
            }
            set {
                this.brunnelIdxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ManoeuvreAttributes : TransientVO {
        
        private bool isBlockingEndField;
        
        private bool isBlockingStartField;
        
        private bool isBorderField;
        
        private bool isBrunnelEndField;
        
        private bool isBrunnelStartField;
        
        private bool isUrbanEndField;
        
        private bool isUrbanStartField;
        
        private bool tollRoadEndField;
        
        private bool tollRoadStartField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isBlockingEnd {
            get {
                return this.isBlockingEndField;
            }
            set {
                this.isBlockingEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isBlockingStart {
            get {
                return this.isBlockingStartField;
            }
            set {
                this.isBlockingStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isBorder {
            get {
                return this.isBorderField;
            }
            set {
                this.isBorderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isBrunnelEnd {
            get {
                return this.isBrunnelEndField;
            }
            set {
                this.isBrunnelEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isBrunnelStart {
            get {
                return this.isBrunnelStartField;
            }
            set {
                this.isBrunnelStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isUrbanEnd {
            get {
                return this.isUrbanEndField;
            }
            set {
                this.isUrbanEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isUrbanStart {
            get {
                return this.isUrbanStartField;
            }
            set {
                this.isUrbanStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tollRoadEnd {
            get {
                return this.tollRoadEndField;
            }
            set {
                this.tollRoadEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tollRoadStart {
            get {
                return this.tollRoadStartField;
            }
            set {
                this.tollRoadStartField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class UrbanManoeuvre : TransientVO {
        
        private int additionalUrbanIdxField;
        
        private bool additionalUrbanIdxFieldSpecified;
        
        private int urbanIdxField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int additionalUrbanIdx {
            get {
                return this.additionalUrbanIdxField;
            }
            set {
                this.additionalUrbanIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additionalUrbanIdxSpecified {
            get {
                return this.additionalUrbanIdxFieldSpecified;
            }
            set {
                this.additionalUrbanIdxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int urbanIdx {
            get {
                return this.urbanIdxField;
            }
            set {
                this.urbanIdxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RouteListSegment : TransientVO {
        
        private CENEmissionScenarios cenEmissionsField;
        
        private Emissions emissionsField;
        
        private FeatureDescription[] wrappedFeatureDescriptionsField;
        
        private NormSpeed normSpeedField;
        
        private SegmentAttributes segmentAttrField;
        
        private SpeedLimits speedLimitsField;
        
        private string[] wrappedViolationsField;
        
        private int accDistField;
        
        private int accTimeField;
        
        private string countryCodeField;
        
        private int dirInfoIdxField;
        
        private int firstNodeIdxField;
        
        private int firstPolyIdxField;
        
        private int iuCodeField;
        
        private NetworkClass ncField;
        
        private int nodeCField;
        
        private int polyCField;
        
        private int streetNameIdxField;
        
        private int streetNoIdxField;
        
        private int utcOffsetField;
        
        private bool utcOffsetFieldSpecified;
        
        private int vCalcField;
        
        private bool vCalcFieldSpecified;
        
        private int vNormField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CENEmissionScenarios cenEmissions {
            get {
                return this.cenEmissionsField;
            }
            set {
                this.cenEmissionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Emissions emissions {
            get {
                return this.emissionsField;
            }
            set {
                this.emissionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public FeatureDescription[] wrappedFeatureDescriptions {
            get {
                return this.wrappedFeatureDescriptionsField;
            }
            set {
                this.wrappedFeatureDescriptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NormSpeed normSpeed {
            get {
                return this.normSpeedField;
            }
            set {
                this.normSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SegmentAttributes segmentAttr {
            get {
                return this.segmentAttrField;
            }
            set {
                this.segmentAttrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SpeedLimits speedLimits {
            get {
                return this.speedLimitsField;
            }
            set {
                this.speedLimitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://wrappertypes.service.jabba.ptvag.com")]
        public string[] wrappedViolations {
            get {
                return this.wrappedViolationsField;
            }
            set {
                this.wrappedViolationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int accDist {
            get {
                return this.accDistField;
            }
            set {
                this.accDistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int accTime {
            get {
                return this.accTimeField;
            }
            set {
                this.accTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int dirInfoIdx {
            get {
                return this.dirInfoIdxField;
            }
            set {
                this.dirInfoIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int firstNodeIdx {
            get {
                return this.firstNodeIdxField;
            }
            set {
                this.firstNodeIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int firstPolyIdx {
            get {
                return this.firstPolyIdxField;
            }
            set {
                this.firstPolyIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int iuCode {
            get {
                return this.iuCodeField;
            }
            set {
                this.iuCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetworkClass nC {
            get {
                return this.ncField;
            }
            set {
                this.ncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nodeC {
            get {
                return this.nodeCField;
            }
            set {
                this.nodeCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int polyC {
            get {
                return this.polyCField;
            }
            set {
                this.polyCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int streetNameIdx {
            get {
                return this.streetNameIdxField;
            }
            set {
                this.streetNameIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int streetNoIdx {
            get {
                return this.streetNoIdxField;
            }
            set {
                this.streetNoIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int utcOffset {
            get {
                return this.utcOffsetField;
            }
            set {
                this.utcOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool utcOffsetSpecified {
            get {
                return this.utcOffsetFieldSpecified;
            }
            set {
                this.utcOffsetFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int vCalc {
            get {
                return this.vCalcField;
            }
            set {
                this.vCalcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vCalcSpecified {
            get {
                return this.vCalcFieldSpecified;
            }
            set {
                this.vCalcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int vNorm {
            get {
                return this.vNormField;
            }
            set {
                this.vNormField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class FeatureDescription : TransientVO {
        
        private string descriptionField;
        
        private string themeIdField;
        
        private string timeDomainField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string themeId {
            get {
                return this.themeIdField;
            }
            set {
                this.themeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timeDomain {
            get {
                return this.timeDomainField;
            }
            set {
                this.timeDomainField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class NormSpeed : TransientVO {
        
        private int normSpeedField;
        
        private NormSpeedType normSpeedTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int normSpeed {
            get {
                return this.normSpeedField;
            }
            set {
                this.normSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NormSpeedType normSpeedType {
            get {
                return this.normSpeedTypeField;
            }
            set {
                this.normSpeedTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class SegmentAttributes : TransientVO {
        
        private string additionalInfoField;
        
        private string additionalREField;
        
        private BrunnelCode brunnelCodeField;
        
        private bool hasExtraTollField;
        
        private bool hasNamedTollField;
        
        private bool hasNamedTollFieldSpecified;
        
        private bool hasSeparatorField;
        
        private bool hasTollCarField;
        
        private bool hasTollTruckField;
        
        private bool hasVignetteCarField;
        
        private bool hasVignetteTruckField;
        
        private bool isBlockedCarField;
        
        private bool isBlockedTruckField;
        
        private bool isFerryField;
        
        private bool isPedestrianZoneField;
        
        private bool isPiggybackField;
        
        private bool isPiggybackFieldSpecified;
        
        private string lowEmissionZoneTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string additionalInfo {
            get {
                return this.additionalInfoField;
            }
            set {
                this.additionalInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string additionalRE {
            get {
                return this.additionalREField;
            }
            set {
                this.additionalREField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BrunnelCode brunnelCode {
            get {
                return this.brunnelCodeField;
            }
            set {
                this.brunnelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hasExtraToll {
            get {
                return this.hasExtraTollField;
            }
            set {
                this.hasExtraTollField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hasNamedToll {
            get {
                return this.hasNamedTollField;
            }
            set {
                this.hasNamedTollField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasNamedTollSpecified {
            get {
                return this.hasNamedTollFieldSpecified;
            }
            set {
                this.hasNamedTollFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hasSeparator {
            get {
                return this.hasSeparatorField;
            }
            set {
                this.hasSeparatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hasTollCar {
            get {
                return this.hasTollCarField;
            }
            set {
                this.hasTollCarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hasTollTruck {
            get {
                return this.hasTollTruckField;
            }
            set {
                this.hasTollTruckField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hasVignetteCar {
            get {
                return this.hasVignetteCarField;
            }
            set {
                this.hasVignetteCarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hasVignetteTruck {
            get {
                return this.hasVignetteTruckField;
            }
            set {
                this.hasVignetteTruckField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isBlockedCar {
            get {
                return this.isBlockedCarField;
            }
            set {
                this.isBlockedCarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isBlockedTruck {
            get {
                return this.isBlockedTruckField;
            }
            set {
                this.isBlockedTruckField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isFerry {
            get {
                return this.isFerryField;
            }
            set {
                this.isFerryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPedestrianZone {
            get {
                return this.isPedestrianZoneField;
            }
            set {
                this.isPedestrianZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPiggyback {
            get {
                return this.isPiggybackField;
            }
            set {
                this.isPiggybackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPiggybackSpecified {
            get {
                return this.isPiggybackFieldSpecified;
            }
            set {
                this.isPiggybackFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lowEmissionZoneType {
            get {
                return this.lowEmissionZoneTypeField;
            }
            set {
                this.lowEmissionZoneTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class SpeedLimits : TransientVO {
        
        private SpeedLimit[] wrappedSpeedLimitField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public SpeedLimit[] wrappedSpeedLimit {
            get {
                return this.wrappedSpeedLimitField;
            }
            set {
                this.wrappedSpeedLimitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class SpeedLimit : TransientVO {
        
        private string conditionField;
        
        private int limitVelocityField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int limitVelocity {
            get {
                return this.limitVelocityField;
            }
            set {
                this.limitVelocityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TollCost : TransientVO {
        
        private int costField;
        
        private Currency currencyField;
        
        private string currencyISOCodeField;
        
        private string currencyNameField;
        
        private int iuCodeField;
        
        private TollType typeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Currency currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyISOCode {
            get {
                return this.currencyISOCodeField;
            }
            set {
                this.currencyISOCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyName {
            get {
                return this.currencyNameField;
            }
            set {
                this.currencyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int iuCode {
            get {
                return this.iuCodeField;
            }
            set {
                this.iuCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TollType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class PartTollCosts : TransientVO {
        
        private TollCost[] wrappedCostsField;
        
        private int distanceField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TollCost[] wrappedCosts {
            get {
                return this.wrappedCostsField;
            }
            set {
                this.wrappedCostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TollTotals : TransientVO {
        
        private int costField;
        
        private int distanceField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TollStationDescription : TransientVO {
        
        private TollManoeuvreType manoeuvreTypeField;
        
        private int routeListIndexField;
        
        private string timeField;
        
        private InfoNodeType tollLocationTypeField;
        
        private int tollStationIDField;
        
        private string tollStationNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TollManoeuvreType manoeuvreType {
            get {
                return this.manoeuvreTypeField;
            }
            set {
                this.manoeuvreTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int routeListIndex {
            get {
                return this.routeListIndexField;
            }
            set {
                this.routeListIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoNodeType tollLocationType {
            get {
                return this.tollLocationTypeField;
            }
            set {
                this.tollLocationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tollStationID {
            get {
                return this.tollStationIDField;
            }
            set {
                this.tollStationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tollStationName {
            get {
                return this.tollStationNameField;
            }
            set {
                this.tollStationNameField = value;
            }
        }
    }
}
