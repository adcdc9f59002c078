namespace XServerWS.XRouteWebReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneLoadingProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearRing))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteManoeuvre))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Interval))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdvancedTour))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CallerContextProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CallerContext))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WatchOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptimizationProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KeyFigures))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImprovementProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceMatrixCalculationProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TerritoryProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceMatrixProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Job))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoundingBox))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportPeriodRestriction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourRestrictions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeeklyRestRuleAUS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DailyRestRuleAUS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BreakRuleAUS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkingRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeeklyRestRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DailyRestRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BreakRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BreakIntervals))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegulationsBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DriverRegulationsAUS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DriverRegulations))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DriverSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkRouteInfoResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkRouteInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReachableObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReachableObjects))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReachableObjectDescr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReachableObjectsOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Reach))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Isochrone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpansionDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsochroneOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsochroneInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsochroneSegment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReachInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TollScenario))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryInfoOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryInfoVehicleOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourPointResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecreationPeriods))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WayPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtWayPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManoeuvreGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoundingRectangle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Route))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TollCost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartTollCosts))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TollTotals))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TollStationDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TollCostInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedRoute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tour))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MatrixInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MatrixOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DynamicInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExceptionPath))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HBEFAType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmissionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DetailDescriptionOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CENEmissionConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResultListOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeedLimit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeedLimits))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SegmentAttributes))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NormSpeed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FeatureDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Emissions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmissionsHBEFA32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmissionsHBEFA31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CENEmissionConversionFactors))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CENEmissions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AustraliaNGA2015))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CENEmissions2012))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UKDefra2014))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AustraliaNGA2011))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CO2DecreeFrance2011))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CENEmissions2011))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CENEmissionScenarios))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteListSegment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UrbanManoeuvre))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManoeuvreAttributes))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BrunnelManoeuvre))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiLineString))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://value.core.jabba.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UniqueGeoID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainGeometryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainGeometryCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainMultiPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainMultiLineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainMultiPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainLineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainLinearRing))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KML))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncodedGeometryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncodedGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeometryCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoutingOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Polygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WaypointDesc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourPointDesc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommuterTravelTrend))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteInfo))]
    public abstract partial class TransientVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlInclude(typeof(TourPointDesc))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class WaypointDesc : TransientVO {
        
        private Point[] wrappedCoordsField;
        
        private UniqueGeoID nodeIDField;
        
        private RoutingOption[] wrappedRoutingOptionsField;
        
        private UniqueGeoID[] wrappedSegmentIDField;
        
        private VehicleOption[] wrappedVehicleOptionsField;
        
        private ViaType viaTypeField;
        
        private string combinedTransportIDField;
        
        private int fuzzyRadiusField;
        
        private int headingField;
        
        private bool headingFieldSpecified;
        
        private LinkType linkTypeField;
        
        private string streetField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://common.xserver.ptvag.com")]
        public Point[] wrappedCoords {
            get {
                return this.wrappedCoordsField;
            }
            set {
                this.wrappedCoordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UniqueGeoID nodeID {
            get {
                return this.nodeIDField;
            }
            set {
                this.nodeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RoutingOption[] wrappedRoutingOptions {
            get {
                return this.wrappedRoutingOptionsField;
            }
            set {
                this.wrappedRoutingOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public UniqueGeoID[] wrappedSegmentID {
            get {
                return this.wrappedSegmentIDField;
            }
            set {
                this.wrappedSegmentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public VehicleOption[] wrappedVehicleOptions {
            get {
                return this.wrappedVehicleOptionsField;
            }
            set {
                this.wrappedVehicleOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ViaType viaType {
            get {
                return this.viaTypeField;
            }
            set {
                this.viaTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string combinedTransportID {
            get {
                return this.combinedTransportIDField;
            }
            set {
                this.combinedTransportIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int fuzzyRadius {
            get {
                return this.fuzzyRadiusField;
            }
            set {
                this.fuzzyRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int heading {
            get {
                return this.headingField;
            }
            set {
                this.headingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool headingSpecified {
            get {
                return this.headingFieldSpecified;
            }
            set {
                this.headingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LinkType linkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeometryCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiLineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncodedGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Polygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearRing))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public abstract partial class EncodedGeometryBase : TransientVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeometryCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiLineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Polygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearRing))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public abstract partial class EncodedGeometry : EncodedGeometryBase {
        
        private KML kmlField;
        
        private byte[] wkbField;
        
        private string wktField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KML kml {
            get {
                return this.kmlField;
            }
            set {
                this.kmlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="base64Binary")]
        public byte[] wkb {
            get {
                return this.wkbField;
            }
            set {
                this.wkbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wkt {
            get {
                return this.wktField;
            }
            set {
                this.wktField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class Point : EncodedGeometry {
        
        private PlainPoint pointField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PlainPoint point {
            get {
                return this.pointField;
            }
            set {
                this.pointField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainGeometryCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainMultiPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainMultiLineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainMultiPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainLineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainLinearRing))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class PlainGeometryBase : TransientVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class PlainPoint : PlainGeometryBase {
        
        private double xField;
        
        private double yField;
        
        private double zField;
        
        private bool zFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double x {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double z {
            get {
                return this.zField;
            }
            set {
                this.zField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zSpecified {
            get {
                return this.zFieldSpecified;
            }
            set {
                this.zFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://baseservices.service.jabba.ptvag.com")]
    public partial class CallerContextProperty : TransientVO {
        
        private string keyField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://baseservices.service.jabba.ptvag.com")]
    public partial class CallerContext : TransientVO {
        
        private CallerContextProperty[] wrappedPropertiesField;
        
        private string log1Field;
        
        private string log2Field;
        
        private string log3Field;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CallerContextProperty[] wrappedProperties {
            get {
                return this.wrappedPropertiesField;
            }
            set {
                this.wrappedPropertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string log1 {
            get {
                return this.log1Field;
            }
            set {
                this.log1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string log2 {
            get {
                return this.log2Field;
            }
            set {
                this.log2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string log3 {
            get {
                return this.log3Field;
            }
            set {
                this.log3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class WatchOptions : TransientVO {
        
        private int maximumPollingPeriodField;
        
        private bool maximumPollingPeriodFieldSpecified;
        
        private int progressUpdatePeriodField;
        
        private bool progressUpdatePeriodFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maximumPollingPeriod {
            get {
                return this.maximumPollingPeriodField;
            }
            set {
                this.maximumPollingPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumPollingPeriodSpecified {
            get {
                return this.maximumPollingPeriodFieldSpecified;
            }
            set {
                this.maximumPollingPeriodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int progressUpdatePeriod {
            get {
                return this.progressUpdatePeriodField;
            }
            set {
                this.progressUpdatePeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool progressUpdatePeriodSpecified {
            get {
                return this.progressUpdatePeriodFieldSpecified;
            }
            set {
                this.progressUpdatePeriodFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class OptimizationProgress : TransientVO {
        
        private int currentLoopIndexField;
        
        private int lastLoopIndexField;
        
        private int progressField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int currentLoopIndex {
            get {
                return this.currentLoopIndexField;
            }
            set {
                this.currentLoopIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lastLoopIndex {
            get {
                return this.lastLoopIndexField;
            }
            set {
                this.lastLoopIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class KeyFigures : TransientVO {
        
        private int costOfObjectiveFunctionField;
        
        private int numberOfInfeasibleOrdersField;
        
        private int numberOfScheduledOrdersField;
        
        private int numberOfScheduledVehiclesField;
        
        private int numberOfUnscheduledOrdersField;
        
        private int totalChainCostField;
        
        private int totalChainPeriodField;
        
        private int totalTourCostField;
        
        private int totalTourCountField;
        
        private int totalTourDistanceField;
        
        private int totalTourDrivingPeriodField;
        
        private int totalTourPeriodField;
        
        private int totalTourWaitingPeriodField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int costOfObjectiveFunction {
            get {
                return this.costOfObjectiveFunctionField;
            }
            set {
                this.costOfObjectiveFunctionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfInfeasibleOrders {
            get {
                return this.numberOfInfeasibleOrdersField;
            }
            set {
                this.numberOfInfeasibleOrdersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfScheduledOrders {
            get {
                return this.numberOfScheduledOrdersField;
            }
            set {
                this.numberOfScheduledOrdersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfScheduledVehicles {
            get {
                return this.numberOfScheduledVehiclesField;
            }
            set {
                this.numberOfScheduledVehiclesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfUnscheduledOrders {
            get {
                return this.numberOfUnscheduledOrdersField;
            }
            set {
                this.numberOfUnscheduledOrdersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalChainCost {
            get {
                return this.totalChainCostField;
            }
            set {
                this.totalChainCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalChainPeriod {
            get {
                return this.totalChainPeriodField;
            }
            set {
                this.totalChainPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourCost {
            get {
                return this.totalTourCostField;
            }
            set {
                this.totalTourCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourCount {
            get {
                return this.totalTourCountField;
            }
            set {
                this.totalTourCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourDistance {
            get {
                return this.totalTourDistanceField;
            }
            set {
                this.totalTourDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourDrivingPeriod {
            get {
                return this.totalTourDrivingPeriodField;
            }
            set {
                this.totalTourDrivingPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourPeriod {
            get {
                return this.totalTourPeriodField;
            }
            set {
                this.totalTourPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourWaitingPeriod {
            get {
                return this.totalTourWaitingPeriodField;
            }
            set {
                this.totalTourWaitingPeriodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class ImprovementProgress : TransientVO {
        
        private KeyFigures bestPlanField;
        
        private KeyFigures currentPlanField;
        
        private KeyFigures initialPlanField;
        
        private int availableMachineTimeField;
        
        private int iterationIndexField;
        
        private int numberOfImprovementsField;
        
        private int usedMachineTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KeyFigures bestPlan {
            get {
                return this.bestPlanField;
            }
            set {
                this.bestPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KeyFigures currentPlan {
            get {
                return this.currentPlanField;
            }
            set {
                this.currentPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KeyFigures initialPlan {
            get {
                return this.initialPlanField;
            }
            set {
                this.initialPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int availableMachineTime {
            get {
                return this.availableMachineTimeField;
            }
            set {
                this.availableMachineTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int iterationIndex {
            get {
                return this.iterationIndexField;
            }
            set {
                this.iterationIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfImprovements {
            get {
                return this.numberOfImprovementsField;
            }
            set {
                this.numberOfImprovementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int usedMachineTime {
            get {
                return this.usedMachineTimeField;
            }
            set {
                this.usedMachineTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class DistanceMatrixCalculationProgress : TransientVO {
        
        private DistanceMatrixProgress currentDistanceMatrixProgressField;
        
        private int currentDimaIndexField;
        
        private int dimaIdField;
        
        private int lastDimaIndexField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DistanceMatrixProgress currentDistanceMatrixProgress {
            get {
                return this.currentDistanceMatrixProgressField;
            }
            set {
                this.currentDistanceMatrixProgressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int currentDimaIndex {
            get {
                return this.currentDimaIndexField;
            }
            set {
                this.currentDimaIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int dimaId {
            get {
                return this.dimaIdField;
            }
            set {
                this.dimaIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lastDimaIndex {
            get {
                return this.lastDimaIndexField;
            }
            set {
                this.lastDimaIndexField = value;
            }
        }
    }
}
