/*
 * Builds XML text from the Torsafen web-service results and holds the settings that later service
 * calls read. The setters store state on the instance: the login object, the service URL, skip and
 * alias flags, activity lists, PTO slots and via-route behaviour. Each fetch method passes the
 * `login` object built by `SetLogin` to `wsTorsafen`, so `SetLogin` has to run first for those
 * calls to carry credentials. Most public calls clear `errorMessage` and `warningMessage` first,
 * then fill them from the result's Errors and Warnings or from a caught exception. Vehicle
 * configuration is cached in `vehConfigList`, refreshed at most every 30 minutes, and read by the
 * ID and instruction-set version lookups.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Authentication;
using System.Text;
using System.Xml;
using System.Reflection;
using FenmeDor;
using System.Security.Policy;
using Torsafen.TorsafenWebSerwice;
using static FenmeDor.Utils;

namespace Torsafen {
    public partial class Galvilix {

        /// <summary>
        /// Turns one vehicle status into a single `veh_stat` element whose attributes carry IDs,
        /// position, counters, names and dates. An attribute is written only when its source object
        /// or nullable value is present. `NextStop` and `ETA` child elements are added only when
        /// their destination has both coordinates. A null status gives an empty string, not an
        /// empty element.
        /// </summary>
        private string ToXmlDoc(InterfaceVehicleResult_V13 VehStatOp) {
            if (VehStatOp == null) {
                return string.Empty;
            }
            var doc = new XmlDocument();
    
            // Setting `InnerXml` with the declaration makes the returned `doc.InnerXml` text begin
            // with that same UTF-16 declaration, followed by the element.
            doc.InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n"
                         + "<veh_stat/>";

            var veh_stat = doc.DocumentElement;

            Utils.setAttrValue(veh_stat, "VehID", VehStatOp.VehicleTorsafenID);

            if (VehStatOp.Trailer != null) {
                Utils.setAttrValue(veh_stat, "TraID", VehStatOp.Trailer.TorsafenID);
            }

            if (VehStatOp.Driver != null) {
                Utils.setAttrValue(veh_stat, "DrvID", VehStatOp.Driver.TorsafenID);
            }

            if (VehStatOp.CoDriver != null) {
                Utils.setAttrValue(veh_stat, "CoDrvID", VehStatOp.CoDriver.TorsafenID);
            }

            if (VehStatOp.Position != null) {
                Utils.setAttrValue(veh_stat, "Lon", VehStatOp.Position.Longitude);
                Utils.setAttrValue(veh_stat, "Lat", VehStatOp.Position.Latitude);
                Utils.setAttrValue(veh_stat, "Country", VehStatOp.Position.CountryCode);
            }

            // The kilometre, fuel level and fuel index values are nullable, so a missing reading
            // leaves its attribute out instead of writing a default such as 0.
            if (VehStatOp.CurrentKms.HasValue) {
                Utils.setAttrValue(veh_stat, "LKM", VehStatOp.CurrentKms.Value);
            }

            if (VehStatOp.FuelLevel.HasValue) {
                Utils.setAttrValue(veh_stat, "FLA", VehStatOp.FuelLevel.Value);
            }

            if (VehStatOp.FuelLevelIndex.HasValue) {
                Utils.setAttrValue(veh_stat, "TFU", VehStatOp.FuelLevelIndex.Value);
            }

            if (VehStatOp.Activity != null) {
                Utils.setAttrValue(veh_stat, "ActivityID", VehStatOp.Activity.ID);
                Utils.setAttrValue(veh_stat, "Activity", VehStatOp.Activity.Name);
            }

            if (VehStatOp.Modified.HasValue) {
                // Only the modification date goes through `ToModificationDateString`. The other
                // dates in this method use `ToStdString(false)`.
                Utils.setAttrValue(veh_stat, "DT_Modify", ToModificationDateString(VehStatOp.Modified));
            }

            // Each update-date entry is written under the attribute name that
            // `_vehStatOp_UpdateDatesList_map` gives for its upper-cased name. For example,
            // "rented" is looked up as "RENTED". Names missing from the map, names mapped to an
            // empty attribute, and entries without a date are skipped.
            if (VehStatOp.UpdateDatesList != null) {
                foreach (UpdateDatesItem item in VehStatOp.UpdateDatesList) {
                    string attr = null;
                    if (_vehStatOp_UpdateDatesList_map.TryGetValue(item.Name.ToUpper(), out attr)) {
                        if (!attr.IsNullOrEmpty()) {
                            if (item.DateLastUpdate.HasValue) {
                                Utils.setAttrValue(veh_stat, attr, item.DateLastUpdate.ToStdString(false));
                            }
                        }
                    }
                }
            }

            // The plate and the trailer code are upper-cased, so "ab123" is written as "AB123".
            if (!string.IsNullOrEmpty(VehStatOp.LicensePlate)) {
                Utils.setAttrValue(veh_stat, "Vehicle", VehStatOp.LicensePlate.ToUpper());
            }

            if (!string.IsNullOrEmpty(VehStatOp.LastTrailerCode)) {
                Utils.setAttrValue(veh_stat, "Trailer", VehStatOp.LastTrailerCode.ToUpper());
            }
            if (VehStatOp.Driver != null) {
                // The display name is the last name, one space, then the first name. The separate
                // DrvID/CoDrvID attributes above hold the IDs.
                Utils.setAttrValue(veh_stat, "Driver", VehStatOp.Driver.LastName + " " + VehStatOp.Driver.FirstName);
            }
            if (VehStatOp.CoDriver != null) {
                Utils.setAttrValue(veh_stat, "CoDriver", VehStatOp.CoDriver.LastName + " " + VehStatOp.CoDriver.FirstName);
            }

            // Without both destination longitude and latitude, no `NextStop` element is created,
            // even when other next-stop data exists.
            if (VehStatOp.NextStopInfo != null && VehStatOp.NextStopInfo.DestinationPosition != null) {
                if (VehStatOp.NextStopInfo.DestinationPosition.Longitude.HasValue && VehStatOp.NextStopInfo.DestinationPosition.Latitude.HasValue) {

                    var xmlNextStop = doc.CreateElement("NextStop");
                    veh_stat.AppendChild(xmlNextStop);

                    Utils.setAttrValue(xmlNextStop, "DT", VehStatOp.NextStopInfo.CalculationDate.ToStdString(false));
                    Utils.setAttrValue(xmlNextStop, "DT_Plan", VehStatOp.NextStopInfo.PlannedTimeOfArrival.ToStdString(false));
                    Utils.setAttrValue(xmlNextStop, "DT_ETA", VehStatOp.NextStopInfo.EstimatedTimeOfArrival.ToStdString(false));
                    if (VehStatOp.NextStopInfo.RemainingKilometers != null)
                        Utils.setAttrValue(xmlNextStop, "Meters", (int)(VehStatOp.NextStopInfo.RemainingKilometers * 1000));
                    if (VehStatOp.NextStopInfo.RemainingSeconds != null)
                        Utils.setAttrValue(xmlNextStop, "Seconds", VehStatOp.NextStopInfo.RemainingSeconds);

                    if (VehStatOp.NextStopInfo.DestinationPosition != null) {
                        Utils.setAttrValue(xmlNextStop, "Dest_Lon", VehStatOp.NextStopInfo.DestinationPosition.Longitude);
                        Utils.setAttrValue(xmlNextStop, "Dest_Lat", VehStatOp.NextStopInfo.DestinationPosition.Latitude);
                        Utils.setAttrValue(xmlNextStop, "Dest_Street", VehStatOp.NextStopInfo.DestinationPosition.StreetInfo);
                    }

                    Utils.setAttrValue(xmlNextStop, "Dest_Name", VehStatOp.NextStopInfo.DestinationName);
                    Utils.setAttrValue(xmlNextStop, "Dest_NameExt", VehStatOp.NextStopInfo.ExternalDestinationName);
                    // Alarm is written only as 1 when the flag is true. Both false and null leave
                    // the attribute out.
                    if (VehStatOp.NextStopInfo.HasAlarm != null && VehStatOp.NextStopInfo.HasAlarm == true) {
                        Utils.setAttrValue(xmlNextStop, "Alarm", 1);
                    }
                    if (VehStatOp.NextStopInfo.Place != null) {
                        Utils.setAttrValue(xmlNextStop, "PlaceID", VehStatOp.NextStopInfo.Place.PlaceID);
                    }   

                }
            }

            // The `ETA` element follows the same rule as `NextStop`: it is created only when the
            // destination has both coordinates.
            if (VehStatOp.ETAInfo != null && VehStatOp.ETAInfo.PositionDestination != null) {
                if (VehStatOp.ETAInfo.PositionDestination.Longitude.HasValue && VehStatOp.ETAInfo.PositionDestination.Latitude.HasValue) {

                    var xmlETA = doc.CreateElement("ETA");
                    veh_stat.AppendChild(xmlETA);

                    Utils.setAttrValue(xmlETA, "DT_ETA", VehStatOp.ETAInfo.ETA.ToStdString(false));
                    Utils.setAttrValue(xmlETA, "DT_PrevETA", VehStatOp.ETAInfo.PrevETA.ToStdString(false));

                    if (VehStatOp.ETAInfo.ETAStatus.HasValue)
                        Utils.setAttrValue(xmlETA, "Status", VehStatOp.ETAInfo.ETAStatus.Value.ToString());

                    // `DistanceETA` is written as it arrives, without the kilometre-to-metre
                    // scaling that the `NextStop` Meters attribute gets.
                    if (VehStatOp.ETAInfo.DistanceETA != null)
                        Utils.setAttrValue(xmlETA, "Meters", VehStatOp.ETAInfo.DistanceETA);

                    if (VehStatOp.ETAInfo.PositionDestination != null) {

                        Utils.setAttrValue(xmlETA, "Dest_Lon", VehStatOp.ETAInfo.PositionDestination.Longitude);
                        Utils.setAttrValue(xmlETA, "Dest_Lat", VehStatOp.ETAInfo.PositionDestination.Latitude);
                    }

                    // `Dest_Street` comes from `PositionInfoDestination`, a property of the ETA
                    // info itself, not of the destination position object.
                    Utils.setAttrValue(xmlETA, "Dest_Street", VehStatOp.ETAInfo.PositionInfoDestination);
                }
            }

            return doc.InnerXml;
        }

        /// <summary>
        /// Holds the error text of the most recent call that set it. Most public calls clear it at
        /// the start, so read it right after the call of interest.
        /// </summary>
        public string ErrorMessage() {
            return errorMessage;
        }

        public string WarningMessage() {
            return warningMessage;
        }

        public DateTime LastDateTime() {
            return lastDT;
        }

        /// <summary>
        /// Returns three lines: the executing assembly's file name with its file version, the
        /// configured service URL, and the build version that the service itself reports. The last
        /// line costs a web-service round trip.
        /// </summary>
        public string Version()  {
            var ver = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

            return new StringBuilder()
            .AppendLine("Client: " + Path.GetFileName(ver.FileName) + ", version: " + ver.FileVersion)
            .AppendLine("Url: " + this.wsTorsafen?.Url)
            .AppendLine(this.wsTorsafen.Get_BuildVersion().Trim())
            .ToString();
        }


        /// <summary>
        /// Sorts `typeList` in place as a side effect, then joins the entries with a newline after
        /// each one. ["b","a"] gives "a\nb\n", and an empty list gives an empty string.
        /// </summary>
        public string Get_IS_TypeList()
        {
            string typesStr = string.Empty;
            typeList.Sort();
            foreach (string s in typeList)
            {
                typesStr += s + "\n";
            }
            return typesStr;
        }

        // -----------
        // przygotowanie klasy
        // --------------------------------
        public void SetUrl(string url) {
            this.wsTorsafen.Url = url;
        }

        /// <summary>
        /// These four setters only store flags on the instance. They call no service and do not
        /// clear the messages.
        /// </summary>
        public void Set_IS_SkipEmptyReports(bool skip) {
            this.IS_SkipEmptyReports = skip;
        }
        public void Set_IS_SkipTechnicalQuestions(bool skip) {
            this.IS_SkipTechnicalQuestions = skip;
        }
        public void Set_IS_UsePartnerCodes(bool usePartnerCodes)
        {
            this.IS_UsePartnerCodes = usePartnerCodes;
        }
        public void Set_IS_UseQuestionAlias(bool useQuestionAlias)
        {
            this.IS_UseQuestionAlias = useQuestionAlias;
        }
        /// <summary>
        /// Parses two lists of activity IDs separated by commas or semicolons. The first list
        /// replaces `IS_ActivityList` and the second replaces `ExtraInfoActivityList`. Returns the
        /// number of entries in the first list, or 0 when none was given.
        /// </summary>
        public int Set_IS_ActivityList(string activityList, string extraInfoActivityList) {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            // deklaracja
            TorsafenWebSerwice.Activity[] _IS_ActivityList = null;
            // decode list of required activities
            if (!string.IsNullOrEmpty(activityList)) {
                try {
                    // dwa separtory
                    var strArr = activityList.Replace(',', ';').Split(new char[] { ';' });
                    _IS_ActivityList = new TorsafenWebSerwice.Activity[strArr.Length];
                    for (int i = 0; i < strArr.Length; i++) {
                        _IS_ActivityList[i] = new Activity();
                        _IS_ActivityList[i].ID = int.Parse(strArr[i]);
                    }
                    if (_IS_ActivityList.Length == 0) {
                        _IS_ActivityList = null;
                    }
                    // `IS_ActivityList` is assigned only after every entry has parsed. An empty
                    // input string leaves the previous list in place.
                    this.IS_ActivityList = _IS_ActivityList;
                }
                catch (Exception ex) {
                    FormatExceptionError(ex);
                }
            }

            // Unlike the first list, `ExtraInfoActivityList` is always replaced. An empty input
            // clears it to an empty list, and a bad entry leaves the numbers parsed before that
            // entry.
            List<int> _ExtraInfoActivityList = new List<int>();

            if (!string.IsNullOrEmpty(extraInfoActivityList)) {
                try {
                    // dwa separtory
                    var strArr = extraInfoActivityList.Replace(',', ';').Split(new char[] { ';' });
                    for (int i = 0; i < strArr.Length; i++) {
                        _ExtraInfoActivityList.Add(int.Parse(strArr[i]));
                    }
                }
                catch (Exception ex) {
                    FormatExceptionError(ex);
                }
            }

            this.ExtraInfoActivityList = _ExtraInfoActivityList;


            if (_IS_ActivityList == null) {
                return 0;
            }
            return _IS_ActivityList.Length;
        }
    
        /// <summary>
        /// Builds the `login` object that every later service call sends. An empty integrator, or
        /// an empty language (which becomes "en"), falls back to a fixed default, and a version of
        /// 0 or less becomes 2.
        /// </summary>
        public void SetLogin(string Login, string Password, int SystemNr, int Version, string Language, string Integrator) {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            try {
                login = new TorsafenWebSerwice.Login();
                login.ApplicationName = "SFM";
                login.ApplicationVersion = null;
                login.DateTime = DateTime.MinValue;
                login.Dispatcher = Login;
                login.Integrator = string.IsNullOrEmpty(Integrator) ? "FenmeDor" : Integrator;
                login.Language = string.IsNullOrEmpty(Language) ? "en" : Language;
                login.Password = Password;
                login.PcName = null;
                login.SystemNr = SystemNr;
                login.Version = Version <= 0 ? 2 : Version;

                // When `lastSystem` is null, a fresh `Galvilix_config` is added to `systemList`
                // under the system number. An exception thrown by Add is caught below and reported
                // through `errorMessage`.
                if (lastSystem == null) {
                    systemList.Add(login.SystemNr, new Galvilix_config());
                }
            }
            catch (Exception ex) {
                FormatExceptionError(ex);
            }
        }
        /// <summary>
        /// 1 selects magnetic via-routes and 2 selects secured via-routes. Any other value sets
        /// `ViaRouteBehavior` to null, so no behaviour is chosen.
        /// </summary>
        public void SetViaRouteBehavior(int typeOfBehavior) {
            if (typeOfBehavior == 1) {
                ViaRouteBehavior = TorsafenWebSerwice.enumViaRouteBehavior.MAGNETIC_VIAROUTE;
            }
            else if (typeOfBehavior == 2) {
                ViaRouteBehavior = TorsafenWebSerwice.enumViaRouteBehavior.SECURED_VIAROUTE;
            }
            else {
                ViaRouteBehavior = null;
            }
        }
        public bool SetActivityPTO(int ptoNo, int ON, int OFF) {
            // `_PTO` refers to the same array as `this.PTO`, so changes to its slots change the
            // instance's PTO settings directly.
            ActivityPTO[] _PTO = this.PTO;
            // ptoNo is 1-based: with a PTO array of length 3, numbers 1 to 3 are accepted.
            if (ptoNo > 0 && ptoNo <= _PTO.Length) {
                ptoNo--;
                // If either ON or OFF is 0 or less, the slot is cleared. With `ptoNo` 2, ON 5 and
                // OFF 6, index 1 gets an `ActivityPTO` object holding 5 and 6. The method returns
                // true for any in-range number and false otherwise.
                if (ON <= 0 || OFF <= 0) {
                    _PTO[ptoNo] = null;
                }
                else {
                    if (_PTO[ptoNo] == null) {
                        _PTO[ptoNo] = new ActivityPTO();
                    }
                    _PTO[ptoNo].ON = ON;
                    _PTO[ptoNo].OFF = OFF;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends one temperature-setting request for a single trailer, identified by Torsafen ID,
        /// with one setting per listed zone. All zones share the same min and max. The method
        /// returns false when the trailer ID or zone list is missing or when an exception occurs.
        /// </summary>
        public bool SetTemperatureSettings(string AMin, string AMax, string ATemperatureZone, string ATrailerId) {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            if (ATrailerId.IsNullOrEmpty()) {
                errorMessage = "[SetTemperatureSettings] nie podano ID naczepy";
                return false;
            }
            if (!ATemperatureZone.IsNullOrEmpty()) {
                // Zones may be separated by commas or semicolons. Commas are turned into
                // semicolons before `StrToIntArray`, so "1,2" and "1;2" give the same array.
                ATemperatureZone = ATemperatureZone.Replace(',', ';');
            }
            var TempZoneArr = StrToIntArray(ATemperatureZone);
            if (TempZoneArr == null || TempZoneArr.Length < 1) {
                errorMessage = "[SetTemperatureSettings] nie podano numerów sensorów temperatury";
                return false;
            }
            try {
                var zoneArr = new SetTemperaturesSelection[] {
                    new SetTemperaturesSelection {
                        Trailers = new IdentifierVehicle[] { new IdentifierVehicle { IdentifierVehicleType = enumIdentifierVehicleType.TORSAFEN_ID, Id = ATrailerId } },
                        TemperatureSettings = new TemperatureSetting[TempZoneArr.Length],
                    }
                };
            
                double? Temp_min = null;
                double? Temp_max = null;
                // An empty min or max string leaves that bound null in every zone's setting,
                // instead of sending 0.
                if (!AMin.IsNullOrEmpty()) {
                    Temp_min = FenmeDor.Extensions.ToDouble(AMin);
                }
                if (!AMax.IsNullOrEmpty()) {
                    Temp_max = FenmeDor.Extensions.ToDouble(AMax);
                }
                for (int i = 0; i < TempZoneArr.Length; i++) {
                    zoneArr[0].TemperatureSettings[i] = new TemperatureSetting();
                    zoneArr[0].TemperatureSettings[i].MinValue = Temp_min;
                    zoneArr[0].TemperatureSettings[i].MaxValue = Temp_max;
                    // Each zone number is cast straight to `enumTemperatureZone`, so the numbers
                    // given must match that enum's values.
                    zoneArr[0].TemperatureSettings[i].Zone = (enumTemperatureZone)TempZoneArr[i];
                }
                var result = wsTorsafen.Set_TemperatureSettings(login, zoneArr);
                if (result != null) {
                    errorMessage = FormatError(result.Errors);
                    warningMessage = FormatWarning(result.Warnings);
                }
                // Returns true once the service call comes back, even if the result reported
                // errors. Those errors are only placed in `errorMessage` and `warningMessage`.
                return true;
            }
            catch (Exception ex) {
                FormatExceptionError(ex);
            }
            return false;
        }


        /// <summary>
        /// Fetches all drivers, keeps the raw result in the `drivers` field, and returns a
        /// `drivers` element with one `drv` child per person. Returns null when the service returns
        /// nothing or the call throws.
        /// </summary>
        public string GetDrivers() {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            try {
                var selection = new PersonSelection();
                drivers = wsTorsafen.Get_Drivers(login, selection);
                if (drivers != null) {
                    errorMessage = FormatError(drivers.Errors);
                    warningMessage = FormatWarning(drivers.Warnings);

                    var sb = new StringBuilder();

                    if (drivers.Persons != null) {
                        foreach (var person in drivers.Persons) {
                            // Each child is indented by two spaces and holds the person's ID,
                            // first, last and short names as attributes.
                            sb.Append("  " + nodeXmlAttr("drv", 
                                attrXml("id", person.PersonTorsafenID) +
                                attrXml("firstName", person.Firstname) +
                                attrXml("lastName", person.Lastname) +
                                attrXml("shortName", person.Shortname)));
                        }
                    }
                    return nodeXmlValue("drivers", sb.ToString());
                }
            }
            catch (Exception ex) {
                FormatExceptionError(ex);
            }
            return null;
        }

        /// <summary>
        /// Fetches trailers through the V7 call, keeps the raw result in the `trailers` field, and
        /// returns a `trailers` element with one `tra` child each. The selection asks for OBC and
        /// rental data, which feed the info and rented attributes.
        /// </summary>
        public string GetTrailers() {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            try {
                var selection = new VehicleSelection_With_NextStop_Info_WithoutDate() {
                    IncludeObcInfo = true,  // trailerInfo.ObcInfo.ModemChannelID
                    IncludeRented = true,   // trailerInfo.UpdateDatesList
                };
                trailers = wsTorsafen.Get_Trailers_V7(login, selection);
                if (trailers != null) {
                    errorMessage = FormatError(trailers.Errors);
                    warningMessage = FormatWarning(trailers.Warnings);
                    var sb = new StringBuilder();

                    if (trailers.Trailers != null) {
                        foreach (var trailerInfo in trailers.Trailers) {
                            sb.Append(
                                "  " + nodeXmlAttr("tra", 
                                                attrXml("id", trailerInfo.TrailerTorsafenID) +
                                                attrXml("name", trailerInfo.LicensePlate) +
                                                attrXml("info", trailerInfo.ObcInfo?.ModemChannelID) +
                                                attrXml("rented", trailerInfo.UpdateDatesList?.Any(item => item.Name == "Rented") == true ? "1" : null)
                                     )
                            );

                        }
                    }
                    return nodeXmlValue("trailers", sb.ToString());
                }
            }
            catch (Exception ex) {
                FormatExceptionError(ex);
            }
            return null;
        }

        /// <summary>
        /// Fetches trailers through the V4 call, with inactive trailers excluded and temperature
        /// data included. The result goes into a local variable, so the `trailers` field filled by
        /// `GetTrailers` is left unchanged.
        /// </summary>
        public string GetTrailers2() {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            try {
                var selection = new VehicleSelection_With_NextStop_Info() {
                    ExcludeInactive = true, // trailerInfo.Inactive
                    IncludeTechnicalInfo = true,
                    IncludeTemperatureInfo = true, // trailerInfo.TemperatureInfo
                };
                var trailers = wsTorsafen.Get_Trailers_V4(login, selection);
                if (trailers != null) {
                    errorMessage = FormatError(trailers.Errors);
                    warningMessage = FormatWarning(trailers.Warnings);
                    var sb = new StringBuilder();

                    if (trailers.Trailers != null) {
                        foreach (var trailerInfo in trailers.Trailers) {
                            string tempStr = string.Empty;
                            // The six temperature attributes are added only when the trailer has
                            // temperature info. Otherwise the element carries just ID, name and
                            // active.
                            if (trailerInfo.TemperatureInfo != null) {
                                tempStr = attrXml("temp1", trailerInfo.TemperatureInfo.Temperature1) +
                                          attrXml("temp2", trailerInfo.TemperatureInfo.Temperature2) +
                                          attrXml("temp3", trailerInfo.TemperatureInfo.Temperature3) +
                                          attrXml("temp4", trailerInfo.TemperatureInfo.Temperature4) +
                                          attrXml("temp5", trailerInfo.TemperatureInfo.Temperature5) +
                                          attrXml("temp6", trailerInfo.TemperatureInfo.Temperature6);
                            }
                            sb.Append(
                                "  " + nodeXmlAttr("tra", 
                                                attrXml("id", trailerInfo.TrailerTorsafenID) +
                                                attrXml("name", trailerInfo.LicensePlate) +
                                                attrXml("active", trailerInfo.Inactive == true ? 0 : 1) +
                                                tempStr
                                     )
                            );

                        }
                    }
                    return nodeXmlValue("trailers", sb.ToString());
                }
            }
            catch (Exception ex) {
                FormatExceptionError(ex);
            }
            return null;
        }


        /// <summary>
        /// Fetches vehicles with OBC info, keeps the raw result in the `vehicles` field, and
        /// returns a `vehicles` element with one `veh` child each. `is_ver` appears only when OBC
        /// info is present.
        /// </summary>
        public string GetVehicles() {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            try {
                var selection = new InterfaceVehicleSelection_V6() { IncludeObcInfo = true };
                vehicles = wsTorsafen.Get_Vehicles_V13(login, selection);
                if (vehicles != null) {
                    errorMessage = FormatError(vehicles.Errors);

                    warningMessage = FormatWarning(vehicles.Warnings);

                    var sb = new StringBuilder();

                    if (vehicles.Vehicles != null) {
                        foreach (var vInfo in vehicles.Vehicles) {
                            sb.Append("  " + nodeXmlAttr("veh",
                                attrXml("id", vInfo.VehicleTorsafenID) +
                                attrXml("name", vInfo.LicensePlate)
                                + (vInfo.ObcInfo == null ? string.Empty : attrXml("is_ver", vInfo.ObcInfo.InstructionSetVersion))));
                        }
                    }
                    return nodeXmlValue("vehicles", sb.ToString());
                }
            }
            catch (Exception ex) {
                FormatExceptionError(ex);
            }
            return null;
        }

        /// <summary>
        /// Refreshes the vehicle cache if it is due, and returns the version summary only when at
        /// least one vehicle is cached. Otherwise it returns null.
        /// </summary>
        public string GetIS_Versions() {
            if (GetVehConfig() > 0) {
                return this.IS_Versions;
            }
            return null;
        }

        // ===============================================================================================================================
        //
        // obsługa podstaowych danych pojazdu, tablic itp.
        // ==============================================================================================================================
        private int GetVehConfig() {
            // Reloads `vehConfigList` and `IS_Versions` from the service when the last load is
            // older than 30 minutes, then returns the number of cached vehicles. Calls within the
            // 30-minute window return the cached count without any service call.
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            try {
                if (vehConfig_DT < DateTime.Now.AddMinutes(-30)) {
                    // The timestamp is set before fetching, so a failed fetch is not retried until
                    // 30 minutes have passed, and the cache stays as the failure left it.
                    vehConfig_DT = DateTime.Now;

                    // `_vehConfigList` is the same list object as the field, so Clear empties the
                    // cache at once, before the new data arrives.
                    var _vehConfigList = vehConfigList;
                    _vehConfigList.Clear();

                    var selection1 = new InterfaceVehicleSelection_V6() { IncludeObcInfo = true };
                    var InterfaceGetVehicleResult_V13 = wsTorsafen.Get_Vehicles_V13(login, selection1);
                    if (InterfaceGetVehicleResult_V13 != null) {
                        errorMessage = FormatError(InterfaceGetVehicleResult_V13.Errors);
                        warningMessage = FormatWarning(InterfaceGetVehicleResult_V13.Warnings);
                        if (InterfaceGetVehicleResult_V13.Vehicles != null) {
                            foreach (var vInfo in InterfaceGetVehicleResult_V13.Vehicles) {
                                _vehConfigList.Add(new Vehicle(vInfo));
                            }
                        }
                    }

                    string _IS_Versions = string.Empty;
                    // Collects each distinct instruction-set version in use, in brackets. Vehicles
                    // on "5", "7" and "5" give "[5],[7]". Searching with the brackets keeps "5"
                    // from matching inside "[15]".
                    foreach (var vehicle in _vehConfigList) {
                        if (vehicle != null && !string.IsNullOrEmpty(vehicle.IS_Version) && _IS_Versions.IndexOf("["+ vehicle.IS_Version + "]") < 0) {
                            _IS_Versions = _IS_Versions + (string.IsNullOrEmpty(_IS_Versions) ? "" : ",") 
                                         + "[" + vehicle.IS_Version + "]";
                        }
                    }
                    IS_Versions = _IS_Versions;

                    var selection2 = new ActivitySelection();
                    // The activity-list call overwrites any error and warning text left by the
                    // vehicle call above.
                    var activityListResult = wsTorsafen.Get_ActivityList(login, selection2);
                    if (activityListResult != null) {
                        errorMessage = FormatError(activityListResult.Errors);
                        warningMessage = FormatWarning(activityListResult.Warnings);
                        if (activityListResult.Activities != null && activityListResult.Activities.Length > 0) {
                            List<int> li = new List<int>();
                            foreach (var ActivityVersionResult in activityListResult.Activities) {
                                if (ActivityVersionResult.Version != null) {
                                    li.Add(ActivityVersionResult.Version.Value);
                                }
                            }
                            // Versions are sorted in ascending order and then read from the end,
                            // so the output runs from highest to lowest. Versions used by some
                            // vehicle are bracketed, and the others are padded with spaces.
                            // Activity versions 3, 5 and 7, with vehicles on 5, give " 7 ,[5], 3
                            // ".
                            li.Sort();
                            string IS_Versions2 = string.Empty;
                            for (int i = li.Count - 1; i >= 0; i--) {
                                int v = li[i];
                                bool v_at = (_IS_Versions.IndexOf("[" + v.ToString() + "]") >= 0);
                                IS_Versions2 = IS_Versions2 + (string.IsNullOrEmpty(IS_Versions2) ? "" : ",") 
                                             + (v_at ? "[" : " ") + v.ToString() + (v_at ? "]" : " ");
                            }
                            // This replaces the vehicle-only summary only when the activity list
                            // is non-empty. Otherwise `IS_Versions` keeps the bracketed list built
                            // above.
                            IS_Versions = IS_Versions2;
                        }
                    }
                }
            }
            catch (Exception ex) {
                FormatExceptionError(ex);
            }

            // After an exception, the count reflects whatever the list holds at that point, which
            // may be 0 because of the earlier Clear.
            return vehConfigList.Count;
        } // GetVehConfig()

        /// <summary>
        /// Triggers a cache refresh if one is due, then returns the first cached vehicle with that
        /// ID, or null when the cache is empty or has no match.
        /// </summary>
        private Vehicle FindVehicleByID(long VehID) {
            if (GetVehConfig() <= 0) {
                return null;
            }
            return vehConfigList.Find(current => current != null && current.ID == VehID);
        }

        /// <summary>
        /// Returns the vehicle's instruction-set version as an int, or -1 when the vehicle is
        /// unknown or has no version. A non-numeric version makes `int.Parse` throw, and this
        /// method does not catch it.
        /// </summary>
        private int getVehicle_IS_Version(long VehID) {
            Vehicle veh = FindVehicleByID(VehID);
            if (veh != null) {
                if (!string.IsNullOrEmpty(veh.IS_Version)) {
                    return int.Parse(veh.IS_Version);
                }
                return -1;
            }
            else {
                return -1;
            }
        }

        /// <summary>
        /// Same lookup, keyed by the identifier's Torsafen ID. A null identifier gives -1 without
        /// touching the cache.
        /// </summary>
        private int getVehicle_IS_Version(IdentifierVehicleResult Veh) {
            if (Veh != null) {
                return getVehicle_IS_Version(Veh.TorsafenID);
            }
            else {
                return -1;
            }
        }

        /// <summary>
        /// Asks for one vehicle's info at a given moment, going through
        /// `Local_Get_VehicleInfo_On_Date`. Returns the result only when it holds at least one
        /// vehicle info. Otherwise it returns null, with the result's messages kept.
        /// </summary>
        private GetVehicleInfoOnDateResult _GetVehicleInfo(long VehID, DateTime DT) {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            try {
                // Dates more than six months before now return null at once, with no service call
                // and with empty error and warning messages.
                if (DT < DateTime.Now.AddMonths(-6)) {
                    return null;
                }
                var selection = new VehicleOnDateSelection();
                // The selection holds exactly one vehicle, identified by its Torsafen ID written
                // as a decimal string.
                selection.Vehicles = new IdentifierVehicle[1];
                selection.Vehicles[0] = new IdentifierVehicle();
                selection.Vehicles[0].IdentifierVehicleType = enumIdentifierVehicleType.TORSAFEN_ID;
                selection.Vehicles[0].Id = VehID.ToString();
                selection.DateTime = DT;

                var GetVehicleInfoOnDateResult = Local_Get_VehicleInfo_On_Date(selection);
                if (GetVehicleInfoOnDateResult != null) {
                    errorMessage = FormatError(GetVehicleInfoOnDateResult.Errors);
                    warningMessage = FormatWarning(GetVehicleInfoOnDateResult.Warnings);
                    if (GetVehicleInfoOnDateResult.VehicleInfos != null && GetVehicleInfoOnDateResult.VehicleInfos.Length > 0) {
                        return GetVehicleInfoOnDateResult;
                    }
                }
            }
            catch (Exception ex) {
                FormatExceptionError(ex);
            }
            return null;
        }
    } // class Galvilix
}
