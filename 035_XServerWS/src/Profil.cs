/*
 * Builds an XML routing profile as text from a ProfilData object, writing nodes into the doc
 * inherited from ProfilBase through its AddElement and AddAttribute helpers. MakeProfile puts the
 * input into a new instance and calls DoProfile. DoProfile loads an empty Profile root, sets two
 * root attributes from the input, then runs FeatureLayer and Routing in that order. Most values
 * are fixed. The input supplies the versions, the optional traffic incident and route editor
 * switches, the optimization weighting, segment violation settings, ferry use, emission class and
 * the vehicle's weights, axles and dimensions. The finished document is returned with a line break
 * between adjacent tags.
 */
using System;
using System.Xml;

namespace XServerWS
{
    public class Profil : ProfilBase
    {
        /// <summary>
        /// Input for the build, set only by MakeProfile in this code; DoProfile, FeatureLayer and
        /// Routing read it, so with it unset they throw a NullReferenceException at the first field
        /// access.
        /// </summary>
        private ProfilData profil;

        /// <summary>
        /// A new instance per call means the profil field is never shared between two builds.
        /// </summary>
        public static string MakeProfile(ProfilData profil)
        {
            Profil p = new Profil();
            p.profil = profil;
            return p.DoProfile();
        }

        /// <summary>
        /// LoadXml replaces any earlier content of doc, so calling this again on the same instance
        /// rebuilds the profile from scratch rather than appending a second set of sections.
        /// </summary>
        public string DoProfile()
        {
            // The skeleton fixes the UTF-8 declaration and declares the xsd and xsi prefixes on an
            // empty Profile root, which is the doc.DocumentElement that FeatureLayer and Routing
            // later add to.
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Profile xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" />");

            XmlElement root = doc.DocumentElement;
            // Both root attributes come straight from the input; FeatureLayer and Routing then run
            // in this order, which is the order their sections appear under the root.
            AddAttribute(root, "dataCompatibilityVersion", profil.dataCompatibilityVersion);
            AddAttribute(root, "parent", profil.parentProfile);
            FeatureLayer();
            Routing();
            // The parent of the document element is the document itself, so this OuterXml includes
            // the XML declaration as well as the root element.
            string profile = doc.DocumentElement.ParentNode.OuterXml;
            // Puts a line break between each pair of adjacent tags, e.g. "<Profile><FeatureLayer>"
            // becomes "<Profile>" and "<FeatureLayer>" on separate lines; any text or spacing
            // between two tags leaves that spot unchanged.
            return profile.Replace("><", ">\n<");
        }

        #region Feature Layer

        /// <summary>
        /// Writes FeatureLayer version 1.0 with global settings that turn time dependency on and
        /// vehicle dependency off, two named parameters, and a Themes list that always holds the
        /// truck attributes theme and sometimes the traffic incidents theme.
        /// </summary>
        public void FeatureLayer()
        {
            XmlElement featureLayer = AddElement(doc.DocumentElement, "FeatureLayer");
            AddAttribute(featureLayer, "majorVersion", 1);
            AddAttribute(featureLayer, "minorVersion", 0);

            //Settings
            XmlElement settings = AddElement(featureLayer, "GlobalSettings");
            AddAttribute(settings, "enableTimeDependency", true);
            AddAttribute(settings, "enableVehicleDependency", false);

            // Each parameter is its own element; reusing the parameter variable only changes which
            // element the following calls write to.
            XmlElement parameter = AddElement(settings, "Parameter");
            AddAttribute(parameter, "name", "preferredRouteBonus");
            AddAttribute(parameter, "value", -75);

            parameter = AddElement(settings, "Parameter");
            AddAttribute(parameter, "name", "avoidedRouteMalus");
            AddAttribute(parameter, "value", 2500);

            //Column Layers
            XmlElement themes = AddElement(featureLayer, "Themes");
            TruckAttributes(themes);

            // Only whether trafficIncidents is non-empty matters and its text is never written:
            // any non-empty value adds the theme after the truck attributes, while null or an
            // empty string leaves it out.
            if( !string.IsNullOrEmpty(profil.trafficIncidents) == true) 
                TrafficIncidents(themes);
        }

