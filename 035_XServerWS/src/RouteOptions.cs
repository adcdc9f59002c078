using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Xml;
using XServerWS.XRouteWebReference;

namespace XServerWS
{
	public class RouteOptions
	{
		#region Fields

		/// <summary>
		/// One Restriction per restriction element, in document order, each holding the points of
		/// its child elements. It is initialized here, so callers get an empty list rather than
		/// null when parsing stops early.
		/// </summary>
		public List<Restriction> restrictions = new List<Restriction>();
		/// <summary>
		/// Holds the strings returned by EncodeExcludeCountry, not the two-letter codes from the
		/// XML. Codes it does not recognize are left out.
		/// </summary>
		public List<string> excludeCountries = new List<string>();

		// map section
		public int mapHeight;
		public int mapWidth;
		public int showRouteOnMap;
		public int mapVersion;

		// search section
		public int distance;

		// route section
		public DateTime startTime;
		public bool isDestTime;
		public string vehicleName;
		public bool routeDetails;
		public bool calculateMaut;
		public int altRoutes;
		public int optimization;
		public bool calculateMautInEuro;
		/// <summary>
		/// This is empty when the route element lacks the attribute. Only the exact value
		/// OG_GEODECIMAL changes how restriction points are read.
		/// </summary>
		public string coordFormat;
		public string ediSRV;

		// vehicle section
		public double routeCost;
		public double fixCost;
		public string emissionClass;
		public bool useFerries;
		public bool useMotoways;
		public int speed1;
		public int speed2;
		public int speed3;
		public int speed4;
		public int speed5;
		public int speed6;
		public int speed7;
		public int speed8;
		public int speed9;
		public int speed10;
		public int speed11;
		public int speed12;
		public int length;
		public int width;
		public int height;
		public int weight;
		public int axleLoad;
		public int axleCount;
		public int trailerLength;
		public int trailerWeight;
		/// <summary>
		/// A comma-separated list assembled from some of the speed fields plus fixed numbers; it is
		/// built in the vehicle branch of the constructor.
		/// </summary>
		public string speedProfile;
		public bool enable_routeEditor;
		public string reLayer;
		public int malus5;
		public bool ALLOW_SEGMENT_VIOLATIONS;
		public int COST_OF_SEGMENT_VIOLATIONS;
		public int PASS_VEHICLE_PARAMETERS_METHOD;
		public string GEODATASOURCE_LAYER;
		/// <summary>
		/// Stays null when the route element has no trafficIncidents attribute.
		/// </summary>
		public string TrafficIncidents_LAYER;
		public bool UseCombinedTransport;
		public string LocateHost;
		public string LocatePort;
		#endregion

		#region private Functions

		int ToInt(object obj)
		{
			// Falls back to 0 when conversion fails.
			return ToInt(obj, 0);
		}

		/// <summary>
		/// Returns def whenever Convert.ToInt32 throws. For example, "12.7" fails as a format error
		/// and "99999999999" as an overflow, and both give def. A null argument yields 0 from
		/// Convert rather than def.
		/// </summary>
		int ToInt(object obj, int def)
		{
			try
			{
				return Convert.ToInt32( obj );
			}
			catch
			{
				return def;
			}
		} // int
		double ToDouble(object obj)
		{
			return ToDouble( obj, 0 );
		}

		/// <summary>
		/// Parsing follows the current culture's number format, so the decimal separator expected
		/// in attribute values depends on the machine's settings. Any conversion failure returns
		/// def.
		/// </summary>
		double ToDouble(object obj, double def)
		{
			try
			{
				return Convert.ToDouble( obj );
			}
			catch ( Exception e )
			{
				if ( e.Message != "" )
					return def;

				return def;
			}
		} // double
		DateTime ToDateTime(object obj)
		{
			// DateTime.Now is taken at the moment of the call, so an unparseable startTime becomes
			// the time the options were parsed.
			return ToDateTime( obj, DateTime.Now );
		}

		DateTime ToDateTime(object obj, DateTime def)
		{
			try
			{
				return Convert.ToDateTime( obj );
			}
			catch
			{
				return def;
			}
		} // DateTime
		#endregion

		#region public Functions

