/*
 * Turns an XML list of route points into waypoint descriptors and computes routes through a SOAP
 * route service proxy held for the object's lifetime. GetWayPoints reads a "points" XML document
 * and builds one TourPointDesc per child element. When combined transport is on, it pairs "PR+"
 * and "PR-" points through an ID looked up with XLocateWS. CalculateRoute assembles routing
 * options, result list options, toll cost options, a profile XML snippet and caller context
 * properties. If restriction boxes are given, it first calls the service repeatedly, penalising
 * each returned path that IsRestriction finds crossing a box. It then computes the main route plus
 * the requested alternatives, each penalising the earlier ones, and returns them with timings.
 * Errors from the restriction loop go to lastError; errors from the final loop go into each
 * route's exception field.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web.Services;
using System.Web.Services.Protocols;
using XServerWS.XRouteWebReference;

namespace XServerWS
{
    /// <summary>
    /// One instance owns one proxy; the constructors only set its URL, and the owner releases it
    /// with Dispose.
    /// </summary>
    public class XRouteWS
    {
        /// <summary>
        /// Written only by the catch blocks of the restriction loop in CalculateRoute and never
        /// cleared, so it keeps the most recent message across calls; empty until the first
        /// failure.
        /// </summary>
        private string lastError="";
        /// <summary>
        /// Created when the object is built, so both constructors only have to point it at a URL.
        /// </summary>
        private XServerWS.XRouteWebReference.XRouteWSService wsRoute = new XServerWS.XRouteWebReference.XRouteWSService();

        /// <summary>
        /// The URL is used exactly as given, with no path appended.
        /// </summary>
        public XRouteWS(string url)
        {
            wsRoute.Url = url;
        }

        public XRouteWS(string host, int port)
        {
            wsRoute.Url = string.Format("http://{0}:{1}/xroute/ws/XRoute", host, port);
        }

        /// <summary>
        /// Releases the proxy; the object should not be used for further calls afterwards.
        /// </summary>
        public void Dispose()
        {
            wsRoute.Dispose();
        }

        /// <summary>
        /// Returns the last stored error text, or an empty string if no call has failed yet.
        /// </summary>
        public String GetLastError()
        {
            return lastError;
        }

        /// <summary>
        /// Expects XML whose root element is "points", with one child element per stop carrying
        /// "lon" and "lat", plus "type" when combined transport is on. The result holds one entry
        /// per child node, in document order. A missing attribute that is read makes the method
        /// throw.
        /// </summary>
        public TourPointDesc[] GetWayPoints(string routePoints, RouteOptions routeOptions)
        {
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities named in the
            // input.
            xDoc.XmlResolver = null;
            xDoc.LoadXml(routePoints);

            // The copy goes to a Temp folder beside the folder that holds the running assembly,
            // e.g. "<bin>\..\Temp\routePoints.xml".
            string workingDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string xmlPath = workingDirectory + "\\..\\Temp\\routePoints.xml";
            // The saved copy is not read back here; any exception is swallowed so that a missing
            // or unwritable folder does not stop routing.
            try
            {
                xDoc.Save(xmlPath);
            }
            catch
            {
            }

            // Selects the root element only if it is named "points"; with any other root name
            // pNode is null and the next line throws.
            XmlNode pNode = xDoc.SelectSingleNode("points");
            TourPointDesc[] wayPoints = new TourPointDesc[pNode.ChildNodes.Count];
            // Carries state between iterations: a "PR+" point sets it, and the next "PR-" point
            // copies it and resets it to null.
            String combinedTransportID=null;

            for (int i = 0; i < pNode.ChildNodes.Count; i++)
            {
                wayPoints[i] = new TourPointDesc();
                // Every point is linked to the network automatically, whatever its type.
                wayPoints[i].linkType = LinkType.AUTO_LINKING;

                //transport kombinowany
                if (routeOptions.UseCombinedTransport && pNode.ChildNodes[i].Attributes["type"].Value == "PR+")
                {
                    //oblicz id transp. koblin.
                    XLocateWS wsLocate = new XLocateWS(routeOptions.LocateHost, Convert.ToInt32(routeOptions.LocatePort));
                    // A "PR+" point gets a new locate client built from LocateHost and LocatePort,
                    // which is converted to int. The point's lon/lat find the combined transport
                    // ID, and the point itself receives no coordinates, only the ID and via type.
                    combinedTransportID = wsLocate.FindCombinedTransportByLocation(Convert.ToDouble(pNode.ChildNodes[i].Attributes["lon"].Value.ToString()), Convert.ToDouble(pNode.ChildNodes[i].Attributes["lat"].Value.ToString()));
                    wayPoints[i].combinedTransportID = combinedTransportID;

                    // Marks the stop as a combined transport via point so the route service treats
                    // it as a transfer rather than a plain coordinate.
                    wayPoints[i].viaType = new XServerWS.XRouteWebReference.ViaType();
                    wayPoints[i].viaType.viaType=ViaTypeEnum.COMBINED_TRANSPORT;
                    wsLocate.Dispose();
                }
                else
                {
                    // All other points, including "PR-", get a single wrapped coordinate.
                    wayPoints[i].wrappedCoords = new Point[1];
                    wayPoints[i].wrappedCoords[0] = new Point();
                    wayPoints[i].wrappedCoords[0].point = new PlainPoint();

                    // In OG_GEODECIMAL mode the input values are treated as Mercator, converted,
                    // then divided by 100000. For example, a converted x of 1234567 becomes
                    // 12.34567.
                    if (routeOptions.coordFormat == "OG_GEODECIMAL")
                    {
                        double x,y;
                        Transformation.Mercator_2_GeoDecimal(Convert.ToDouble(pNode.ChildNodes[i].Attributes["lon"].Value.ToString()), Convert.ToDouble(pNode.ChildNodes[i].Attributes["lat"].Value.ToString()),out x,out y);
                        wayPoints[i].wrappedCoords[0].point.x = x/100000;
                        wayPoints[i].wrappedCoords[0].point.y = y/100000;
                    }
                    else
                    {
                        wayPoints[i].wrappedCoords[0].point.x = Convert.ToDouble(pNode.ChildNodes[i].Attributes["lon"].Value.ToString());
                        wayPoints[i].wrappedCoords[0].point.y = Convert.ToDouble(pNode.ChildNodes[i].Attributes["lat"].Value.ToString());

                    }
                }
                //transport kombinowany - wyjscie
                if (routeOptions.UseCombinedTransport && pNode.ChildNodes[i].Attributes["type"].Value == "PR-")
                {
                    // A "PR-" exit point takes the ID of the most recent "PR+" and clears it; with
                    // no earlier "PR+" the ID is null.
                    wayPoints[i].combinedTransportID = combinedTransportID;
                    combinedTransportID = null;
                }

                // The same fuzzy radius from routeOptions.distance is applied to every point.
                wayPoints[i].fuzzyRadius = routeOptions.distance;
            }
            return wayPoints;
        }

        /// <summary>
        /// Asks the service only for route summary data; the three other request parts are sent as
        /// null.
        /// </summary>
        public RouteInfo CalculateRouteInfo(WaypointDesc[] wayPoints)
        {
            // This is a process-wide setting: later HTTP POSTs send their body without waiting for
            // a 100-Continue reply.
            System.Net.ServicePointManager.Expect100Continue = false;
            XServerWS.XRouteWebReference.RouteInfo routeInfo = wsRoute.calculateRouteInfo(wayPoints, null, null, null);
            return routeInfo;
        }

        /// <summary>
        /// Returns altRoutes + 1 entries, the main route first. Each entry holds either a route or
        /// a SOAP error message; exceptions of other types from the final loop propagate to the
        /// caller. With restrictions, up to 30 extra service calls run before the final loop.
        /// </summary>
        public List<MyExtendedRoute> CalculateRoute(WaypointDesc[] wayPoints, RouteOptions routeOptions)
        {
            // Start of the preparation period; prepareTime covers from here to calcStart, which
            // includes the whole restriction loop.
            DateTime prepareStart = DateTime.Now;
            List<MyExtendedRoute> routes = new List<MyExtendedRoute>();

            List<XServerWS.XRouteWebReference.RoutingOption> lrOptions = new List<XServerWS.XRouteWebReference.RoutingOption>();

            // Values 0 and 1 build the routing option list. Value 2 leaves it empty, and its
            // service calls pass null instead, relying on the profile built further down.
            if (routeOptions.PASS_VEHICLE_PARAMETERS_METHOD < 2)
            {
                //ROUTING OPTIONS
                string routeEditorOptions = "MAX_HEIGHT=" + routeOptions.height.ToString()
                                + ",MAX_WIDTH=" + routeOptions.width.ToString()
                                + ",MAX_LENGTH=" + routeOptions.trailerLength.ToString()
                                + ",MAX_WEIGHT=" + (routeOptions.weight + routeOptions.trailerWeight).ToString()
                                + ",MAX_AXLE_LOAD=" + routeOptions.axleLoad.ToString();


                // routeEditorOptions, built just above, joins the vehicle limits into one string.
                // For example, height 4, width 2.5, trailerLength 13, weight 7500, trailerWeight
                // 32500 and axleLoad 11500 give
                // "MAX_HEIGHT=4,MAX_WIDTH=2.5,MAX_LENGTH=13,MAX_WEIGHT=40000,MAX_AXLE_LOAD=11500".
                RoutingOption language = new RoutingOption();
                language.parameter = RoutingParameter.ROUTE_LANGUAGE;
                // The language is fixed to English regardless of routeOptions.
                language.value = "EN";

                RoutingOption enableolRoadEditor = new RoutingOption();
                enableolRoadEditor.parameter = RoutingParameter.ENABLE_ROADEDITOR;
                enableolRoadEditor.value = "true";

                RoutingOption roadEditorLayerName = new RoutingOption();
                roadEditorLayerName.parameter = RoutingParameter.ROADEDITOR_LAYERNAME;
                roadEditorLayerName.value = routeOptions.reLayer;

                RoutingOption roadEditorAdditionalOptions = new RoutingOption();
                roadEditorAdditionalOptions.parameter = RoutingParameter.ROADEDITOR_ADDITIONAL_OPTIONS;
                roadEditorAdditionalOptions.value = routeEditorOptions;


                RoutingOption optimization = new RoutingOption();
                optimization.parameter = RoutingParameter.OPTIMIZATION;
                // Sent as the enum or number's ToString text.
                optimization.value = routeOptions.optimization.ToString();

                RoutingOption avoidFerries = new RoutingOption();
                avoidFerries.parameter = RoutingParameter.AVOID_FERRIES;
                // "0" leaves ferries unpenalised, while "2500" is the penalty used when ferries
                // are not wanted.
                if (routeOptions.useFerries)
                {
                    avoidFerries.value = "0";
                }
                else
                {
                    avoidFerries.value = "2500";
                }

                RoutingOption avoidHighways = new RoutingOption();
                avoidHighways.parameter = RoutingParameter.AVOID_HIGHWAYS;
                // Motorways follow the same rule as ferries: "0" when allowed, "2500" when not.
                if (routeOptions.useMotoways)
                {
                    avoidHighways.value = "0";
                }
                else
                {
                    avoidHighways.value = "2500";
                }

                RoutingOption speedProfiel = new RoutingOption();
                speedProfiel.parameter = RoutingParameter.SPEED_PROFILE;
                // An empty or null speed profile falls back to a fixed list of sixteen
                // comma-separated values.
                if (String.IsNullOrEmpty(routeOptions.speedProfile))
                {
                    speedProfiel.value = "80,55,65,30,55,23,45,20,40,18,30,15,12,17,6,4";
                }
                else
                {
                    speedProfiel.value = routeOptions.speedProfile;
                }

                RoutingOption countryEncoding = new RoutingOption();
                countryEncoding.parameter = RoutingParameter.COUNTRY_ENCODING;
                countryEncoding.value = "ISO2";

                RoutingOption excludeCountries = new RoutingOption();
                excludeCountries.parameter = RoutingParameter.EXCLUDE_COUNTRIES;
                // Joins the country codes with commas, e.g. ["DE","AT"] gives "DE,AT". The value
                // starts null, and appending to null yields just the first code. An empty list
                // leaves it null, and the option is then not added.
                int iCnt = 0;
                foreach (string country in routeOptions.excludeCountries)
                {
                    if (iCnt == 0)
                    {
                        excludeCountries.value += country;
                    }
                    else
                    {
                        excludeCountries.value += "," + country;
                    }
                    iCnt++;
                }

                RoutingOption time = new RoutingOption();
                time.parameter = RoutingParameter.START_TIME;
                // The offset is written literally as "+00:00" whatever the kind of startTime, e.g.
                // a start at 08:30:00 ends in "T08:30:00+00:00".
                time.value = routeOptions.startTime.ToString("yyyy-MM-ddTHH:mm:ss+00:00");

                RoutingOption isDestTime = new RoutingOption();
                isDestTime.parameter = RoutingParameter.IS_DESTTIME;
                // Sent as lowercase "true" or "false".
                isDestTime.value = routeOptions.isDestTime.ToString().ToLower();

                RoutingOption timeRE = new RoutingOption();
                timeRE.parameter = RoutingParameter.START_TIME_ROADEDITOR;
                // The road editor receives the same timestamp as the routing start time.
                timeRE.value = routeOptions.startTime.ToString("yyyy-MM-ddTHH:mm:ss+00:00");



                RoutingOption roadEditorAdditionalOptions2 = null;
                // A malus5 above -100 produces "DIR_OPT_COND_MALUS5=<value>", e.g. malus5 20 gives
                // "DIR_OPT_COND_MALUS5=20". It is sent only in method 0 with the road editor
                // enabled.
                if (routeOptions.malus5 > -100)
                {
                    roadEditorAdditionalOptions2 = new RoutingOption();
                    roadEditorAdditionalOptions2.parameter = RoutingParameter.ROADEDITOR_ADDITIONAL_OPTIONS;
                    roadEditorAdditionalOptions2.value = "DIR_OPT_COND_MALUS5=" + routeOptions.malus5;
                }

                
                RoutingOption allowSegmentViolations = null;
                RoutingOption costSegmentViolations = null;
                // Both options are created together, and only for map versions above 114, so they
                // are always added as a pair.
                if (routeOptions.ALLOW_SEGMENT_VIOLATIONS && routeOptions.mapVersion > 114)
                {
                    allowSegmentViolations = new RoutingOption();
                    allowSegmentViolations.parameter = RoutingParameter.ALLOW_SEGMENT_VIOLATIONS;
                    allowSegmentViolations.value = "true";
                    costSegmentViolations = new RoutingOption();
                    costSegmentViolations.parameter = RoutingParameter.COST_OF_SEGMENT_VIOLATIONS;
                    costSegmentViolations.value = routeOptions.COST_OF_SEGMENT_VIOLATIONS.ToString();
                }

                RoutingOption geoDataSourceLayer = null;
                if (!String.IsNullOrEmpty(routeOptions.GEODATASOURCE_LAYER))
                {
                    geoDataSourceLayer = new RoutingOption();
                    geoDataSourceLayer.parameter = RoutingParameter.GEODATASOURCE_LAYER;
                    geoDataSourceLayer.value = routeOptions.GEODATASOURCE_LAYER;
                    
                }

                // These six options are sent for every call in methods 0 and 1; the rest depend on
                // the conditions below.
                lrOptions.Add(time);
                lrOptions.Add(isDestTime);
                lrOptions.Add(language);
                lrOptions.Add(optimization);
                lrOptions.Add(avoidFerries);
                lrOptions.Add(avoidHighways);

                
                // The speed profile is left out when a traffic incidents layer is set; the second
                // test is already true inside this block.
                if (String.IsNullOrEmpty(routeOptions.TrafficIncidents_LAYER) && routeOptions.PASS_VEHICLE_PARAMETERS_METHOD<2)
                { 
                    lrOptions.Add(speedProfiel);
                }
                lrOptions.Add(countryEncoding);
                // Only a non-empty list is sent, so a null value never reaches the service.
                if (routeOptions.excludeCountries.Count > 0)
                {

                    lrOptions.Add(excludeCountries);
                }

                //segment violations options.
                if (allowSegmentViolations != null)
                {
                    lrOptions.Add(allowSegmentViolations);
                    lrOptions.Add(costSegmentViolations);
                   
                }

                if (geoDataSourceLayer != null && routeOptions.PASS_VEHICLE_PARAMETERS_METHOD<2)
                {
                    lrOptions.Add(geoDataSourceLayer);
                }

                // The road editor start time is added whenever the editor is enabled. Method 0
                // also sends the malus and vehicle-limit strings, while method 1 passes those
                // limits through the profile XML instead. The layer options follow only for a
                // non-empty layer name.
                if (routeOptions.enable_routeEditor && routeOptions.PASS_VEHICLE_PARAMETERS_METHOD < 2)
                {
                    lrOptions.Add(timeRE);
                    if (routeOptions.PASS_VEHICLE_PARAMETERS_METHOD == 0)
                    {
                        if (roadEditorAdditionalOptions2 != null)
                        {
                            lrOptions.Add(roadEditorAdditionalOptions2);
                        }
                        lrOptions.Add(roadEditorAdditionalOptions);
                    }                    

                    if (routeOptions.reLayer != "")
                    {
                        lrOptions.Add(enableolRoadEditor);
                        lrOptions.Add(roadEditorLayerName);
                    }
                }
            }

            // In method 2 this array is empty and is not passed to the service; those calls send
            // null.
            XServerWS.XRouteWebReference.RoutingOption[] rOptions = lrOptions.ToArray();


            // specifies the properties that are included in the result list    

            //ResultListOptions

            XServerWS.XRouteWebReference.ResultListOptions resList = new XServerWS.XRouteWebReference.ResultListOptions();
            // Both are requested for every call; IsRestriction reads the polygon points of each
            // returned route.
            resList.totalRectangle = true;
            resList.polygon = true;

            // Route details add manoeuvres, texts and segments at the most detailed level.
            if (routeOptions.routeDetails)
            {
                resList.manoeuvres = true;
                resList.texts = true;
                resList.segments = true;
                resList.detailLevel=XServerWS.XRouteWebReference.DetailLevel.ALL;
            }

            //Add binaryPathDesc for restrictions and alternative routes
            if (routeOptions.altRoutes > 0 || routeOptions.restrictions.Count > 0)
            {
                // The binary path of a returned route is reused as an exception path, both to
                // penalise routes crossing a restriction and to push alternatives away from
                // earlier routes.
                resList.binaryPathDesc = true;
            }

            if (routeOptions.restrictions.Count > 0)
            {
                // Restriction checking depends on the polygon, so it stays requested whenever
                // restrictions exist.
                resList.polygon = true;
            }


            XServerWS.XRouteWebReference.CountryInfoVehicleOptions tollCostsOptions = null;
            // The options object is created even when toll costs are off, so the service always
            // receives a non-null object, with default fields in that case.
            tollCostsOptions = new XServerWS.XRouteWebReference.CountryInfoVehicleOptions();
            // Tolls are calculated in detail and per part; allEuro follows calculateMautInEuro.
            if (routeOptions.calculateMaut)
            {
                tollCostsOptions.allEuro = routeOptions.calculateMautInEuro;
                tollCostsOptions.detailedTollCosts = true;
                tollCostsOptions.calculatePartTollCosts = true;



                //CountryInfoVehicleOptions

                List<XServerWS.XRouteWebReference.VehicleOption> lvehicleOptions = new List<XServerWS.XRouteWebReference.VehicleOption>();

                // Vehicle options are filled only for methods 0 and 1; in method 2 wrappedOptions
                // ends up an empty array.
                if (routeOptions.PASS_VEHICLE_PARAMETERS_METHOD < 2)
                {
                    XServerWS.XRouteWebReference.VehicleOption typeOption = new XServerWS.XRouteWebReference.VehicleOption();
                    typeOption.parameter = XServerWS.XRouteWebReference.VehicleParameter.TYPE;
                    // The vehicle type is fixed to "TRL" for every request.
                    typeOption.value = "TRL";
                    lvehicleOptions.Add(typeOption);

                    XServerWS.XRouteWebReference.VehicleOption pLength = null;
                    // Each dimension or weight below is sent only when it is positive, so zero
                    // means "not given".
                    if (routeOptions.trailerLength > 0)
                    {
                        pLength = new XServerWS.XRouteWebReference.VehicleOption();
                        pLength.parameter = XServerWS.XRouteWebReference.VehicleParameter.LENGTH;
                        pLength.value = routeOptions.trailerLength.ToString();
                        lvehicleOptions.Add(pLength);
                    }

                    XServerWS.XRouteWebReference.VehicleOption pWidth = null;
                    if (routeOptions.width > 0)
                    {
                        pWidth = new XServerWS.XRouteWebReference.VehicleOption();
                        pWidth.parameter = XServerWS.XRouteWebReference.VehicleParameter.WIDTH;
                        pWidth.value = routeOptions.width.ToString();
                        lvehicleOptions.Add(pWidth);
                    }

                    XServerWS.XRouteWebReference.VehicleOption pHeight = null;
                    if (routeOptions.height > 0)
                    {
                        pHeight = new XServerWS.XRouteWebReference.VehicleOption();
                        pHeight.parameter = XServerWS.XRouteWebReference.VehicleParameter.HEIGHT;
                        pHeight.value = routeOptions.height.ToString();
                        lvehicleOptions.Add(pHeight);
                    }

                    XServerWS.XRouteWebReference.VehicleOption pWeight = null;
                    if (routeOptions.weight > 0)
                    {
                        pWeight = new XServerWS.XRouteWebReference.VehicleOption();
                        // routeOptions.weight alone is sent under the TRAILER_WEIGHT parameter.
                        pWeight.parameter = XServerWS.XRouteWebReference.VehicleParameter.TRAILER_WEIGHT;
                        pWeight.value = routeOptions.weight.ToString();
                        lvehicleOptions.Add(pWeight);
                    }

                    XServerWS.XRouteWebReference.VehicleOption pTotalWeight = null;
                    // The total is weight plus trailerWeight, e.g. 7500 + 32500 gives "40000". The
                    // 40000 default for trailerWeight is applied later, so it does not affect this
                    // value.
                    if (routeOptions.weight + routeOptions.trailerWeight > 0)
                    {
                        pTotalWeight = new XServerWS.XRouteWebReference.VehicleOption();
                        pTotalWeight.parameter = XServerWS.XRouteWebReference.VehicleParameter.TOTAL_WEIGHT;
                        pTotalWeight.value = (routeOptions.weight + routeOptions.trailerWeight).ToString();
                        lvehicleOptions.Add(pTotalWeight);
                    }

                    XServerWS.XRouteWebReference.VehicleOption pAxleLoad = null;
                    if (routeOptions.axleLoad > 0)
                    {
                        pAxleLoad = new XServerWS.XRouteWebReference.VehicleOption();
                        pAxleLoad.parameter = XServerWS.XRouteWebReference.VehicleParameter.AXLE_WEIGHT;
                        pAxleLoad.value = routeOptions.axleLoad.ToString();
                        lvehicleOptions.Add(pAxleLoad);
                    }

                    XServerWS.XRouteWebReference.VehicleOption pNoAxles = null;
                    if (routeOptions.axleCount > 0)
                    {
                        pNoAxles = new XServerWS.XRouteWebReference.VehicleOption();
                        pNoAxles.parameter = XServerWS.XRouteWebReference.VehicleParameter.NUMBER_OF_AXLES;
                        pNoAxles.value = routeOptions.axleCount.ToString();
                        lvehicleOptions.Add(pNoAxles);
                    }

                    XServerWS.XRouteWebReference.VehicleOption pEurroClass = new XServerWS.XRouteWebReference.VehicleOption();
                    pEurroClass.parameter = XServerWS.XRouteWebReference.VehicleParameter.EMISSION_CLASS;
                    // Prefixes the class with "EURO_", e.g. "5" gives "EURO_5"; an empty or null
                    // class becomes "EURO_4".
                    if (!string.IsNullOrEmpty(routeOptions.emissionClass))
                    {
                        pEurroClass.value = "EURO_" + routeOptions.emissionClass.ToString();
                    }
                    else
                    {
                        pEurroClass.value = "EURO_4";
                    }

                    lvehicleOptions.Add(pEurroClass);
                }

                // Attached only when toll calculation is on; otherwise the options object keeps
                // its defaults.
                tollCostsOptions.wrappedOptions = lvehicleOptions.ToArray();
            }








            //Profiles

            string emissionClass = "EURO_4";
            // Applies the same EURO_ rule again, this time for the profile XML.
            if (!String.IsNullOrEmpty(routeOptions.emissionClass))
            {
                emissionClass = "EURO_" + routeOptions.emissionClass.ToString();
            }
            string modelType = "default";
            // Maps the four known vehicle names to a parent profile; any other name, including
            // null, keeps "default".
            if (routeOptions.vehicleName == "Slow lorry")
            {
                modelType = "truckslow";
            }
            else if (routeOptions.vehicleName == "Fast lorry")
            {
                modelType = "truckfast";
            }
            else if (routeOptions.vehicleName == "Fast car")
            {
                modelType = "carfast";
            }
            else if (routeOptions.vehicleName == "Slow car")
            {
                modelType = "carslow";
            }


            // The profile is built as a string containing the placeholder words
            // ROADEDITOR_LAYERNAME, MAX_HEIGHT, MAX_WIDTH, MAX_LENGTH, MAX_WEIGHT, LOAD_WEIGHT and
            // EMPTY_WEIGHT, which are replaced with real values after the string is complete.
            string strProfile = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>";
            // The namespace declaration is written only for method 2, whose snippet is later
            // replaced in full by Profil.MakeProfile.
            if (routeOptions.PASS_VEHICLE_PARAMETERS_METHOD == 2)
            {
                strProfile += "<Profile xmlns:ns2=\"http://www.ptv.de/com/ptvag/xserver/engines/xpoidbaccess\" >";
            }
            else
            {
                strProfile += "<Profile>";
            }
            strProfile += "<Common language=\"en\" majorVersion=\"1\" minorVersion=\"0\" />";
            // The routing section fixes a delivery-vehicle segment malus and a turning-ban cost,
            // then opens the additional data rules.
            strProfile += "<Routing majorVersion=\"2\" minorVersion=\"0\">\n" +
    " <Course><BasicDataRules><VehicleSpecific><DeliveryVehicles segmentMalus=\"2500\"/> <AuthorizedVehicles turningBanCost=\"50000\"/></VehicleSpecific> </BasicDataRules><AdditionalDataRules enabled=\"true\" ";
            // The layer name attribute and the vehicle-specific rule are written only when the
            // road editor is on and the method is 1 or 2.
            if (routeOptions.enable_routeEditor && routeOptions.PASS_VEHICLE_PARAMETERS_METHOD>0)
            {
                strProfile += "layerName=\"ROADEDITOR_LAYERNAME\"";
            }
            strProfile += ">";
            if (routeOptions.enable_routeEditor && routeOptions.PASS_VEHICLE_PARAMETERS_METHOD > 0)
            {   
                strProfile +="<VehicleSpecific enabled=\"true\"/>";
            }
            strProfile += "</AdditionalDataRules></Course>\n";
            if (routeOptions.enable_routeEditor && routeOptions.PASS_VEHICLE_PARAMETERS_METHOD > 0)
            {
                // Raises routeOptions.axleLoad to at least 900. Later code in this method,
                // including profildata.axleLoad, sees the raised value.
                if (routeOptions.axleLoad < 900)
                {
                    routeOptions.axleLoad = 900;
                }
                // The vehicle element carries the weight and dimension placeholders plus the axle
                // values and emission class, which are inserted directly.
                strProfile += 
    " <Vehicle><Physical><Axle axleLoad=\""+routeOptions.axleLoad.ToString()+"\" numberOfAxles=\""+routeOptions.axleCount.ToString()+"\"/><Weight emptyWeight=\"EMPTY_WEIGHT\" loadWeight=\"LOAD_WEIGHT\" totalPermittedWeight=\"MAX_WEIGHT\"/><Dimension height=\"MAX_HEIGHT\" length=\"MAX_LENGTH\" width=\"MAX_WIDTH\" /><Drive driveType=\"MOTORIZED\"><Emissions emissionClass=\"" + emissionClass + "\" emissionTechnology=\"NONE\" lowEmissionZoneType=\"GREEN\" /></Drive></Physical><Legal><LegalCondition isAuthorized=\"true\" isDelivery=\"true\" /></Legal><Load hazardousGoodsType=\"NONE\" loadType=\"GOODS\" tunnelRestrictionCode=\"NONE\"></Load></Vehicle>\n";
            }
            strProfile += "</Routing>";
            // A traffic incidents layer adds a feature layer block with time dependency enabled.
            if (!String.IsNullOrEmpty(routeOptions.TrafficIncidents_LAYER))
            {
                strProfile=strProfile+"<FeatureLayer majorVersion=\"1\" minorVersion=\"0\"><GlobalSettings enableTimeDependency=\"true\"/><Themes><Theme id=\"PTV_TrafficIncidents\" enabled=\"true\"><FeatureDescription includeTimeDomain=\"true\" includeLanguageCode=\"true\"><Property id=\"*\" included=\"true\"/><Property id=\"message\" included=\"true\"/></FeatureDescription></Theme></Themes></FeatureLayer>";
            }
            strProfile += "</Profile>";
            // With a null reLayer, String.Replace removes the placeholder, leaving an empty
            // layerName attribute.
            string strProfileFinal = strProfile.Replace("ROADEDITOR_LAYERNAME", routeOptions.reLayer);
            strProfileFinal = strProfileFinal.Replace("MAX_HEIGHT", routeOptions.height.ToString());
            strProfileFinal = strProfileFinal.Replace("MAX_WIDTH", routeOptions.width.ToString());

            // Length counts the trailer only when it is longer than the vehicle. For example,
            // length 6 and trailerLength 13.6 give 19.6, while length 12 and trailerLength 0 give
            // 12.
            if(routeOptions.trailerLength>routeOptions.length)
            {
                strProfileFinal = strProfileFinal.Replace("MAX_LENGTH", (routeOptions.length + routeOptions.trailerLength).ToString());
            }
            else
            {
                strProfileFinal = strProfileFinal.Replace("MAX_LENGTH", routeOptions.length.ToString());
            }
            
            // A missing or non-positive trailer weight is set to 40000 on routeOptions itself.
            // This runs after the toll vehicle options, so they keep the value they were given,
            // while every use below sees 40000.
            if (routeOptions.trailerWeight <= 0)
            {
                routeOptions.trailerWeight = 40000; //ustawiamy max obciazenie lacznie z naczepa
            }
            // For example, weight 7500 with no trailer weight gives 40000 + 7500 = 47500.
            strProfileFinal = strProfileFinal.Replace("MAX_WEIGHT", (routeOptions.trailerWeight+routeOptions.weight).ToString());
            
            // For example, a trailerWeight of 40000 gives a LOAD_WEIGHT of 38000.
            strProfileFinal = strProfileFinal.Replace("LOAD_WEIGHT", (routeOptions.trailerWeight - 2000).ToString()); //dla wersji mobilnej przyjąłem że naczepa z ładunkiem waży (max -2000)
            // For example, a weight of 7500 gives an EMPTY_WEIGHT of 9500.
            strProfileFinal = strProfileFinal.Replace("EMPTY_WEIGHT", ( 2000+routeOptions.weight).ToString()); //dla wersji mobilnej przyjąłem że samochód waży 2000
            strProfileFinal = strProfileFinal.Replace("MAX_AXLE_LOAD", routeOptions.axleLoad.ToString());

            
            // Method 2 replaces the whole string built above with the output of
            // Profil.MakeProfile, filled from the same route options.
            if (routeOptions.PASS_VEHICLE_PARAMETERS_METHOD == 2)
            {
                
                ProfilData profildata = new ProfilData();     
                profildata.dataCompatibilityVersion = 2;
                profildata.parentProfile = modelType;
                profildata.trafficIncidents = routeOptions.TrafficIncidents_LAYER;
                if (routeOptions.enable_routeEditor)
                {
                    profildata.routeEditor = routeOptions.reLayer;
                }
                profildata.emissionClass = routeOptions.emissionClass;
                // An empty weight is set only for the "truckslow" and "default" models; the
                // trailer empty weight is fixed for all of them.
                if(modelType =="truckslow" || modelType=="default")
                {
                    profildata.emptyWeight = 8200;
                }                
                // Uses trailerWeight after the 40000 default, so permittedWeight is at least 40000
                // plus weight.
                profildata.permittedWeight = routeOptions.trailerWeight + routeOptions.weight;
                profildata.loadWeight = routeOptions.trailerWeight;
                profildata.axleLoad = routeOptions.axleLoad;
                profildata.numberOfAxles = routeOptions.axleCount;
                profildata.trailerEmptyWeight = 6300;
                profildata.height = routeOptions.height;
                if(routeOptions.trailerLength>routeOptions.length)
                {
                    profildata.length = routeOptions.length + routeOptions.trailerLength;
                }
                else
                {
                    profildata.length = routeOptions.length;
                }
                profildata.width = routeOptions.width;
                profildata.allowSegmentViolation = routeOptions.ALLOW_SEGMENT_VIOLATIONS;
                profildata.costSegmentViolation = routeOptions.COST_OF_SEGMENT_VIOLATIONS;
                profildata.useFerries = routeOptions.useFerries;
                profildata.optimization = routeOptions.optimization;                
                strProfileFinal = Profil.MakeProfile(profildata);
            }


            //CallerContextProperties
            List<XServerWS.XRouteWebReference.CallerContextProperty> lcCallerContext = new List<XServerWS.XRouteWebReference.CallerContextProperty>();

            //zwracaj wkb i plain geometry
            XServerWS.XRouteWebReference.CallerContextProperty cResGeom = new XServerWS.XRouteWebReference.CallerContextProperty();
            // Asks the service for geometry as both WKB and plain coordinates.
            cResGeom.key = "ResponseGeometry";
            cResGeom.value = "WKB,PLAIN";

            //system wsp., ustawiany w opcjach programu
            XServerWS.XRouteWebReference.CallerContextProperty cCoordFmt = new XServerWS.XRouteWebReference.CallerContextProperty();
            cCoordFmt.key = "CoordFormat";
            // Any coordFormat other than "OG_GEODECIMAL" is sent as "PTV_MERCATOR".
            if (routeOptions.coordFormat == "OG_GEODECIMAL")
            {
                cCoordFmt.value = "OG_GEODECIMAL";
            }
            else
            {
                cCoordFmt.value = "PTV_MERCATOR";
            }
            
            XServerWS.XRouteWebReference.CallerContextProperty cProperty2 = new XServerWS.XRouteWebReference.CallerContextProperty();            
            XServerWS.XRouteWebReference.CallerContextProperty cProperty = new XServerWS.XRouteWebReference.CallerContextProperty();


            // Holds the profile snippet; cProperty2 names the parent profile chosen from the
            // vehicle name.
            cProperty.key = "ProfileXMLSnippet";
            cProperty.value = strProfileFinal;
            cProperty2.key = "Profile";
            cProperty2.value = modelType;


            lcCallerContext.Add(cResGeom);
            lcCallerContext.Add(cCoordFmt);
            // The snippet is sent only when the road editor is on with method 1 or 2, or when a
            // traffic layer is set, and the profile name is added only in method 2. In every other
            // case the built snippet goes unused.
            if ((routeOptions.enable_routeEditor && (routeOptions.PASS_VEHICLE_PARAMETERS_METHOD > 0)) || !string.IsNullOrEmpty(routeOptions.TrafficIncidents_LAYER))
            {
                if (routeOptions.PASS_VEHICLE_PARAMETERS_METHOD == 2)
                {
                    lcCallerContext.Add(cProperty2);
                }
                lcCallerContext.Add(cProperty);
            }

            XServerWS.XRouteWebReference.CallerContext properties = new XServerWS.XRouteWebReference.CallerContext();
            properties.wrappedProperties = lcCallerContext.ToArray();

            // Collects penalty paths from both the restriction loop and earlier alternatives; it
            // is the only exception list the final calls receive.
            List<XServerWS.XRouteWebReference.ExceptionPath> lepExceptions = new List<XServerWS.XRouteWebReference.ExceptionPath>();

            //restrykcje

            List<XServerWS.XRouteWebReference.ExceptionPath> lepRestrictions = new List<XServerWS.XRouteWebReference.ExceptionPath>();


            //restrictions.
            for (int i = 0; i < routeOptions.restrictions.Count; i++)
            {

                // Each restriction becomes an exception path with relMalus -99. It is added to the
                // list before being filled, which works because the list stores a reference.
                XServerWS.XRouteWebReference.ExceptionPath epException = new XServerWS.XRouteWebReference.ExceptionPath();
                lepRestrictions.Add(epException);
                epException.polyline = new XServerWS.XRouteWebReference.LineString();
                epException.polyline.lineString = new PlainLineString();
                // IsRestriction reads points [0] and [2] of this line, so each restriction needs
                // at least three points.
                epException.polyline.lineString.wrappedPoints = routeOptions.restrictions[i].points.ToArray();
                epException.relMalus = -99;

            }

            // While checking restrictions, only standard detail is requested; full detail is
            // restored after the loop if routeDetails is set.
            if (lepRestrictions.Count > 0)
            {
                resList.manoeuvres = false;
                resList.texts = false;
                resList.segments = false;
                resList.detailLevel = XServerWS.XRouteWebReference.DetailLevel.STANDARD;

                // Only the first countRes entries are restriction boxes; entries added in the loop
                // are penalty paths with no polyline, so IsRestriction must not look past this
                // count.
                int countRes = lepRestrictions.Count;

                    XServerWS.XRouteWebReference.ExtendedRoute routeRes = null;

                    bool isRestriction = false;

                    int countIteration = 0;

                    // Each pass computes a route. If that route enters any box, its path is added
                    // with malus 2500 to both lists and the route is computed again, for at most
                    // 30 passes. The routes from this loop are discarded; only the collected
                    // penalties carry forward.
                    do
                    {
                        countIteration++;

                        if (routeOptions.PASS_VEHICLE_PARAMETERS_METHOD == 2)
                        {
                            // 600000 ms is ten minutes; the timeout stays set on the proxy for
                            // every later call.
                            int timeout = 600000; 
                            wsRoute.Timeout = timeout;
                            try
                            {
                                System.Net.ServicePointManager.Expect100Continue = false;
                                routeRes = wsRoute.calculateExtendedRoute(wayPoints, null, lepRestrictions.ToArray(), resList, tollCostsOptions, properties);
                            }
                            catch (Exception ex)
                            {
                                // On failure routeRes keeps the previous pass's value, or null on
                                // the first pass, and IsRestriction then judges that value.
                                lastError = "[calculateExtendedRoute PASS=2] - Błąd podczas obliczania funkcji trasy" + ex.Message;
                            }
                        }
                        else
                        {
                            try
                            {
                                System.Net.ServicePointManager.Expect100Continue = false;
                                routeRes = wsRoute.calculateExtendedRoute(wayPoints, rOptions, lepRestrictions.ToArray(), resList, tollCostsOptions, properties);
                            }
                            catch (Exception ex)
                            {
                                lastError = "[calculateExtendedRoute PASS<>2] - Błąd podczas obliczania funkcji trasy" + ex.Message;
                            }
                            
                        }
                        // A null route counts as not restricted, which ends the loop.
                        isRestriction = IsRestriction(routeRes, lepRestrictions, countRes);
                        if (isRestriction)
                        {
                            XServerWS.XRouteWebReference.ExceptionPath e = new XServerWS.XRouteWebReference.ExceptionPath();
                            lepExceptions.Add(e);
                            lepRestrictions.Add(e);
                            // Penalises the route that crossed a box so that the next pass is
                            // steered away from it.
                            e.binaryPathDesc = routeRes.route.binaryPathDesc;
                            e.relMalus = 2500;
                        }

                    } while (isRestriction && countIteration < 30);

                    // Restores the full detail level for the final calculations.
                    if (routeOptions.routeDetails)
                    {
                        resList.manoeuvres = true;
                        resList.texts = true;
                        resList.segments = true;
                        resList.detailLevel = XServerWS.XRouteWebReference.DetailLevel.ALL;
                    }
            }


            //*** exceptions path ***
            DateTime calcStart = DateTime.Now;
            // Pass 0 is the main route, and each further pass is one alternative, so altRoutes 2
            // gives three entries.
            for (int altPoint = 0; altPoint < routeOptions.altRoutes + 1; altPoint++)
            {
                if (altPoint > 0)
                {
                    // Before alternative k, every earlier route i < k is added again. With
                    // altRoutes 2, pass 1 adds route 0, and pass 2 adds routes 0 and 1, so the
                    // list then holds route 0 twice.
                    for (int i = 0; i < altPoint; i++)
                    {
                        // Earlier passes that failed have no route and are skipped.
                        if (routes[i].route == null)
                        {
                            continue;
                        }
                        XServerWS.XRouteWebReference.ExceptionPath e = new XServerWS.XRouteWebReference.ExceptionPath();
                        lepExceptions.Add(e);
                        e.binaryPathDesc = routes[i].route.route.binaryPathDesc;
                        e.relMalus = 2500;
                    }
                }

                DateTime calcRouteStart = DateTime.Now;

                MyExtendedRoute route = new MyExtendedRoute();

                if (routeOptions.PASS_VEHICLE_PARAMETERS_METHOD == 2)
                {
                    System.Net.ServicePointManager.Expect100Continue = false;                    
                    try
                    {
                        // Only SoapException is caught and stored on the route; any other
                        // exception leaves CalculateRoute.
                        route.route = wsRoute.calculateExtendedRoute(wayPoints, null, lepExceptions.ToArray(),resList, tollCostsOptions, properties);
                    }
                    catch (SoapException exSoap)
                    {
                        route.exception = (String)exSoap.Message;
                    }

                }
                else
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                    try
                    {
                        route.route = wsRoute.calculateExtendedRoute(wayPoints, rOptions, lepExceptions.ToArray(), resList, tollCostsOptions, properties);
                    }
                    catch (SoapException ex)
                    {
                        route.exception = "calculateExtendedRoute: " + ex.Message;
                    }

                }

                DateTime calcRouteEnd = DateTime.Now;
                // Ticks are 100 ns, so dividing by 1e7 gives seconds, e.g. 25,000,000 ticks become
                // 2.5 s.
                route.calculationTime = (float)(calcRouteEnd.Ticks - calcRouteStart.Ticks) / (1e7f);
                // calcStart is fixed before the loop, so every route reports the same preparation
                // time.
                route.prepareTime = (float)(calcStart.Ticks - prepareStart.Ticks) / (1e7f);
                routes.Add(route);
            }
            
            return routes;
        }


        /// <summary>
        /// Treats wrappedPoints[0] and [2] of each of the first count paths as opposite corners of
        /// a box: [0] with the smaller x and larger y, [2] with the larger x and smaller y. It
        /// returns true at the first route polygon point strictly inside any box. For example, with
        /// corners (10,50) and (20,40), the point (15,45) is inside, but (10,45), on the edge, is
        /// not.
        /// </summary>
        public bool IsRestriction(XServerWS.XRouteWebReference.ExtendedRoute route, List<XServerWS.XRouteWebReference.ExceptionPath> ex, int count)
        {
            if (route == null)
            {
                return false;
            }

            PlainPoint[] points = route.route.polygon.lineString.wrappedPoints;
            for (int i = 0; i < count; i++)
            {
                PlainPoint PointXY = ex[i].polyline.lineString.wrappedPoints[0];
                PlainPoint PointYX = ex[i].polyline.lineString.wrappedPoints[2];
                for (int j = 0; j < points.Length; j++)
                {
                    if (points[j].x > PointXY.x &&
                        points[j].x < PointYX.x &&
                        points[j].y < PointXY.y &&
                        points[j].y > PointYX.y)
                    {
                        return true;
                    }
                }
            }
            return false;
        }



    }
}