        /// <summary>
        /// Adds an enabled theme with priority level 100 whose hazardous goods, hazardous to waters
        /// and combustibles values are all written as 0, whatever the input.
        /// </summary>
        public void TruckAttributes(XmlElement element)
        {
            XmlElement theme = AddElement(element, "Theme");
            AddAttribute(theme, "id", "PTV_TruckAttributes");
            AddAttribute(theme, "enabled", true);
            AddAttribute(theme, "priorityLevel", 100);

            XmlElement pv = AddElement(theme, "PropertyValue");
            AddAttribute(pv, "id", "hazardousGoods");
            AddAttribute(pv, "value", 0);

            pv = AddElement(theme, "PropertyValue");
            AddAttribute(pv, "id", "hazardousToWaters");
            AddAttribute(pv, "value", 0);

            pv = AddElement(theme, "PropertyValue");
            AddAttribute(pv, "id", "combustibles");
            AddAttribute(pv, "value", 0);
        }
        /// <summary>
        /// Adds an enabled theme whose feature description asks for time domain and language code
        /// and includes two properties, the wildcard id and message.
        /// </summary>
        public void TrafficIncidents(XmlElement element)
        {
            XmlElement theme = AddElement(element, "Theme");
            AddAttribute(theme, "id", "PTV_TrafficIncidents");
            AddAttribute(theme, "enabled", true);

            XmlElement fd = AddElement(theme, "FeatureDescription");
            AddAttribute(fd, "includeTimeDomain", true);
            AddAttribute(fd, "includeLanguageCode", true);

            XmlElement prop = AddElement(fd, "Property");
            AddAttribute(prop, "id", "*");
            AddAttribute(prop, "included", true);

            prop = AddElement(fd, "Property");
            AddAttribute(prop, "id", "message");
            AddAttribute(prop, "included", true);
            
        }
        #endregion