		/// <summary>
		/// Maps a two-letter code to a numeric string by exact, case-sensitive comparison. Checks
		/// run top to bottom and the first match returns, so "de" or " DE" falls through to the
		/// empty result.
		/// </summary>
		public string EncodeExcludeCountry(string country)
		{
			if ( country == "AF" ) return "793";
			if ( country == "AL" ) return "55";
			if ( country == "DZ" ) return "77";
			if ( country == "AS" ) return "684";
			if ( country == "AD" ) return "62";
			if ( country == "AO" ) return "244";
			if ( country == "AI" ) return "543";
			if ( country == "AQ" ) return "300";
			if ( country == "AG" ) return "540";
			if ( country == "AR" ) return "754";
			if ( country == "AM" ) return "95";
			if ( country == "AW" ) return "297";
			if ( country == "AU" ) return "301";
			if ( country == "AU" ) return "761";
			if ( country == "AT" ) return "43";
			if ( country == "AZ" ) return "94";
			if ( country == "BS" ) return "809";
			if ( country == "BH" ) return "973";
			if ( country == "UM" ) return "339";
			if ( country == "BD" ) return "880";
			if ( country == "BB" ) return "532";
			if ( country == "RE" ) return "302";
			if ( country == "BY" ) return "18";
			if ( country == "BE" ) return "32";
			if ( country == "BZ" ) return "501";
			if ( country == "BJ" ) return "229";
			if ( country == "BM" ) return "550";
			if ( country == "BT" ) return "975";
			if ( country == "BO" ) return "591";
			if ( country == "BA" ) return "87";
			if ( country == "BW" ) return "267";
			if ( country == "BV" ) return "303";
			if ( country == "BR" ) return "755";
			if ( country == "VG" ) return "544";
			if ( country == "BN" ) return "673";
			if ( country == "BG" ) return "59";
			if ( country == "BF" ) return "226";
			if ( country == "BI" ) return "257";
			if ( country == "KH" ) return "855";
			if ( country == "CM" ) return "237";
			if ( country == "CA" ) return "200";
			if ( country == "CV" ) return "238";
			if ( country == "KY" ) return "546";
			if ( country == "CF" ) return "236";
			if ( country == "TD" ) return "235";
			if ( country == "IO" ) return "304";
			if ( country == "CL" ) return "756";
			if ( country == "CN" ) return "786";
			if ( country == "CX" ) return "306";
			if ( country == "CC" ) return "981";
			if ( country == "CO" ) return "757";
			if ( country == "KM" ) return "269";
			if ( country == "CD" ) return "243";
			if ( country == "CG" ) return "242";
			if ( country == "CK" ) return "682";
			if ( country == "AU" ) return "308";
			if ( country == "CR" ) return "506";
			if ( country == "HR" ) return "85";
			if ( country == "CU" ) return "753";
			if ( country == "CY" ) return "57";
			if ( country == "CZ" ) return "1";
			if ( country == "DK" ) return "45";
			if ( country == "DJ" ) return "253";
			if ( country == "DM" ) return "535";
			if ( country == "DO" ) return "536";
			if ( country == "AN" ) return "599";
			if ( country == "TL" ) return "978";
			if ( country == "EC" ) return "593";
			if ( country == "EG" ) return "20";
			if ( country == "SV" ) return "503";
			if ( country == "GQ" ) return "240";
			if ( country == "ER" ) return "291";
			if ( country == "EE" ) return "11";
			if ( country == "ET" ) return "251";
			if ( country == "RE" ) return "311";
			if ( country == "FO" ) return "98";
			if ( country == "FK" ) return "500";
			if ( country == "FJ" ) return "679";
			if ( country == "FI" ) return "58";
			if ( country == "FR" ) return "33";
			if ( country == "GF" ) return "594";
			if ( country == "PF" ) return "689";
			if ( country == "TF" ) return "312";
			if ( country == "GA" ) return "241";
			if ( country == "GM" ) return "220";
			if ( country == "GE" ) return "12";
			if ( country == "DE" ) return "49";
			if ( country == "GH" ) return "233";
			if ( country == "GI" ) return "50";
			if ( country == "RE" ) return "313";
			if ( country == "GR" ) return "30";
			if ( country == "GL" ) return "299";
			if ( country == "GD" ) return "531";
			if ( country == "GP" ) return "590";
			if ( country == "GU" ) return "671";
			if ( country == "GT" ) return "502";
			if ( country == "GN" ) return "224";
			if ( country == "GW" ) return "245";
			if ( country == "GY" ) return "592";
			if ( country == "HT" ) return "509";
			if ( country == "HM" ) return "316";
			if ( country == "HN" ) return "504";
			if ( country == "HK" ) return "317";
			if ( country == "HU" ) return "36";
			if ( country == "IS" ) return "54";
			if ( country == "IN" ) return "91";
			if ( country == "ID" ) return "762";
			if ( country == "IR" ) return "798";
			if ( country == "IQ" ) return "964";
			if ( country == "IE" ) return "53";
			if ( country == "IL" ) return "72";
			if ( country == "IT" ) return "39";
			if ( country == "CI" ) return "309";
			if ( country == "JM" ) return "538";
			if ( country == "SJ" ) return "320";
			if ( country == "JP" ) return "781";
			if ( country == "JO" ) return "83";
			if ( country == "RE" ) return "323";
			if ( country == "KZ" ) return "776";
			if ( country == "KE" ) return "254";
			if ( country == "UM" ) return "324";
			if ( country == "KI" ) return "686";
			if ( country == "KM" ) return "381";
			if ( country == "KW" ) return "965";
			if ( country == "KG" ) return "777";
			if ( country == "LA" ) return "856";
			if ( country == "LV" ) return "13";
			if ( country == "LB" ) return "61";
			if ( country == "LS" ) return "266";
			if ( country == "LR" ) return "231";
			if ( country == "LY" ) return "71";
			if ( country == "LI" ) return "75";
			if ( country == "LT" ) return "14";
			if ( country == "LU" ) return "52";
			if ( country == "MO" ) return "853";
			if ( country == "MK" ) return "89";
			if ( country == "MG" ) return "261";
			if ( country == "MW" ) return "265";
			if ( country == "MY" ) return "60";
			if ( country == "MV" ) return "960";
			if ( country == "ML" ) return "223";
			if ( country == "MT" ) return "56";
			if ( country == "MH" ) return "692";
			if ( country == "MQ" ) return "596";
			if ( country == "MR" ) return "80";
			if ( country == "MU" ) return "230";
			if ( country == "YT" ) return "270";
			if ( country == "MX" ) return "752";
			if ( country == "FM" ) return "340";
			if ( country == "UM" ) return "326";
			if ( country == "MD" ) return "15";
			if ( country == "MC" ) return "93";
			if ( country == "MN" ) return "976";
			if ( country == "ME" ) return "382";
			if ( country == "MS" ) return "539";
			if ( country == "MA" ) return "76";
			if ( country == "MZ" ) return "258";
			if ( country == "MM" ) return "795";
			if ( country == "NA" ) return "264";
			if ( country == "NR" ) return "674";
			if ( country == "NP" ) return "977";
			if ( country == "NL" ) return "31";
			if ( country == "NC" ) return "687";
			if ( country == "NZ" ) return "64";
			if ( country == "NI" ) return "505";
			if ( country == "NE" ) return "227";
			if ( country == "NG" ) return "234";
			if ( country == "NU" ) return "328";
			if ( country == "NF" ) return "329";
			if ( country == "KP" ) return "341";
			if ( country == "MP" ) return "670";
			if ( country == "NO" ) return "47";
			if ( country == "OM" ) return "968";
			if ( country == "PK" ) return "92";
			if ( country == "PW" ) return "680";
			if ( country == "PS" ) return "73";
			if ( country == "UM" ) return "330";
			if ( country == "PA" ) return "507";
			if ( country == "PG" ) return "675";
			if ( country == "PY" ) return "595";
			if ( country == "PE" ) return "751";
			if ( country == "PH" ) return "763";
			if ( country == "PL" ) return "48";
			if ( country == "PT" ) return "51";
			if ( country == "PR" ) return "10";
			if ( country == "QA" ) return "974";
			if ( country == "RE" ) return "262";
			if ( country == "RO" ) return "40";
			if ( country == "RU" ) return "16";
			if ( country == "RW" ) return "250";
			if ( country == "PM" ) return "551";
			if ( country == "WS" ) return "685";
			if ( country == "SM" ) return "7";
			if ( country == "ST" ) return "239";
			if ( country == "SA" ) return "66";
			if ( country == "SN" ) return "221";
			if ( country == "RS" ) return "81";
			if ( country == "SC" ) return "248";
			if ( country == "SL" ) return "232";
			if ( country == "SG" ) return "65";
			if ( country == "SK" ) return "2";
			if ( country == "SI" ) return "86";
			if ( country == "SB" ) return "677";
			if ( country == "SO" ) return "252";
			if ( country == "ZA" ) return "27";
			if ( country == "GS" ) return "333";
			if ( country == "KR" ) return "82";
			if ( country == "ES" ) return "34";
			if ( country == "LK" ) return "794";
			if ( country == "SH" ) return "335";
			if ( country == "KN" ) return "537";
			if ( country == "LC" ) return "534";
			if ( country == "VC" ) return "533";
			if ( country == "SD" ) return "249";
			if ( country == "SR" ) return "597";
			if ( country == "SJ" ) return "336";
			if ( country == "SZ" ) return "268";
			if ( country == "SE" ) return "46";
			if ( country == "CH" ) return "41";
			if ( country == "SY" ) return "63";
			if ( country == "TW" ) return "886";
			if ( country == "TJ" ) return "778";
			if ( country == "TZ" ) return "255";
			if ( country == "TH" ) return "766";
			if ( country == "TG" ) return "228";
			if ( country == "TK" ) return "337";
			if ( country == "TO" ) return "676";
			if ( country == "TT" ) return "530";
			if ( country == "TN" ) return "78";
			if ( country == "TR" ) return "90";
			if ( country == "TM" ) return "775";
			if ( country == "TC" ) return "547";
			if ( country == "TV" ) return "688";
			if ( country == "UG" ) return "256";
			if ( country == "UA" ) return "17";
			if ( country == "AE" ) return "971";
			if ( country == "GB" ) return "44";
			if ( country == "US" ) return "100";
			if ( country == "UY" ) return "598";
			if ( country == "UZ" ) return "74";
			if ( country == "VU" ) return "678";
			if ( country == "VA" ) return "96";
			if ( country == "VE" ) return "758";
			if ( country == "VN" ) return "84";
			if ( country == "VI" ) return "545";
			if ( country == "WF" ) return "681";
			if ( country == "EH" ) return "79";
			if ( country == "YE" ) return "967";
			if ( country == "ZM" ) return "260";
			if ( country == "ZW" ) return "263";
			// The empty string signals an unrecognized code; the constructor skips such entries.
			return "";
		} // EncodeExcludeCountry

