/*
 * Models a corridor as a tree of plain objects and converts that tree to and from XML by hand. The
 * tree is a corridor with its routes, each route's points and place, and the corridor's vehicle
 * with its navigation profile. Every class follows the same cycle: Clear resets fields to defaults
 * and creates missing child objects, Init(XmlNode) calls Clear and then copies matching attributes
 * and child elements, and GetXML rebuilds markup through the Utils.attrXml and Utils.nodeXml
 * helpers. Parsing starts at CorridorInfo.Init, which passes each recognised child node to the
 * nested class's Init; serialising starts at CorridorInfo.GetXML, which concatenates the
 * children's GetXML strings. Nested GetXML methods return null when their object lacks identifying
 * values, so those parts drop out of the output.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace FenmeDor
{
    /// <summary>
    /// Root of the tree. The Xml* attributes describe its shape for System.Xml.Serialization, while
    /// GetXML and Init below do the hand-written conversion and do not consult those attributes.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "corridor", IsNullable = false)]
    public class CorridorInfo
    {
        //Atributes
        [XmlAttribute()]
        public string id { get; set; }
        [XmlAttribute()]
        public string ext_id { get; set; }
        /// <summary>
        /// Init turns an empty width attribute into 0, but Convert.ToInt32 throws on text it cannot
        /// parse.
        /// </summary>
        [XmlAttribute()]
        public Int32 width { get; set; }
        [XmlAttribute()]
        public string name { get; set; }
        [XmlAttribute()]
        public string description { get; set; }
        /// <summary>
        /// Clear sets isActive to true, so a source element without an isActive attribute yields an
        /// active corridor.
        /// </summary>
        [XmlAttribute()]
        public bool isActive { get; set; }
        [XmlAttribute()]
        public bool isDeleted { get; set; }
        /// <summary>
        /// Defaults to false in Clear, unlike isActive.
        /// </summary>
        [XmlAttribute()]
        public bool isVisible { get; set; }
        
        
        //Children
        [XmlArrayItem("route")]
        public List<RouteInfo> routes { get; set; }
        /// <summary>
        /// Clear creates the vehicle and never sets it back to null; GetXML calls vehicle.GetXML
        /// without a null check, so assigning null here makes GetXML throw.
        /// </summary>
        public VehicleInfo vehicle { get; set; }
        


        /// <summary>
        /// Starts from Clear's defaults, with an empty route list and an empty vehicle.
        /// </summary>
        public CorridorInfo()
        {
            Clear();
        }

        /// <summary>
        /// Init runs Clear first, and Clear also creates the route list and vehicle, which are
        /// still null when this constructor starts.
        /// </summary>
        public CorridorInfo(XmlNode xml)
        {
            Init(xml);
        }

        /// <summary>
        /// Errors from XmlDocument.Load, such as a missing file or malformed XML, propagate out of
        /// this constructor.
        /// </summary>
        public CorridorInfo(string fileName)
        {
            Init(fileName);
        }

        /// <summary>
        /// The route list and vehicle are created only on first use and are afterwards emptied in
        /// place rather than replaced, so code holding a reference to them sees them cleared.
        /// </summary>
        public void Clear()
        {
            if (this.routes == null) this.routes = new List<RouteInfo>();
            if (this.vehicle == null) this.vehicle = new VehicleInfo();

            //Atributes
            this.id = null;
            this.ext_id = null;
            this.width = 0;
            this.name = null;
            this.description = null;
            this.isActive = true;
            this.isDeleted = false;
            this.isVisible = false;

            this.routes.Clear();
            this.vehicle.Clear();
        }

        #region Methods

        /// <summary>
        /// Routes are collected first because an empty result decides whether the routes wrapper
        /// appears at all; vehicle markup follows routes inside the corridor element.
        /// </summary>
        public string GetXML()
        {
            string routesXML = string.Empty;
            // Null list entries are skipped. A route whose GetXML returns null (no id and no
            // ext_id, or no usable points) adds nothing, since appending null to a string leaves
            // it unchanged. Example: three routes of which only one has an id and points leave
            // routesXML holding just that one route.
            for (int i = 0; i < this.routes.Count; i++) if (this.routes[i] != null) routesXML += this.routes[i].GetXML();

            // The declared encoding is only text at the start of the returned string. A null or
            // empty id is written as "0", so id "" and id "0" give the same output. Flags are
            // written as 1 or 0, the form Init reads back, where only the text 1 counts as true.
            string outXML = "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n"
                + Utils.nodeXml("corridor", Utils.attrXml("id", string.IsNullOrEmpty(this.id) ? "0" : this.id)
                         + Utils.attrXml("ext_id", this.ext_id)
                         + Utils.attrXml("width", this.width)
                         + Utils.attrXml("name", this.name)
                         + Utils.attrXml("description", this.description)
                         + Utils.attrXml("isActive", this.isActive ? 1 : 0)
                         + Utils.attrXml("isDeleted", this.isDeleted ? 1 : 0)
                         + Utils.attrXml("isVisible", this.isVisible ? 1 : 0),
                    
                //Child elements
                    (string.IsNullOrEmpty(routesXML) ? null : Utils.nodeXml("routes", null, routesXML, 2))
                    + this.vehicle.GetXML(), 0

                );

            return outXML;
        }

        /// <summary>
        /// Attribute and child names are compared exactly and case-sensitively. Names not listed
        /// are ignored, anything absent keeps the value Clear gave it, and the element's own name
        /// is not checked.
        /// </summary>
        public void Init(XmlNode xml)
        {
            // Clear must come first: when called from the XmlNode constructor it creates the route
            // list and vehicle, and on repeated calls it empties them so new routes are not
            // appended to those from an earlier load.
            Clear();
            // A null node leaves the freshly cleared defaults in place.
            if (xml != null)
            {
                foreach (XmlAttribute a in xml.Attributes)
                {
                    // Only the exact text "1" sets a flag; "0", "true" or any other text gives
                    // false. For width, a non-numeric value makes Convert.ToInt32 throw a
                    // FormatException and a value beyond Int32 an OverflowException, leaving the
                    // object partly filled.
                    if (a.Name == "ext_id")
                        this.ext_id = a.Value;
                    else if (a.Name == "id")
                        this.id = a.Value;
                    else if (a.Name == "width")
                        this.width = string.IsNullOrEmpty(a.Value) ? 0 : Convert.ToInt32(a.Value);
                    else if (a.Name == "name")
                        this.name = a.Value;
                    else if (a.Name == "description")
                        this.description = a.Value;
                    else if (a.Name == "isActive")
                        this.isActive = a.Value == "1";
                    else if (a.Name == "isDeleted")
                        this.isDeleted = a.Value == "1";
                    else if (a.Name == "isVisible")
                        this.isVisible = a.Value == "1";
                }
                // A vehicle element is loaded into the existing vehicle, whose Init clears it
                // first, so a later vehicle element replaces an earlier one. Every child of
                // routes, whatever its name, becomes a new RouteInfo appended in document order.
                foreach (XmlNode n in xml.ChildNodes)
                {
                    if (n.Name == "vehicle")
                        this.vehicle.Init(n);
                    else if (n.Name == "routes")
                        foreach (XmlNode n2 in n.ChildNodes)
                            this.routes.Add(new RouteInfo(n2));
                }
            }
        }

        /// <summary>
        /// Parses the root element of the loaded document, whatever that element is named.
        /// </summary>
        public void Init(string fileName)
        {
            XmlDocument xdoc = new XmlDocument();//xml dokument
            xdoc.Load(fileName); // nacte soubor
            Init(xdoc.DocumentElement);
        }
        #endregion

        //Children classes
        #region ROUTE

        [XmlRoot(ElementName = "route", IsNullable = false)]//Nazev korenoveho elementu
        public class RouteInfo
        {
            //Atributes
            [XmlAttribute()]
            public string id { get; set; }
            /// <summary>
            /// At least one of id and ext_id must be non-empty, or GetXML writes nothing for this
            /// route.
            /// </summary>
            [XmlAttribute()]
            public string ext_id { get; set; }
            [XmlAttribute()]
            public string name { get; set; }
            [XmlAttribute()]
            public string description { get; set; }
            [XmlAttribute()]
            public int routeType { get; set; }
            [XmlAttribute()]
            public int planningType { get; set; }
            [XmlAttribute()]
            public bool isSecure { get; set; }
            [XmlAttribute()]
            public bool isDeleted { get; set; }


            //Children
            [XmlArrayItem("point")]
            public List<PointInfo> points { get; set; }
            /// <summary>
            /// Clear creates the place and never resets it to null; GetXML calls place.GetXML
            /// directly.
            /// </summary>
            public PlaceInfo place { get; set; }


            //Constructors
            public RouteInfo()
            {
                Clear();
            }

            public RouteInfo(XmlNode xml)
            {
                // Init calls Clear before anything else, which creates the point list and place
                // that are still null here.
                Init(xml);
            }

            /// <summary>
            /// Creates the point list and place once and afterwards empties them in place; clearing
            /// place also clears its point.
            /// </summary>
            public void Clear()
            {
                if (this.points == null) this.points = new List<PointInfo>();
                if (this.place == null) this.place = new PlaceInfo();

                //Atributes
                this.id = null;
                this.ext_id = null;
                this.name = null;
                this.description = null;
                this.routeType = 0;
                this.planningType = 0;
                // isSecure defaults to true, so a route read without an isSecure attribute counts
                // as secure.
                this.isSecure = true;
                this.isDeleted = false;

                this.points.Clear();
                this.place.Clear();
            }

            #region Methods

            /// <summary>
            /// Returns null instead of markup when the route has neither id nor ext_id, or when
            /// none of its points produce markup; CorridorInfo.GetXML then leaves the route out.
            /// </summary>
            public string GetXML()
            {
                if (string.IsNullOrEmpty(this.id) && string.IsNullOrEmpty(this.ext_id)) return null;

                //Child Elements
                string pointsXML = string.Empty;
                // Points without id and ext_id return null and are skipped. If that leaves
                // nothing, the whole route is omitted even though it has an id. Example: a route
                // with id 5 whose two points both lack identifiers yields null.
                for (int i = 0; i < this.points.Count; i++) if (this.points[i] != null) pointsXML += this.points[i].GetXML();
                if (string.IsNullOrEmpty(pointsXML)) return null;

                // The points wrapper is always written here, because empty point markup has
                // already returned above; place markup follows and is null when the place has no
                // identifier. The last nodeXml argument rises with depth: 0 for corridor, 2 for
                // routes and vehicle, 4 for route and navigationProfile, 6 for points, place and
                // profile values, 8 for point.
                string outXML = Utils.nodeXml("route", Utils.attrXml("id", string.IsNullOrEmpty(this.id) ? "0" : this.id)
                         + Utils.attrXml("ext_id", this.ext_id)
                         + Utils.attrXml("name", this.name)
                         + Utils.attrXml("description", this.description)
                         + Utils.attrXml("routeType", this.routeType)
                         + Utils.attrXml("planningType", this.planningType)
                         + Utils.attrXml("isSecure", this.isSecure ? 1 : 0)
                         + Utils.attrXml("isDeleted", this.isDeleted ? 1 : 0),

                         //Child elements
                            Utils.nodeXml("points", null, pointsXML, 6)
                            +
                            this.place.GetXML()

                         , 4);

                return outXML;
            }

            /// <summary>
            /// Follows the same pattern as CorridorInfo.Init: Clear, then exact-name attribute
            /// matching where only "1" means true and empty numeric text means 0, then child
            /// elements.
            /// </summary>
            public void Init(XmlNode xml)
            {
                Clear();
                if (xml != null)
                {
                    foreach (XmlAttribute a in xml.Attributes)
                    {
                        // routeType and planningType go through Convert.ToInt32, which throws on
                        // non-numeric text; unknown attributes are ignored.
                        if (a.Name == "ext_id")
                            this.ext_id = a.Value;
                        else if (a.Name == "id")
                            this.id = a.Value;
                        else if (a.Name == "name")
                            this.name = a.Value;
                        else if (a.Name == "description")
                            this.description = a.Value;
                        else if (a.Name == "routeType")
                            this.routeType = string.IsNullOrEmpty(a.Value) ? 0 : Convert.ToInt32(a.Value);
                        else if (a.Name == "planningType")
                            this.planningType = string.IsNullOrEmpty(a.Value) ? 0 : Convert.ToInt32(a.Value);
                        else if (a.Name == "isSecure")
                            this.isSecure = a.Value == "1";
                        else if (a.Name == "isDeleted")
                            this.isDeleted = a.Value == "1";
                    }
                    // A place element is loaded into the existing place, and every child of
                    // points, whatever its name, becomes a PointInfo in document order.
                    foreach (XmlNode n in xml.ChildNodes)
                    {
                        if (n.Name == "place")
                            this.place.Init(n);
                        else if (n.Name == "points")
                            foreach (XmlNode n2 in n.ChildNodes)
                                this.points.Add(new PointInfo(n2));
                    }
                }
            }
            
            #endregion
        }

        #endregion


        #region POINT

        /// <summary>
        /// Leaf of the route tree, holding coordinates and optional heading and radius; it owns no
        /// child objects, so its Clear only resets values.
        /// </summary>
        [XmlRoot(ElementName = "point", IsNullable = false)]
        public class PointInfo
        {
            //Atributes
            [XmlAttribute()]
            public string id { get; set; }
            [XmlAttribute()]
            public string ext_id { get; set; }
            [XmlAttribute()]
            public int lp { get; set; }
            [XmlAttribute()]
            public int type { get; set; }
            [XmlAttribute()]
            public double lon { get; set; }
            [XmlAttribute()]
            public double lat { get; set; }
            /// <summary>
            /// For heading and radius, 0 means unset: GetXML passes null instead of the number
            /// unless the value is greater than 0.
            /// </summary>
            [XmlAttribute()]
            public int heading { get; set; }
            [XmlAttribute()]
            public int radius { get; set; }
            [XmlAttribute()]
            public string name { get; set; }
            [XmlAttribute()]
            public string address { get; set; }
            [XmlAttribute()]
            public bool isDeleted { get; set; }


            //Constructors
            public PointInfo()
            {
                Clear();
            }

            public PointInfo(XmlNode xml)
            {
                // Init starts with Clear, so every field not present in the element gets its
                // default.
                Init(xml);
            }

            public void Clear()
            {
                //Atributes
                this.id = null;
                this.ext_id = null;
                this.lp = 0;
                this.type = 0;
                this.lon = 0;
                this.lat = 0;
                this.heading = 0;
                this.radius = 0;
                this.name = null;
                this.address = null;
                this.isDeleted = false;
            }

            #region Methods

            /// <summary>
            /// A null result makes the enclosing route or place skip this point. When the point is
            /// written, an empty id becomes "0", as in the corridor and route.
            /// </summary>
            public string GetXML()
            {
                if (string.IsNullOrEmpty(this.id) && string.IsNullOrEmpty(this.ext_id)) return null;

                // A heading of 0 and one of -10 are handled alike: both pass null, so only
                // positive headings and radii reach attrXml as numbers. The content argument is
                // null because a point has no child elements.
                string outXML = Utils.nodeXml("point", Utils.attrXml("id", string.IsNullOrEmpty(this.id) ? "0" : this.id)
                         + Utils.attrXml("ext_id", this.ext_id)
                         + Utils.attrXml("lp", this.lp)
                         + Utils.attrXml("type", this.type)
                         + Utils.attrXml("lon", this.lon)
                         + Utils.attrXml("lat", this.lat)
                         + Utils.attrXml("heading", this.heading > 0 ? this.heading.ToString() : null)
                         + Utils.attrXml("radius", this.radius > 0 ? this.radius.ToString() : null)
                         + Utils.attrXml("name", this.name)
                         + Utils.attrXml("address", this.address)
                         + Utils.attrXml("isDeleted", this.isDeleted ? 1 : 0)

                         , null, 8);

                return outXML;
            }

            /// <summary>
            /// Only attributes are parsed; child nodes of a point element are not read.
            /// </summary>
            public void Init(XmlNode xml)
            {
                Clear();
                if (xml != null)
                {
                    foreach (XmlAttribute a in xml.Attributes)
                    {
                        if (a.Name == "ext_id")
                            this.ext_id = a.Value;
                        else if (a.Name == "id")
                            this.id = a.Value;
                        else if (a.Name == "lp")
                            this.lp = string.IsNullOrEmpty(a.Value) ? 0 : Convert.ToInt32(a.Value);
                        else if (a.Name == "type")
                            this.type = string.IsNullOrEmpty(a.Value) ? 0 : Convert.ToInt32(a.Value);
                        else if (a.Name == "lon")
                            this.lon = string.IsNullOrEmpty(a.Value) ? 0d : Convert.ToDouble(a.Value);
                        else if (a.Name == "lat")
                            this.lat = string.IsNullOrEmpty(a.Value) ? 0d : Convert.ToDouble(a.Value);
                        else if (a.Name == "heading")
                            this.heading = string.IsNullOrEmpty(a.Value) ? 0 : Convert.ToInt32(a.Value);
                        else if (a.Name == "radius")
                            this.radius = string.IsNullOrEmpty(a.Value) ? 0 : Convert.ToInt32(a.Value);
                        else if (a.Name == "name")
                            this.name = a.Value;
                        else if (a.Name == "address")
                            this.address = a.Value;
                        else
                        if (a.Name == "isDeleted")
                            this.isDeleted = a.Value == "1";
                    }
                }
            }

            #endregion
        }

        #endregion

        #region PLACE

        /// <summary>
        /// Optional location of a route, wrapping a single PointInfo.
        /// </summary>
        [XmlRoot(ElementName = "place", IsNullable = false)]
        public class PlaceInfo
        {
            //Atributes
            [XmlAttribute()]
            public string id { get; set; }
            [XmlAttribute()]
            public string ext_id { get; set; }
            [XmlAttribute()]
            public bool isDeleted { get; set; }

            /// <summary>
            /// Clear creates this point and reuses it; Init loads a point child into this same
            /// instance.
            /// </summary>
            public PointInfo point { get; set; }


            //Constructors
            public PlaceInfo()
            {
                Clear();
            }

            public PlaceInfo(XmlNode xml)
            {
                Init(xml);
            }

            /// <summary>
            /// Creates the point once, then resets it along with the place's own fields.
            /// </summary>
            public void Clear()
            {
                if (this.point == null) this.point = new PointInfo();

                //Atributes
                this.id = null;
                this.ext_id = null;
                this.isDeleted = false;
                this.point.Clear();
            }

            #region Methods

            /// <summary>
            /// Returns null when the place has neither id nor ext_id. Unlike corridor, route and
            /// point, an empty id is passed as it is instead of being replaced by "0". The nested
            /// point adds nothing when it has no identifier of its own.
            /// </summary>
            public string GetXML()
            {
                if (string.IsNullOrEmpty(this.id) && string.IsNullOrEmpty(this.ext_id)) return null;

                string outXML = Utils.nodeXml("place", Utils.attrXml("id", this.id)
                         + Utils.attrXml("ext_id", this.ext_id)
                         + Utils.attrXml("isDeleted", this.isDeleted ? 1 : 0)
                //Child elements
                         , this.point.GetXML()
                         , 6);

                return outXML;
            }

            /// <summary>
            /// Reads id, ext_id and isDeleted; point is the only child recognised, and a later
            /// point element replaces an earlier one.
            /// </summary>
            public void Init(XmlNode xml)
            {
                Clear();
                if (xml != null)
                {
                    foreach (XmlAttribute a in xml.Attributes)
                    {
                        if (a.Name == "ext_id")
                            this.ext_id = a.Value;
                        else if (a.Name == "id")
                            this.id = a.Value;
                        else
                        if (a.Name == "isDeleted")
                            this.isDeleted = a.Value == "1";
                    }
                    foreach (XmlNode n in xml.ChildNodes)
                    {
                        if (n.Name == "point")
                            this.point.Init(n);
                    }
                }
            }
            #endregion
        }

        #endregion

        #region VEHICLE

        /// <summary>
        /// Vehicle of the corridor, carrying a navigation profile; CorridorInfo always holds one,
        /// empty by default.
        /// </summary>
        [XmlRoot(ElementName = "vehicle", IsNullable = false)]
        public class VehicleInfo
        {
            //Atributes
            [XmlAttribute()]
            public string id { get; set; }
            [XmlAttribute()]
            public string ext_id { get; set; }
            [XmlAttribute()]
            public string name { get; set; }


            /// <summary>
            /// Clear creates the profile and never resets it to null; GetXML and Init use it
            /// without a null check.
            /// </summary>
            public VehicleProfileInfo navigationProfile { get; set; }

            //Constructors
            public VehicleInfo()
            {
                Clear();
            }

            public VehicleInfo(XmlNode xml)
            {
                Init(xml);
            }

            public void Clear()
            {
                if (this.navigationProfile == null) this.navigationProfile = new VehicleProfileInfo();

                //Atributes
                this.id = null;
                this.ext_id = null;
                this.name = null;
                this.navigationProfile.Clear();
            }

            #region Methods

            /// <summary>
            /// Profile markup is built first because the vehicle is written when id, ext_id or that
            /// markup is non-empty. Example: a vehicle with only a name and an empty profile
            /// returns null, so nothing is written for it; with ext_id "7" it is written even
            /// without a profile.
            /// </summary>
            public string GetXML()
            {
                //Child Elements

                string outXML = this.navigationProfile.GetXML();

                if (string.IsNullOrEmpty(this.id) && string.IsNullOrEmpty(this.ext_id) && string.IsNullOrEmpty(outXML)) return null;

                // outXML is reused: it holds the profile markup, is passed as the child content,
                // and is then replaced by the vehicle element.
                outXML = Utils.nodeXml("vehicle", Utils.attrXml("id", this.id)
                         + Utils.attrXml("ext_id", this.ext_id)
                         + Utils.attrXml("name", this.name)
                //Child elements
                         , outXML
                         , 2);

                return outXML;
            }

            /// <summary>
            /// Reads id, ext_id and name, and loads a navigationProfile child into the existing
            /// profile; other children are ignored.
            /// </summary>
            public void Init(XmlNode xml)
            {
                Clear();
                if (xml != null)
                {
                    foreach (XmlAttribute a in xml.Attributes)
                    {
                        if (a.Name == "ext_id")
                            this.ext_id = a.Value;
                        else if (a.Name == "id")
                            this.id = a.Value;
                        else if (a.Name == "name")
                            this.name = a.Value;
                    }
                    foreach (XmlNode n in xml.ChildNodes)
                    {
                        if (n.Name == "navigationProfile")
                            this.navigationProfile.Init(n);
                    }
                }
            }
            #endregion
        }


        /// <summary>
        /// Routing parameters of the vehicle. Here only id, ext_id, name and description are
        /// attributes; every other property travels as a child element whose text is its value,
        /// both in GetXML and in Init.
        /// </summary>
        [XmlRoot(ElementName = "navigationProfile", IsNullable = false)]
        public class VehicleProfileInfo
        {
            //Atributes
            [XmlAttribute()]
            public string id { get; set; }
            [XmlAttribute()]
            public string ext_id { get; set; }
            [XmlAttribute()]
            public string name { get; set; }
            [XmlAttribute()]
            public string description { get; set; }


            /// <summary>
            /// Byte properties hold 0 to 255. Init throws an OverflowException from Convert.ToByte
            /// for text such as "300" and a FormatException for non-numeric text.
            /// </summary>
            public byte width { get; set; }
            public byte length { get; set; }
            public byte height { get; set; }
            public int weight { get; set; }
            /// <summary>
            /// Written as 1 or 0 and read back as true only for the text 1.
            /// </summary>
            public bool isExplosive { get; set; }
            public bool isHazardousMaterial { get; set; }
            public bool isWaterEndangered { get; set; }
            public byte vehicleType { get; set; }
            public byte axleLoad { get; set; }
            public byte hasTrailer { get; set; }
            public byte routingOption { get; set; }
            public byte streetPreference { get; set; }
            public byte useFerries { get; set; }
            public byte useMotorways { get; set; }
            public byte useUTurn { get; set; }
            public int costUTurns1 { get; set; }
            public int costUTurns2 { get; set; }
            /// <summary>
            /// Init copies these strings verbatim, so an empty element yields an empty string,
            /// while Clear sets null.
            /// </summary>
            public string classOfDangerousGoods { get; set; }
            public string naviSpecificParam1 { get; set; }
            public string naviSpecificParam2 { get; set; }
            public string naviSpecificParam3 { get; set; }
            public string naviSpecificParam4 { get; set; }
            public string naviSpecificParam5 { get; set; }

            //Constructors
            public VehicleProfileInfo()
            {
                Clear();
            }

            public VehicleProfileInfo(XmlNode xml)
            {
                Init(xml);
            }

            public void Clear()
            {
                //Atributes
                this.id = null;
                this.ext_id = null;
                this.name = null;
                this.description = null;
                this.width = 0;
                this.length = 0;
                this.height = 0;
                this.weight = 0;
                this.isExplosive = false;
                this.isHazardousMaterial = false;
                this.isWaterEndangered = false;
                this.vehicleType = 0;
                this.axleLoad = 0;
                this.hasTrailer = 0;
                this.routingOption = 0;
                this.streetPreference = 0;
                this.useFerries = 0;
                this.useMotorways = 0;
                this.useUTurn = 0;
                this.costUTurns1 = 0;
                this.costUTurns2 = 0;
                this.classOfDangerousGoods = null;
                this.naviSpecificParam1 = null;
                this.naviSpecificParam2 = null;
                this.naviSpecificParam3 = null;
                this.naviSpecificParam4 = null;
                this.naviSpecificParam5 = null;
            }

            #region Methods

            /// <summary>
            /// Returns null unless id, ext_id or name is set; description alone is not enough. Once
            /// the profile is written, every value element is passed to nodeXml, zeros included.
            /// </summary>
            public string GetXML()
            {
                if (string.IsNullOrEmpty(this.id) && string.IsNullOrEmpty(this.ext_id) && string.IsNullOrEmpty(this.name)) return null;

                // Each value element gets trailing argument 6, one step past the 4 used for the
                // navigationProfile element itself.
                string outXML = Utils.nodeXml("navigationProfile", Utils.attrXml("id", this.id)
                         + Utils.attrXml("ext_id", this.ext_id)
                         + Utils.attrXml("name", this.name)
                         + Utils.attrXml("description", this.description),

                      //Child elements
                         Utils.nodeXml("width", null, this.width, 6)
                         +
                         Utils.nodeXml("length", null, this.length, 6)
                         +
                         Utils.nodeXml("height", null, this.height, 6)
                         +
                         Utils.nodeXml("weight", null, this.weight, 6)
                         +
                         Utils.nodeXml("isExplosive", null, this.isExplosive ? 1 : 0, 6)
                         +
                         Utils.nodeXml("isHazardousMaterial", null, this.isHazardousMaterial ? 1 : 0, 6)
                         +
                         Utils.nodeXml("isWaterEndangered", null, this.isWaterEndangered ? 1 : 0, 6)
                         +
                         Utils.nodeXml("vehicleType", null, this.vehicleType, 6)
                         +
                         Utils.nodeXml("axleLoad", null, this.axleLoad, 6)
                         +
                         Utils.nodeXml("hasTrailer", null, this.hasTrailer, 6)
                         +
                         Utils.nodeXml("routingOption", null, this.routingOption, 6)
                         +
                         Utils.nodeXml("streetPreference", null, this.streetPreference, 6)
                         +
                         Utils.nodeXml("useFerries", null, this.useFerries, 6)
                         +
                         Utils.nodeXml("useMotorways", null, this.useMotorways, 6)
                         +
                         Utils.nodeXml("useUTurn", null, this.useUTurn, 6)
                         +
                         Utils.nodeXml("costUTurns1", null, this.costUTurns1, 6)
                         +
                         Utils.nodeXml("costUTurns2", null, this.costUTurns2, 6)
                         +
                         Utils.nodeXml("classOfDangerousGoods", null, this.classOfDangerousGoods, 6)
                         +
                         Utils.nodeXml("naviSpecificParam1", null, this.naviSpecificParam1, 6)
                         +
                         Utils.nodeXml("naviSpecificParam2", null, this.naviSpecificParam2, 6)
                         +
                         Utils.nodeXml("naviSpecificParam3", null, this.naviSpecificParam3, 6)
                         +
                         Utils.nodeXml("naviSpecificParam4", null, this.naviSpecificParam4, 6)
                         +
                         Utils.nodeXml("naviSpecificParam5", null, this.naviSpecificParam5, 6)

                     , 4);

                return outXML;
            }

            /// <summary>
            /// Attributes supply identity and description; the remaining fields come from the text
            /// of child elements with matching names, compared exactly. Missing elements leave
            /// Clear's defaults.
            /// </summary>
            public void Init(XmlNode xml)
            {
                Clear();
                if (xml != null)
                {
                    foreach (XmlAttribute a in xml.Attributes)
                    {
                        if (a.Name == "ext_id")
                            this.ext_id = a.Value;
                        else if (a.Name == "id")
                            this.id = a.Value;
                        else if (a.Name == "name")
                            this.name = a.Value;
                        else if (a.Name == "description")
                            this.description = a.Value;
                    }
                    // weight, costUTurns1 and costUTurns2 are parsed as Int32 and the other
                    // numbers as bytes; empty text gives 0 for each.
                    foreach (XmlNode n in xml.ChildNodes)
                    {
                        if (n.Name == "width")
                            this.width = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "length")
                            this.length = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "height")
                            this.height = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "weight")
                            this.weight = string.IsNullOrEmpty(n.InnerText) ? 0 : Convert.ToInt32(n.InnerText);
                        else if (n.Name == "isExplosive")
                            this.isExplosive = n.InnerText == "1";
                        else if (n.Name == "isHazardousMaterial")
                            this.isHazardousMaterial = n.InnerText == "1";
                        else if (n.Name == "isWaterEndangered")
                            this.isWaterEndangered = n.InnerText == "1";
                        else if (n.Name == "vehicleType")
                            this.vehicleType = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "axleLoad")
                            this.axleLoad = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "hasTrailer")
                            this.hasTrailer = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "routingOption")
                            this.routingOption = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "streetPreference")
                            this.streetPreference = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "useFerries")
                            this.useFerries = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "useMotorways")
                            this.useMotorways = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "useUTurn")
                            this.useUTurn = string.IsNullOrEmpty(n.InnerText) ? Convert.ToByte(0) : Convert.ToByte(n.InnerText);
                        else if (n.Name == "costUTurns1")
                            this.costUTurns1 = string.IsNullOrEmpty(n.InnerText) ? 0 : Convert.ToInt32(n.InnerText);
                        else if (n.Name == "costUTurns2")
                            this.costUTurns2 = string.IsNullOrEmpty(n.InnerText) ? 0 : Convert.ToInt32(n.InnerText);
                        else if (n.Name == "classOfDangerousGoods")
                            this.classOfDangerousGoods = n.InnerText;
                        else if (n.Name == "naviSpecificParam1")
                            this.naviSpecificParam1 = n.InnerText;
                        else if (n.Name == "naviSpecificParam2")
                            this.naviSpecificParam2 = n.InnerText;
                        else if (n.Name == "naviSpecificParam3")
                            this.naviSpecificParam3 = n.InnerText;
                        else if (n.Name == "naviSpecificParam4")
                            this.naviSpecificParam4 = n.InnerText;
                        else
                        if (n.Name == "naviSpecificParam5")
                            this.naviSpecificParam5 = n.InnerText;
                    }
                }
            }

            #endregion
        }
        #endregion
    }
}