        #region Routing Layer
        /// <summary>
        /// Writes Routing version 2.0 with Waypoint, Algorithm, Course and Vehicle children. The
        /// input affects only the course weighting, the violations, the ferry malus, the route
        /// editor layer, the emission class and the vehicle's weight, axle and dimension figures.
        /// </summary>
        public void Routing()
        {
            XmlElement routing = AddElement(doc.DocumentElement, "Routing");
            AddAttribute(routing, "majorVersion", 2);
            AddAttribute(routing, "minorVersion", 0);

            // These three children are created before any of them is filled in below, so their
            // order under Routing is set by these calls alone; Vehicle is added after them further
            // down.
            XmlElement waypointelement = AddElement(routing, "Waypoint");
            XmlElement alg = AddElement(routing, "Algorithm");
            XmlElement route = AddElement(routing, "Course");

            //WaypointType
            AddAttribute(waypointelement, "linkType", "ROAD");
            AddAttribute(waypointelement, "maximumDistanceToSegment", 50000);
            AddAttribute(waypointelement, "maximumDistanceToCombinedTransport", 100);

            // LinkTypeConfiguration gets one child each for Road, Smart, TollStation and RoadName,
            // all with fixed distance limits; Road also limits network classes to 0 through 7.
            XmlElement ltype = AddElement(waypointelement, "LinkTypeConfiguration");
            XmlElement lnks = AddElement(ltype, "Road");
            AddAttribute(lnks, "maximumDistanceForNetworkClass0", 100);
            AddAttribute(lnks, "onlyReachableRoads", true);
            AddAttribute(lnks, "minimumNetworkClass", 0);
            AddAttribute(lnks, "maximumNetworkClass", 7);
            AddAttribute(lnks, "headingTolerance", 360);

            lnks = AddElement(ltype, "Smart");
            AddAttribute(lnks, "maximumDistanceToMainNode", 100);
            AddAttribute(lnks, "maximumDistanceToMainNodeForNetworkClass0", 1500);
            AddAttribute(lnks, "checkNetworkClassOnlyForVias", true);

            lnks = AddElement(ltype, "TollStation");
            AddAttribute(lnks, "maximumDistance", 1000);

            lnks = AddElement(ltype, "RoadName");
            AddAttribute(lnks, "maximumDistance", 3000);
            AddAttribute(lnks, "maximumDistanceToMainNode", 2000);

            //AlgorithmType
            AddAttribute(alg, "routingAlgorithm", "BIDIRECTIONAL_KSTAR");
            AddAttribute(alg, "aStarAggressiveness", "1.3");
            AddAttribute(alg, "useFastTurningBanHeuristic", "true");

            // Eight levelling entries follow in order, as many as the network classes 0 through 7
            // allowed on Road above. The first three are -1 and the rest fall from 200 to 10, so
            // an entry's position in this list is its only key.
            XmlElement levell = AddElement(alg, "LevellingScopeByNetworkClass");
            AddAttribute(levell, "searchSpace", -1);

            levell = AddElement(alg, "LevellingScopeByNetworkClass");
            AddAttribute(levell, "searchSpace", -1);

            levell = AddElement(alg, "LevellingScopeByNetworkClass");
            AddAttribute(levell, "searchSpace", -1);

            levell = AddElement(alg, "LevellingScopeByNetworkClass");
            AddAttribute(levell, "searchSpace", 200);

            levell = AddElement(alg, "LevellingScopeByNetworkClass");
            AddAttribute(levell, "searchSpace", 50);

            levell = AddElement(alg, "LevellingScopeByNetworkClass");
            AddAttribute(levell, "searchSpace", 20);

            levell = AddElement(alg, "LevellingScopeByNetworkClass");
            AddAttribute(levell, "searchSpace", 10);

            levell = AddElement(alg, "LevellingScopeByNetworkClass");
            AddAttribute(levell, "searchSpace", 10);

            // The levell variable is reused for the restriction wrapper and then for its
            // BoundingBox child, so the two attributes below go on BoundingBox.
            levell = AddElement(alg, "GeographicRestrictions");
            levell = AddElement(levell, "BoundingBox");
            AddAttribute(levell, "restrictionMode", "AUTO");
            AddAttribute(levell, "boundingBoxExtension", 300000);

            //Distustance or Timeklick
            AddAttribute(route, "distanceTimeWeighting", profil.optimization);
            AddAttribute(route, "enforceShortestRoute", (profil.optimization >= 99));//optimierung auf dist- oder zeitorientriert

            //BasicDataRules
            XmlElement basic = AddElement(route, "BasicDataRules");
            
            // Vehicle Specific Routing konfiguration
            XmlElement veh = AddElement(basic, "VehicleSpecific");
            //LKW
            XmlElement vehOption = AddElement(veh, "AuthorizedVehicles");
            AddAttribute(vehOption, "turningBanCost", 0);//Verbotenes abbiegen
            AddAttribute(vehOption, "segmentMalus", 2500);//vermeidung von trucksperre

            vehOption = AddElement(veh, "DeliveryVehicles");
            AddAttribute(vehOption, "segmentMalus", 2500);//vermeidung von trucksperre

            //Notfall
            vehOption = AddElement(veh, "EmergencyVehicles");
            AddAttribute(vehOption, "turningBanCost", 0);
            AddAttribute(vehOption, "segmentMalus", 2501);//vermeidung von trucksperre

            //Maut
            vehOption = AddElement(veh, "ProjectSpecificVehicles");
            AddAttribute(vehOption, "turningBanCost", 0); //Verbotenes abbiegen
            AddAttribute(vehOption, "blockedSegmentMalus", 2500); //wegsperren - kann der Fahrzeug nicht benutzen
            AddAttribute(vehOption, "openSegmentMalus", 0);

            //violations
            XmlElement basic2 = AddElement(basic, "Violations");
            // Both violation settings come from the input, and the same two values are written
            // again under Course further down, so a change to either field shows up in both
            // places.
            XmlElement osp = AddElement(basic2, "SegmentBlockingViolations");
            AddAttribute(osp, "enabled", profil.allowSegmentViolation);
            AddAttribute(osp, "cost", profil.costSegmentViolation);// Kosten für die Vermeidung von Segmentsperrungen
            //Blockings
            XmlElement block = AddElement(basic, "Blockings");
            AddAttribute(block, "blockedInWinterMalus", 0);//vermeidung der winterensperrung (new!)

            AddAttribute(block, "blockedTimeDependentMalus", 0);//Tageszeit-gesperrte Strassen
            AddAttribute(block, "blockedTimeDependentMalus", 0);
            AddAttribute(block, "oppositeDirectionInOneWayRoadMalus", 2501);//Enarett verkehr verbieten
            AddAttribute(block, "blockedMalus", 2501);//gesperte strassen verbieten

            // Network gets a fixed ramp malus and eight positional malus entries: four of 0, one
            // of 15, then three of 2500.
            XmlElement vNetwork = AddElement(basic, "Network");
            AddAttribute(vNetwork, "rampMalus", 10);

            XmlElement malus = AddElement(vNetwork, "MalusByNetworkClass");
            AddAttribute(malus, "malus", 0);
            XmlElement malus2 = AddElement(vNetwork, "MalusByNetworkClass");
            AddAttribute(malus2, "malus", 0);
            XmlElement malus3 = AddElement(vNetwork, "MalusByNetworkClass");
            AddAttribute(malus3, "malus", 0);
            XmlElement malus4 = AddElement(vNetwork, "MalusByNetworkClass");
            AddAttribute(malus4, "malus", 0);
            XmlElement malus5 = AddElement(vNetwork, "MalusByNetworkClass");
            AddAttribute(malus5, "malus", 15);
            XmlElement malus6 = AddElement(vNetwork, "MalusByNetworkClass");
            AddAttribute(malus6, "malus", 2500);
            XmlElement malus7 = AddElement(vNetwork, "MalusByNetworkClass");
            AddAttribute(malus7, "malus", 2500);
            XmlElement malus8 = AddElement(vNetwork, "MalusByNetworkClass");
            AddAttribute(malus8, "malus", 2500);

            // MAUT

            XmlElement mt = AddElement(basic, "Toll");

            AddAttribute(mt, "tollMalus", 0);
            AddAttribute(mt, "extraTollMalus", 0);
            AddAttribute(mt, "vignetteMalus", 0);

            XmlElement ntm = AddElement(mt, "NamedTollMalus");
            AddAttribute(ntm, "countryCode", 0);
            AddAttribute(ntm, "malus", 0);

            //SpecialAreas

            XmlElement spareal = AddElement(basic, "SpecialAreas");
            AddAttribute(spareal, "residentialMalus", 2500);
            AddAttribute(spareal, "urbanMalus", 0);
            AddAttribute(spareal, "minimumUrbanNetworkClass", 2);
            AddAttribute(spareal, "forbiddenLowEmissionZoneMalus", 2500);

            //CombinedTransport

            XmlElement commtrans = AddElement(basic, "CombinedTransport");
            // useFerries only switches ferryMalus, to 100 when true and to 2501 when false; the
            // blocked ferry and piggyback values below are fixed either way.
            if (profil.useFerries)
            {
                AddAttribute(commtrans, "ferryMalus", 100);
            }
            else
            {
                AddAttribute(commtrans, "ferryMalus", 2501);
            }

            AddAttribute(commtrans, "blockedFerryMalus", 2501);
            AddAttribute(commtrans, "piggybackMalus", 100);
            
            //Umfahrungsgeschichte

            XmlElement adddata = AddElement(route, "AdditionalDataRules");
            // AdditionalDataRules is always present and enabled, even when no route editor layer
            // is named.
            AddAttribute(adddata, "enabled", true);

            // A non-empty routeEditor becomes the layer name and adds an enabled VehicleSpecific
            // child; null or an empty string skips both.
            if (!string.IsNullOrEmpty(profil.routeEditor))
            {
                AddAttribute(adddata, "layerName", profil.routeEditor);

                XmlElement routeeditorveh = AddElement(adddata, "VehicleSpecific");
                AddAttribute(routeeditorveh, "enabled", true);
            }

            //Uturne
            XmlElement maneuver = AddElement(route, "Maneuver");
            AddAttribute(maneuver, "uTurnCost", 5000);
            AddAttribute(maneuver, "considerTurningBans", true);

            //violations

            XmlElement viola = AddElement(route, "Violations");
            XmlElement ospV = AddElement(viola, "SegmentBlockingViolations");
            AddAttribute(ospV, "enabled", profil.allowSegmentViolation);
            AddAttribute(ospV, "cost", profil.costSegmentViolation);

            //VehicleType
            XmlElement vehicle = AddElement(routing, "Vehicle");
            // Physical groups the drive, weight, axle, trailer, passenger and dimension data; of
            // these, the weights, axles, trailer empty weight and height, length and width come
            // from the input.
            XmlElement physical = AddElement(vehicle, "Physical");
            XmlElement drive = AddElement(physical, "Drive");

            AddAttribute(drive, "driveType", "MOTORIZED");
            XmlElement emissions = AddElement(drive, "Emissions");

            AddAttribute(emissions, "emissionTechnology", "EXHAUST_GAS_RECIRCULATION");
            AddAttribute(emissions, "particleFilterInstalled", false);
            AddAttribute(emissions, "particleReductionClass", 0);
            // The profile value is appended to the fixed "EURO_" prefix. For example, 5 becomes
            // "EURO_5".
            AddAttribute(emissions, "emissionClass", "EURO_" + profil.emissionClass);
            AddAttribute(emissions, "lowEmissionZoneType", "GREEN");

            XmlElement engine = AddElement(drive, "Engine");
            AddAttribute(engine, "cylinderCapacity", "12000");
            AddAttribute(engine, "fuelType", "DIESEL"); //Brennstoffart
            AddAttribute(engine, "bioFuelRatio", "0");
            AddAttribute(engine, "fuelConsumption", "0.0001");

            //Wichtig!
            XmlElement weight = AddElement(physical, "Weight");
            // The weights here and the axle values below are copied from the input unchanged.
            AddAttribute(weight, "emptyWeight", profil.emptyWeight); //LKW eingangsgewicht
            AddAttribute(weight, "totalPermittedWeight", profil.permittedWeight);//LKW ausgangsgewicht
            AddAttribute(weight, "loadWeight", profil.loadWeight);//trageasslast

            XmlElement axle = AddElement(physical, "Axle");
            AddAttribute(axle, "axleLoad", profil.axleLoad);//achslast
            AddAttribute(axle, "numberOfAxles", profil.numberOfAxles);//roederachsen

            XmlElement trailer = AddElement(physical, "Trailer");
            AddAttribute(trailer, "emptyWeight", profil.trailerEmptyWeight);// kg

            XmlElement pass = AddElement(physical, "Passenger");
            AddAttribute(pass, "maximumPermittedNumberOfPassengers", 1);//immer eins

            XmlElement dimension = AddElement(physical, "Dimension");
            AddAttribute(dimension, "height", profil.height);//LKW Hoehe
            AddAttribute(dimension, "heightAboveFrontAxle", 400);//frontpartieLKW
            AddAttribute(dimension, "length", profil.length);//LKW laenge
            AddAttribute(dimension, "width", profil.width);//LKW breite

            //               End Physical Attributes
            //===========================================================

            //Legal
            XmlElement legal = AddElement(vehicle, "Legal");
            AddAttribute(legal, "yearOfManufacture", 2005);//Bj

            // The legal flags are fixed and mark the vehicle as authorized and delivery only.
            XmlElement legalcond = AddElement(legal, "LegalCondition");
            AddAttribute(legalcond, "isMaintenance", false);
            AddAttribute(legalcond, "isAuthorized", true);
            AddAttribute(legalcond, "isEmergency", false);
            AddAttribute(legalcond, "isProject", false);
            AddAttribute(legalcond, "isDelivery", true);

            //Load
            XmlElement load = AddElement(vehicle, "Load");
            // The load is fixed to goods with no hazardous class and no tunnel restriction code,
            // in line with the zero hazardous values in TruckAttributes.
            AddAttribute(load, "hazardousGoodsType", "NONE");
            AddAttribute(load, "loadType", "GOODS");
            AddAttribute(load, "tunnelRestrictionCode", "NONE");

            //Speed
            XmlElement speed = AddElement(vehicle, "Speed");
            AddAttribute(speed, "speedForAirLineDistance", "36");
            AddAttribute(speed, "maximumSpeed", "80");

            // Eight positional speed ranges follow, falling from 55 to 85 for the first entry to 4
            // to 9 for the last.
            XmlElement speeds = AddElement(speed, "SpeedRangeByNetworkClass");
            AddAttribute(speeds, "minimumSpeed", 55);
            AddAttribute(speeds, "maximumSpeed", 85);

            speeds = AddElement(speed, "SpeedRangeByNetworkClass");
            AddAttribute(speeds, "minimumSpeed", 35);
            AddAttribute(speeds, "maximumSpeed", 78);

            speeds = AddElement(speed, "SpeedRangeByNetworkClass");
            AddAttribute(speeds, "minimumSpeed", 30);
            AddAttribute(speeds, "maximumSpeed", 70);

            speeds = AddElement(speed, "SpeedRangeByNetworkClass");
            AddAttribute(speeds, "minimumSpeed", 20);
            AddAttribute(speeds, "maximumSpeed", 62);

            speeds = AddElement(speed, "SpeedRangeByNetworkClass");
            AddAttribute(speeds, "minimumSpeed", 15);
            AddAttribute(speeds, "maximumSpeed", 51);

            speeds = AddElement(speed, "SpeedRangeByNetworkClass");
            AddAttribute(speeds, "minimumSpeed", 10);
            AddAttribute(speeds, "maximumSpeed", 36);

            speeds = AddElement(speed, "SpeedRangeByNetworkClass");
            AddAttribute(speeds, "minimumSpeed", 5);
            AddAttribute(speeds, "maximumSpeed", 10);

            speeds = AddElement(speed, "SpeedRangeByNetworkClass");
            AddAttribute(speeds, "minimumSpeed", 4);
            AddAttribute(speeds, "maximumSpeed", 9);

        }

        #endregion
    }
}