		public RouteOptions(string xml)
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, LoadXml does not fetch external resources such as DTDs referenced
			// by the input.
			doc.XmlResolver = null;
			// Set before parsing, so the search radius is 1000 unless a search element supplies
			// one. A present but non-integer distance becomes 0 through ToInt's default.
			distance = 1000;

			try
			{
				// Malformed XML throws here. The outer catch then ends construction with only the
				// field initializers and distance set.
				doc.LoadXml( xml );
				// The copy goes to a Temp folder one level above the directory of the executing
				// assembly. The path is joined with backslashes.
				string path = Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location );
				string fn = path + "\\..\\Temp\\routeOptions.xml";
				try
				{
					// A failed save is swallowed, so writing the copy never prevents parsing.
					doc.Save( fn );
				}
				catch
				{
				}
				XmlElement root = doc.DocumentElement;

				int i;
				XmlNode findNode;
				// First pass: only direct children of the root are examined. An element that
				// appears more than once overwrites the scalar fields set by the earlier one.
				for ( i = 0;i < root.ChildNodes.Count;i++ )
				{
					findNode = root.ChildNodes[ i ];

					// Each value is read via Attributes[...].Value, so a missing attribute throws
					// before ToInt runs, and the outer catch stops all further parsing. ToInt's
					// default only covers attributes that are present but not numeric.
					if ( findNode.Name == "search" )
					{
						// distance in radius to search 100-10000
						distance = ToInt( findNode.Attributes[ "distance" ].Value );
					} // if search

					if ( findNode.Name == "excludeCountries" )
					{
						for ( int j = 0;j < findNode.ChildNodes.Count;j++ )
						{
							XmlNode mapNode = findNode.ChildNodes[ j ];
							// The InnerText of every child is encoded; the child element names are
							// not checked.
							string exCountry = EncodeExcludeCountry( mapNode.InnerText );
							if ( exCountry != "" )
							{
								excludeCountries.Add( exCountry );
							}
						}
					}

					if ( findNode.Name == "map" )
					{
						mapHeight = ToInt( findNode.Attributes[ "mapHeight" ].Value );
						mapWidth = ToInt( findNode.Attributes[ "mapWidth" ].Value );
						// The defaults 1 and 10000 apply only when the attribute exists but is not
						// an integer.
						showRouteOnMap = ToInt( findNode.Attributes[ "showRouteOnMap" ].Value, 1 );
						mapVersion = ToInt( findNode.Attributes[ "mapVersion" ].Value, 10000 );
					} // if map

					if ( findNode.Name == "route" )
					{
						// The start time is parsed by Convert.ToDateTime; on failure it becomes
						// the current time.
						startTime = ToDateTime( findNode.Attributes[ "startTime" ].Value );
						// A non-numeric isDestTime reads as 0 and therefore false.
						isDestTime = ToInt( findNode.Attributes[ "isDestTime" ].Value ) == 1;
						// coordFormat and ediSRV are optional. A missing attribute makes the
						// indexer return null, the resulting exception is caught locally, and the
						// fallback is used instead of aborting.
						try { coordFormat = findNode.Attributes[ "coordFormat" ].Value; }
						catch { coordFormat = ""; }
						try { ediSRV = findNode.Attributes[ "ediSRV" ].Value; }
						catch { ediSRV = "0"; }

						vehicleName = findNode.Attributes[ "vehicleName" ].Value;
						// These flags compare the raw string. routeDetails is true only for
						// exactly "3", and the two Maut flags only for exactly "1"; values such as
						// "true" or " 1" read as false.
						routeDetails = findNode.Attributes[ "routeDetails" ].Value == "3";
						calculateMaut = findNode.Attributes[ "calculateMaut" ].Value == "1";
						calculateMautInEuro = findNode.Attributes[ "calculateMautInEuro" ].Value == "1";
						altRoutes = ToInt( findNode.Attributes[ "altRoutes" ].Value );
						optimization = ToInt( findNode.Attributes[ "optimization" ].Value );
						// Flags of the form ToInt(..., 1) == 1 become true when the value is "1"
						// and also when it is not an integer at all.
						enable_routeEditor = ToInt( findNode.Attributes[ "enable_routeEditor" ].Value, 1 ) == 1;
						reLayer = findNode.Attributes[ "reLayer" ].Value;
						malus5 = ToInt( findNode.Attributes[ "malus5" ].Value );
						ALLOW_SEGMENT_VIOLATIONS = ( ToInt( findNode.Attributes[ "ALLOW_SEGMENT_VIOLATIONS" ].Value, 1 ) == 1 );
						COST_OF_SEGMENT_VIOLATIONS = ToInt( findNode.Attributes[ "COST_OF_SEGMENT_VIOLATIONS" ].Value, 1 );
						// GEODATASOURCE_LAYER is filled from the attribute named traffic.
						GEODATASOURCE_LAYER = findNode.Attributes[ "traffic" ].Value;
						// Apart from coordFormat and ediSRV, trafficIncidents is the only route
						// attribute tested for null, so it alone may be absent without ending
						// parsing.
						if ( findNode.Attributes[ "trafficIncidents" ] != null )
							TrafficIncidents_LAYER = findNode.Attributes[ "trafficIncidents" ].Value;
						// Like the other ToInt(..., 1) flags, this is true for "1" and for any
						// non-integer value.
						UseCombinedTransport = ToInt( findNode.Attributes[ "useCombinedTransport" ].Value, 1 ) == 1;
						LocateHost = findNode.Attributes[ "LocateHost" ].Value;
						LocatePort = findNode.Attributes[ "LocatePort" ].Value;
					} // if route

					if ( findNode.Name == "vehicle" )
					{
						emissionClass = findNode.Attributes[ "emissionClass" ].Value;
						// These compare the raw string, so only exactly "1" enables ferries or
						// motorways.
						useFerries = findNode.Attributes[ "useFerries" ].Value == "1";
						useMotoways = findNode.Attributes[ "useMotoways" ].Value == "1";
						// Costs stay as doubles; unparseable values become 0.
						routeCost = ToDouble( findNode.Attributes[ "routeCost" ].Value );
						fixCost = ToDouble( findNode.Attributes[ "fixCost" ].Value );
						// Each per-speed default applies when the attribute is present but not an
						// integer.
						speed1 = ToInt( findNode.Attributes[ "speed1" ].Value, 65 );
						speed2 = ToInt( findNode.Attributes[ "speed2" ].Value, 0 );
						speed3 = ToInt( findNode.Attributes[ "speed3" ].Value, 30 );
						speed4 = ToInt( findNode.Attributes[ "speed4" ].Value, 55 );
						speed5 = ToInt( findNode.Attributes[ "speed5" ].Value, 0 );
						speed6 = ToInt( findNode.Attributes[ "speed6" ].Value, 23 );
						speed7 = ToInt( findNode.Attributes[ "speed7" ].Value, 45 );
						speed8 = ToInt( findNode.Attributes[ "speed8" ].Value, 0 );
						speed9 = ToInt( findNode.Attributes[ "speed9" ].Value, 20 );
						speed10 = ToInt( findNode.Attributes[ "speed10" ].Value, 40 );
						speed11 = ToInt( findNode.Attributes[ "speed11" ].Value, 0 );
						speed12 = ToInt( findNode.Attributes[ "speed12" ].Value, 18 );
						// Placeholders repeat: {0} and {1} appear twice, and six fixed numbers are
						// appended. With every speed at its default, the result is
						// "65,30,65,30,55,23,45,20,40,18,30,15,12,17,6,4".
						speedProfile = String.Format( "{0},{1},{0},{1},{2},{3},{4},{5},{6},{7},30,15,12,17,6,4", speed1.ToString(), speed3.ToString(), speed4.ToString(), speed6.ToString(), speed7.ToString(), speed9.ToString(), speed10.ToString(), speed12.ToString() );

						// Dimensions arrive as decimal strings and are scaled to integers: length,
						// width, height and trailerLength by 100, weight, axleLoad and
						// trailerWeight by 1000. For example, length "12.5" gives 1250 and weight
						// "7.49" gives 7490.
						length = (int)Math.Round( ToDouble( findNode.Attributes[ "length" ].Value ) * 100 );
						width = (int)Math.Round( ToDouble( findNode.Attributes[ "width" ].Value ) * 100 );
						height = (int)Math.Round( ToDouble( findNode.Attributes[ "height" ].Value ) * 100 );
						weight = (int)Math.Round( ToDouble( findNode.Attributes[ "weight" ].Value ) * 1000 );
						axleLoad = (int)Math.Round( ToDouble( findNode.Attributes[ "axleLoad" ].Value ) * 1000 );
						// axleCount is taken as an integer without scaling.
						axleCount = ToInt( findNode.Attributes[ "axleCount" ].Value );
						trailerLength = (int)Math.Round( ToDouble( findNode.Attributes[ "trailerLength" ].Value ) * 100 );
						trailerWeight = (int)Math.Round( ToDouble( findNode.Attributes[ "trailerWeight" ].Value ) * 1000 );
						// Defaults to 0 when the value is not an integer.
						PASS_VEHICLE_PARAMETERS_METHOD = ToInt( findNode.Attributes[ "PASS_VEHICLE_PARAMETERS_METHOD" ].Value, 0 );

					} // if vehicle
				} // for

				// second run, restrictions
				for ( i = 0;i < root.ChildNodes.Count;i++ )
				{
					// Second pass: it runs after the whole first pass, so coordFormat is known
					// even when restriction elements precede the route element.
					findNode = root.ChildNodes[ i ];
					if ( findNode.Name == "restriction" )
					{
						Restriction restriction = new Restriction();
						// The restriction is added before its points are read. If a point lacks
						// lon or lat, the partly filled restriction stays in the list when the
						// outer catch ends parsing.
						restrictions.Add( restriction );
						// Each child node of a restriction element is read as one point with lon
						// and lat attributes.
						for ( int j = 0;j < findNode.ChildNodes.Count;j++ )
						{
							XmlNode pointNode = findNode.ChildNodes[ j ];

							PlainPoint point = new PlainPoint();
							// Only the exact string OG_GEODECIMAL triggers the transformation. Its
							// outputs are divided by 100000, so an output of 1234567 becomes
							// 12.34567.
							if ( coordFormat == "OG_GEODECIMAL" )
							{
								double lon, lat;
								Transformation.Mercator_2_GeoDecimal( ToDouble( pointNode.Attributes[ "lon" ].Value ), ToDouble( pointNode.Attributes[ "lat" ].Value ), out lon, out lat );
								point.x = lon / 100000.0;
								point.y = lat / 100000.0;
							}
							else
							{
								// Otherwise lon and lat are stored as parsed, with unparseable
								// numbers becoming 0.
								point.x = ToDouble( pointNode.Attributes[ "lon" ].Value );
								point.y = ToDouble( pointNode.Attributes[ "lat" ].Value );
							}
							// Points keep the order of their elements within the restriction.
							restriction.points.Add( point );
						}
					}
				}
			}
			catch
			{
			}
		} // Constructor
		#endregion
	} // class RouteOptions
} // namespace XServerWS
