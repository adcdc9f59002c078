/*
 * Turns web-service report, alarm, anomaly, comment and scanned-document records into UTF-16 XML,
 * either returned as strings or saved as debug files. Each report method builds a Report root with
 * one Answer/Value child per answered path question whose data type Get_IS_DataType recognises. It
 * then adds attributes for the activity description, a tachograph state mapped from the working
 * code, linked resource IDs, dates, odometer, position and fuel figures. The V7 debug writer also
 * assigns lastDT from the report's modification date. Alarms, anomalies and comments fill a single
 * root element through Utils.setAttrValue, while the document record is assembled by concatenating
 * attribute fragments.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;

using FenmeDor;

using Torsafen.TorsafenWebSerwice;

namespace Torsafen
{
    public partial class Galvilix
    {
        /// <summary>
        /// Writes a V7 report to a debug XML file under debugPath/Reports and returns early when
        /// the report or its activity is null. Attribute building also sets lastDT to the report's
        /// ModificationDate.
        /// </summary>
        private void SaveDebugXml(TorsafenWebSerwice.ActivityReportDetailItem_V7 R)
        {
            if ((R == null) || (R.Activity == null)) return;

            // -1 means no LT answer was seen; only a positive value later produces the tfu
            // attribute.
            float car_fuex = -1f;
            // Stays true until at least one Answer element is added, and is then written out as
            // empty=1 or empty=0.
            bool is_empty = true;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<Report/>");
            XmlNode rec = doc.DocumentElement;

            if (R.PathInfoDetail != null)
            {
                foreach (TorsafenWebSerwice.PathResult rr in R.PathInfoDetail)
                {
                    if (rr.Answer != null)
                    {
                        // The LT question never becomes an Answer element; its value is read as a
                        // fuel counter instead. int.Parse throws on text that is not an integer.
                        if (rr.Question == "LT")
                        {
                            if (!string.IsNullOrEmpty(rr.Answer.Value))
                                car_fuex = int.Parse(rr.Answer.Value);
                        }
                        else
                        {
                            // A null answer DataType with any option other than "in1" is written
                            // as the literal "true"; otherwise the answer's own Value is written.
                            string questionID = xml_codeID(rr.ID),
                                   optionID = Galvilix.Option.GetOptionId(questionID, xml_codeID(rr.Answer.ID)),
                                   answerValue = ((rr.Answer.DataType == null) && (optionID != "in1") ? "true" : rr.Answer.Value);

                            // Answers whose data type maps to an empty string are dropped and
                            // leave is_empty unchanged.
                            if (!string.IsNullOrEmpty(Get_IS_DataType(rr.Answer.DataType)))
                            {
                                // Produces <Answer question="q"><Value option="o"
                                // value="v"/></Answer>; SetAttrValue returns the node, which lets
                                // the calls chain.
                                XmlNode oAnswer = rec.AppendChild(doc.CreateElement("Answer")).SetAttrValue("question", questionID, true)
                                               ,oValue  = oAnswer.AppendChild(doc.CreateElement("Value")) .SetAttrValue("option", optionID, true).SetAttrValue("value", answerValue, true);
                                is_empty = false;
                            }
                        }
                    }
                }
            }


            // Example: ActivityType 3, IsPlanning set, Name "X" gives "3 - (planowanie) X".
            // IsPlanning is only checked for HasValue, so false also adds the text.
            string activity = (!R.Activity.ActivityType.HasValue ? string.Empty : R.Activity.ActivityType.Value.ToString() + " - ")
                            + (!R.Activity.IsPlanning.HasValue ? string.Empty : "(planowanie) ")
                            + R.Activity.Name
                            ;

            string tacho = null;
            
            // A null WorkingCode becomes an empty string and falls through to default, leaving
            // tacho null; codes are matched case-sensitively.
            switch (R.WorkingCode == null ? string.Empty : R.WorkingCode.Code)
            {
                case "RD": tacho = "JAZDA"; break;
                case "A" :
                case "AA": tacho = "PRACA"; break;
                case "O" :
                case "AO": tacho = "DYZUR"; break;
                case "R" :
                case "AR": tacho = "POSTOJ"; break;
                default  : tacho = null; break;
            }

            // wyszystkie
            rec.SetAttrValue("id", R.Activity.ID, true)
               .SetAttrValue("version", R.Activity.InstructionSetVersion, true)
               .SetAttrValue("description", activity, true)
               .SetAttrValue("rec_id",  R.ID, true).SetAttrValue("rec_id_ext", R.RegistrationID, true).SetAttrValue("reference", R.Reference, true)
               .SetAttrValue("empty", (is_empty ? 1 : 0), true)
               ;
            // Each linked object adds its attributes only when it is present.
            if (R.Place     != null) rec.SetAttrValue("tnr_place", R.Place.TorsafenPlaceID, true).SetAttrValue("place_id", R.Place.PlaceID, true);
            if (R.Driver    != null) rec.SetAttrValue("drv_id", R.Driver.TorsafenID, true);
            if (R.CoDriver  != null) rec.SetAttrValue("codrv_id", R.CoDriver.TorsafenID, true);
            if (R.Vehicle   != null) rec.SetAttrValue("veh_id", R.Vehicle.TorsafenID, true);
            if (R.Trailer   != null) rec.SetAttrValue("tra_id", R.Trailer.TorsafenID, true);
            // The dtModify argument is an assignment expression, so lastDT is updated here as a
            // side effect of building the attribute.
            rec.SetAttrValue("trailer_ext", R.Trailer_External, true)
               .SetAttrValue("dt1", R.BeginDate.ToStdString(false), true)
               .SetAttrValue("dt2", R.EndDate.ToStdString(false), true)
               .SetAttrValue("dtModify", ToModificationDateString(lastDT = R.ModificationDate), true)
               .SetAttrValue("lkm1", R.KmBegin, true).SetAttrValue("lkm2", R.KmEnd, true)
               .SetAttrValue("tacho", tacho, true)
               .SetAttrValue("speed", R.SpeedAvg, true);

            if ( R.Position != null )
            {
                rec.SetAttrValue("lon", R.Position.Longitude, true)
                   .SetAttrValue("lat", R.Position.Latitude, true)
                   .SetAttrValue("pos_country", R.Position.CountryCode, true);
            }
    
            // tfu is half the LT value: LT 250 gives tfu 125.0. A missing or zero LT writes
            // nothing.
            if (car_fuex > 0) rec.SetAttrValue("tfu", car_fuex/2d, true);
            if (R.Consumption > 0) rec.SetAttrValue("fuel", R.Consumption, true);

            // debug
            string path = Path.Combine(debugPath, "Reports");
            // Creates the folder when it is missing; the save then runs only if the folder exists.
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            if (Directory.Exists(path))
            {
                // Strips '-', ':' and ',' from the formatted modification date so it can serve as
                // part of a file name.
                string dts = R.ModificationDate.ToStdString(false, '.').Replace("-", "").Replace(":", "").Replace(",", "");
                // Two reports with the same stamp and ID map to the same file, and the later save
                // overwrites the earlier one.
                string fn = string.Format("debug.report.{0}.{1}.xml", dts, R.ID);
                doc.Save(Path.Combine(path, fn));
            }
        }

        /// <summary>
        /// Returns a V11 report as an XML string, or an empty string when the report or activity is
        /// null, or when it has no answers and IS_SkipEmptyReports is set. Unlike the debug
        /// writers, it omits the empty and fuel attributes.
        /// </summary>
        private string ToXmlNode(TorsafenWebSerwice.ActivityReportDetailItem_V11 R)
        {
            if ((R == null) || (R.Activity == null)) return string.Empty;

            // -1 sentinels; tfu and fla are written only for positive values.
            double car_fuex = -1, car_flev = -1;
            bool is_empty = true;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<Report/>");
            XmlNode rec = doc.DocumentElement;

            if (R.PathInfoDetail != null)
            {
                foreach (TorsafenWebSerwice.PathResult rr in R.PathInfoDetail)
                {
                    // LT answers are skipped entirely here; fuel comes from TotalFuelUsed or
                    // vehicle info instead.
                    if ((rr.Answer != null) && (rr.Question != "LT"))
                    {
                        string questionID = xml_codeID(rr.ID),
                               optionID = Galvilix.Option.GetOptionId(questionID, xml_codeID(rr.Answer.ID)),
                               optionPC = optionID, 
                               answerValue;

                        // With IS_UsePartnerCodes on and an option other than "in1", the first
                        // treatment code described exactly "PartnerCode" with a non-empty Code
                        // replaces the option written out. optionID keeps the original.
                        if ((IS_UsePartnerCodes) && (optionPC != "in1") && (rr.Answer.TreatmentCodes != null) && (rr.Answer.TreatmentCodes.Length > 0))
                        {
                            foreach(CodeInfo rc in rr.Answer.TreatmentCodes)
                                if (!string.IsNullOrEmpty(rc.Code) && "PartnerCode".Equals(rc.Description))
                                {
                                    optionPC = rc.Code;
                                    break;
                                }
                        }

                        // The "in1" test uses the possibly replaced option.
                        answerValue = ((rr.Answer.DataType == null) && (optionPC != "in1") ? "true" : rr.Answer.Value);

                        if (!string.IsNullOrEmpty(Get_IS_DataType(rr.Answer.DataType)))
                        {
                            // The id attribute carries the original option only when a partner
                            // code replaced it. Example: option "o5" with partner code "P12" gives
                            // option="P12" id="o5"; with no replacement, null is passed for id.
                            XmlNode oAnswer = rec.AppendChild(doc.CreateElement("Answer")).SetAttrValue("question", questionID, true)
                                   ,oValue  = oAnswer.AppendChild(doc.CreateElement("Value")) .SetAttrValue("option", optionPC, true).SetAttrValue("value", answerValue, true)
                                                                                              .SetAttrValue("id", (optionPC != optionID ? optionID : null), true);
                            is_empty = false;
                        }
                    }
                }
            }

            // Checked before any report attributes are built, so skipped reports do no further
            // work.
            if (is_empty && IS_SkipEmptyReports) return string.Empty;


            string activity = (!R.Activity.ActivityType.HasValue ? string.Empty : R.Activity.ActivityType.Value.ToString() + " - ")
                            + (!R.Activity.IsPlanning.HasValue ? string.Empty : "(planowanie) ")
                            + R.Activity.Name
                            ;

            string tacho = null;
            
            switch (R.WorkingCode == null ? string.Empty : R.WorkingCode.Code)
            {
                case "RD": tacho = "JAZDA"; break;
                case "A" :
                case "AA": tacho = "PRACA"; break;
                case "O" :
                case "AO": tacho = "DYZUR"; break;
                case "R" :
                case "AR": tacho = "POSTOJ"; break;
                default  : tacho = null; break;
            }

            // wyszystkie
            rec.SetAttrValue("id", R.Activity.ID, true)
               .SetAttrValue("version", R.Activity.InstructionSetVersion, true)
               .SetAttrValue("description", activity, true)
               .SetAttrValue("rec_id",  R.ID, true).SetAttrValue("rec_id_ext", R.RegistrationID, true).SetAttrValue("reference", R.Reference, true)
               ;
            if (R.Place     != null) rec.SetAttrValue("tnr_place", R.Place.TorsafenPlaceID, true).SetAttrValue("place_id", R.Place.PlaceID, true);
            if (R.Driver    != null) rec.SetAttrValue("drv_id", R.Driver.TorsafenID, true);
            if (R.CoDriver  != null) rec.SetAttrValue("codrv_id", R.CoDriver.TorsafenID, true);
            if (R.Vehicle   != null) rec.SetAttrValue("veh_id", R.Vehicle.TorsafenID, true);
            if (R.Trailer   != null) rec.SetAttrValue("tra_id", R.Trailer.TorsafenID, true);
            rec.SetAttrValue("trailer_ext", R.Trailer_External, true)
               .SetAttrValue("dt1", R.BeginDate.ToStdString(false), true)
               .SetAttrValue("dt2", R.EndDate.ToStdString(false), true)
               .SetAttrValue("dtModify", ToModificationDateString(R.SynchronizationDate), true)
               .SetAttrValue("lkm1", R.KmBegin, true).SetAttrValue("lkm2", R.KmEnd, true)
               .SetAttrValue("tacho", tacho, true)
               .SetAttrValue("speed", R.SpeedAvg, true);

            if (R.Position != null)
            {
                string country = R.Position.CountryCode;
                // Three-letter country codes are converted through Country_3_2; codes of other
                // lengths pass through unchanged.
                if (!country.IsNullOrEmpty() && (country.Length == 3))
                    country = Country_3_2(country);
                rec.SetAttrValue("lon", R.Position.Longitude, true)
                   .SetAttrValue("lat", R.Position.Latitude, true)
                   .SetAttrValue("pos_country", country, true);
            }
   
            // A fuel level is kept only when present and positive, and is then written as fla.
            if (R.FuelLevel.HasValue) if (R.FuelLevel.Value > 0) car_flev = R.FuelLevel.Value;
            // Truncates to an integer: 123.9 becomes 123. Unlike the debug writers, the value is
            // not halved later.
            if (R.TotalFuelUsed > 0)  car_fuex = (int)R.TotalFuelUsed;
            // Fallback when there is no positive total: for a known vehicle whose activity ID is
            // in ExtraInfoActivityList, vehicle info is fetched at the report's end date, or at
            // its begin date when there is no end date.
            if ((car_fuex <= 0) && (R.Vehicle != null) && (ExtraInfoActivityList.Contains(R.Activity.ID)))
            {
                DateTime dt = (R.EndDate.HasValue ? R.EndDate.Value : R.BeginDate);
                var cvi = _GetVehicleInfo(R.Vehicle.TorsafenID, dt);
                if ((cvi != null) && (cvi.VehicleInfos != null) && (cvi.VehicleInfos.Length > 0))
                {
                    // Starts the nearest-in-time search at the largest possible distance.
                    // Resetting car_fuex to 0 keeps tfu unwritten when no entry has a counter.
                    long diff = TimeSpan.MaxValue.Ticks;
                    car_fuex = 0;
                    foreach (VehicleInfoOnDateItem rvi in cvi.VehicleInfos)
                    {
                        if (rvi.CanbusFuelCounter.HasValue)
                        {
                            // Each entry's time is its EndDate, or its BeginDate when there is no
                            // end date; the distance is absolute. Entries 10 minutes before and 5
                            // minutes after dt pick the 5-minute one. On a tie the earlier entry
                            // stays, because the comparison is strict.
                            long vd = ((rvi.EndDate.HasValue ? rvi.EndDate.Value : rvi.BeginDate) - dt).Ticks;
                            if (vd < 0) vd = -vd;
                            if (vd < diff)
                            {
                                car_fuex = rvi.CanbusFuelCounter.Value;
                                diff = vd;
                            }
                        }
                    }
                }
            }
            // Writes the counter as found, not halved.
            if (car_fuex > 0) rec.SetAttrValue("tfu", car_fuex, true);
            if (car_flev > 0) rec.SetAttrValue("fla", car_flev, true);

            // xml
            return doc.OuterXml;
        }
        
        /// <summary>
        /// Debug writer for V11 reports. Unlike ToXmlNode it applies no partner codes, country
        /// conversion, vehicle-info fallback or empty-report skip, but it does add the empty and
        /// fuel attributes. The markers choose a subfolder.
        /// </summary>
        private void SaveDebugXml(TorsafenWebSerwice.ActivityReportDetailItem_V11 R, DateTime? currentMarker, DateTime? nextMarker)
        {
            if ((R == null) || (R.Activity == null)) return;

            double car_fuex = -1, car_flev = -1;
            bool is_empty = true;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<Report/>");
            XmlNode rec = doc.DocumentElement;

            if (R.PathInfoDetail != null)
            {
                foreach (TorsafenWebSerwice.PathResult rr in R.PathInfoDetail)
                {
                    // LT answers are skipped, as in ToXmlNode.
                    if ((rr.Answer != null) && (rr.Question != "LT"))
                    {
                        // Same answer rule as the V7 writer: a null DataType with a non-"in1"
                        // option is written as "true".
                        string questionID = xml_codeID(rr.ID),
                               optionID = Galvilix.Option.GetOptionId(questionID, xml_codeID(rr.Answer.ID)),
                               answerValue = ((rr.Answer.DataType == null) && (optionID != "in1") ? "true" : rr.Answer.Value);

                        if (!string.IsNullOrEmpty(Get_IS_DataType(rr.Answer.DataType)))
                        {
                            XmlNode oAnswer = rec.AppendChild(doc.CreateElement("Answer")).SetAttrValue("question", questionID, true)
                                   ,oValue  = oAnswer.AppendChild(doc.CreateElement("Value")) .SetAttrValue("option", optionID, true).SetAttrValue("value", answerValue, true);
                            is_empty = false;
                        }
                    }
                }
            }

            string activity = (!R.Activity.ActivityType.HasValue ? string.Empty : R.Activity.ActivityType.Value.ToString() + " - ")
                            + (!R.Activity.IsPlanning.HasValue ? string.Empty : "(planowanie) ")
                            + R.Activity.Name
                            ;

            string tacho = null;
            
            switch (R.WorkingCode == null ? string.Empty : R.WorkingCode.Code)
            {
                case "RD": tacho = "JAZDA"; break;
                case "A" :
                case "AA": tacho = "PRACA"; break;
                case "O" :
                case "AO": tacho = "DYZUR"; break;
                case "R" :
                case "AR": tacho = "POSTOJ"; break;
                default  : tacho = null; break;
            }

            // wyszystkie
            rec.SetAttrValue("id", R.Activity.ID, true)
               .SetAttrValue("version", R.Activity.InstructionSetVersion, true)
               .SetAttrValue("description", activity, true)
               .SetAttrValue("rec_id",  R.ID, true).SetAttrValue("rec_id_ext", R.RegistrationID, true).SetAttrValue("reference", R.Reference, true)
               .SetAttrValue("empty", (is_empty ? 1 : 0), true)
               ;
            if (R.Place     != null) rec.SetAttrValue("tnr_place", R.Place.TorsafenPlaceID, true).SetAttrValue("place_id", R.Place.PlaceID, true);
            if (R.Driver    != null) rec.SetAttrValue("drv_id", R.Driver.TorsafenID, true);
            if (R.CoDriver  != null) rec.SetAttrValue("codrv_id", R.CoDriver.TorsafenID, true);
            if (R.Vehicle   != null) rec.SetAttrValue("veh_id", R.Vehicle.TorsafenID, true);
            if (R.Trailer   != null) rec.SetAttrValue("tra_id", R.Trailer.TorsafenID, true);
            rec.SetAttrValue("trailer_ext", R.Trailer_External, true)
               .SetAttrValue("dt1", R.BeginDate.ToStdString(false), true)
               .SetAttrValue("dt2", R.EndDate.ToStdString(false), true)
               .SetAttrValue("dtModify", ToModificationDateString(R.SynchronizationDate), true)
               .SetAttrValue("lkm1", R.KmBegin, true).SetAttrValue("lkm2", R.KmEnd, true)
               .SetAttrValue("tacho", tacho, true)
               .SetAttrValue("speed", R.SpeedAvg, true);

            if (R.Position != null)
            {
                rec.SetAttrValue("lon", R.Position.Longitude, true)
                   .SetAttrValue("lat", R.Position.Latitude, true)
                   .SetAttrValue("pos_country", R.Position.CountryCode, true);
            }
   
            if (R.FuelLevel.HasValue) if (R.FuelLevel.Value > 0) car_flev = R.FuelLevel.Value;
            // The (int) cast truncates the total before it is stored in a double.
            if (R.TotalFuelUsed > 0)  car_fuex = (int)R.TotalFuelUsed;
            // Halves as a double: a total of 301 gives tfu 150.5.
            if (car_fuex > 0) rec.SetAttrValue("tfu", car_fuex/2, true);
            if (car_flev > 0) rec.SetAttrValue("fla", car_flev, true);
            // Consumption is written only when positive; ToXmlNode never writes it.
            if (R.Consumption > 0) rec.SetAttrValue("fuel", R.Consumption, true);

            // debug
            string path = Path.Combine(debugPath, "Reports");

            // Only markers later than cDate2000 add subfolders: first the marker's yyyyMMdd, then
            // "HHmmssfff__yyyyMMdd HHmmssfff" made from the marker time and nextMarker. A null
            // nextMarker formats as empty text, leaving the folder name ending in "__".
            if ((currentMarker != null) && (currentMarker.Value > cDate2000))
            {
                path = Path.Combine(path, string.Format("{0:yyyyMMdd}", currentMarker.Value));
                path = Path.Combine(path, string.Format("{0:HHmmssfff}__{1:yyyyMMdd HHmmssfff}", currentMarker.Value, nextMarker));
            }

            // Creates the whole nested path when it is missing; the save runs only if the folder
            // then exists.
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            if (Directory.Exists(path))
            {
                string dts = R.SynchronizationDate.ToStdString(false, '.').Replace("-", "").Replace(":", "").Replace(",", "");
                // The shared debug_rpt_idx counter rises once per saved file, so reports with the
                // same stamp and ID still get distinct names. It is not incremented when the
                // folder is absent.
                string fn = string.Format("debug.report.{0}.{1}.{2}.xml", dts, ++debug_rpt_idx, R.ID);
                doc.Save(Path.Combine(path, fn));
            }
        }

        /// <summary>
        /// Builds an alarm root element as a string, or returns an empty string for a null alarm.
        /// Geofence fields are added only for matching geofence alarms.
        /// </summary>
        private string ToXmlDoc(TorsafenWebSerwice.AlarmMessageResult_V5 Alarm)
        {
            if (Alarm == null) return string.Empty;

            // Setting InnerXml parses the declaration and the empty alarm root in one step.
            XmlDocument doc = new XmlDocument() { InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<alarm/>" };
            XmlNode  rec = doc.DocumentElement;

            // common
            Utils.setAttrValue(rec, "DT", Alarm.Date.ToStdString(false, '.'));
            // Driver, dispatcher, vehicle and trailer IDs are written only for the links that are
            // present.
            if (Alarm.Driver     != null) Utils.setAttrValue(rec, "DrvID", Alarm.Driver.TorsafenID);
            if (Alarm.Dispatcher != null) Utils.setAttrValue(rec, "DispID", Alarm.Dispatcher.TorsafenID);
            if (Alarm.Vehicle    != null) Utils.setAttrValue(rec, "VehID", Alarm.Vehicle.TorsafenID);
            if (Alarm.Trailer    != null)
            {
                Utils.setAttrValue(rec, "TraID", Alarm.Trailer.TorsafenID);
                // The trailer's licence plate is written as TraName alongside its ID.
                Utils.setAttrValue(rec, "TraName", Alarm.Trailer.LicensePlate);
            }
            if (Alarm.Position   != null)
            {
                Utils.setAttrValue(rec, "Lon", Alarm.Position.Longitude);
                Utils.setAttrValue(rec, "Lat", Alarm.Position.Latitude);
            }
            Utils.setAttrValue(rec, "Alarm_ID", Alarm.AlarmID);
            Utils.setAttrValue(rec, "Alarm_Type", Alarm.AlarmMessageType);
            // When a status exists it is written twice: as its integer value in Alarm_Stat and as
            // the nullable value itself in Alarm_Stat2.
            if (Alarm.AlarmMessageStatus.HasValue)
            {
                Utils.setAttrValue(rec, "Alarm_Stat", (int)Alarm.AlarmMessageStatus.Value);
                Utils.setAttrValue(rec, "Alarm_Stat2", Alarm.AlarmMessageStatus);
            }
            Utils.setAttrValue(rec, "IsTreated", Alarm.IsTreated ? 1 : 0);
            Utils.setAttrValue(rec, "IsVisible", Alarm.AlarmVisible ? 1 : 0);
            Utils.setAttrValue(rec, "ModifyID", Alarm.ModificationID);
            // DT_Modify is derived from the ModificationID through DateTime_From_ID, not from a
            // date field of the alarm.
            Utils.setAttrValue(rec, "DT_Modify", ToModificationDateString(DateTime_From_ID(Alarm.ModificationID)));
            Utils.setAttrValue(rec, "DT_Receive", Alarm.DateReceived.ToStdString(false, '.'));
            Utils.setAttrValue(rec, "Message", Alarm.Message);

            // Requires the type string "GEOFENCING" and a parent whose runtime type is exactly
            // GeoFenceResult_v2; comparing GetType() with Equals also rejects subclasses.
            if ((Alarm.AlarmMessageType == "GEOFENCING") && (Alarm.AlarmParent != null) && (Alarm.AlarmParent.GetType().Equals(typeof(GeoFenceResult_v2))))
            {
                GeoFenceResult_v2 GEO = (GeoFenceResult_v2)Alarm.AlarmParent;
                Utils.setAttrValue(rec, "Geo_ID", GEO.GeoFenceID);
                Utils.setAttrValue(rec, "Geo_Name", GEO.GeoFenceName);
                if (GEO.GeoZone != null)
                {
                    if (GEO.GeoZone.Position != null)
                    {
                        Utils.setAttrValue(rec, "Geo_Lon", GEO.GeoZone.Position.Longitude);
                        Utils.setAttrValue(rec, "Geo_Lat", GEO.GeoZone.Position.Latitude);
                    }
                    Utils.setAttrValue(rec, "GeoZone_Name", GEO.GeoZone.Name);
                }
                // Geo_Region is always 0 for a geofence alarm.
                Utils.setAttrValue(rec, "Geo_Region", 0);
                // Radius and driver alarm text need the zone, so they are guarded again
                // separately.
                if (GEO.GeoZone != null)
                {
                    Utils.setAttrValue(rec, "Geo_Radius_X", GEO.GeoZone.Radius);
                    Utils.setAttrValue(rec, "Geo_DriverMsg", GEO.GeoZone.DriverAlarmText);
                }
            }
       
            // xml
            return doc.InnerXml;
        }
       
        /// <summary>
        /// Turns an anomaly into a message root element, or returns an empty string for null. The
        /// creation, arrival, delivery and modification dates all come from AnomalyDateTime.
        /// </summary>
        private string ToXmlDoc(TorsafenWebSerwice.Anomaly Anomaly)
        {
            if (Anomaly == null) return string.Empty;

            XmlDocument doc = new XmlDocument();
            doc.InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<message/>";
            XmlNode  rec = doc.DocumentElement;
            if (Anomaly.Vehicle != null) Utils.setAttrValue(rec, "VehID", Anomaly.Vehicle.TorsafenID);
            if (Anomaly.Driver  != null) Utils.setAttrValue(rec, "DrvID", Anomaly.Driver.TorsafenID);
            string place = string.Empty;
            if (Anomaly.Place   != null)
            {
                // The place is identified by its CustomerID here, whereas the comment converter
                // uses PlaceID; the driver-facing text feeds the message.
                Utils.setAttrValue(rec, "PlaceID", Anomaly.Place.CustomerID);
                place = Anomaly.Place.DriverDisplay;
            }
            Utils.setAttrValue(rec, "DT_Create", Anomaly.AnomalyDateTime.ToStdString(false, '.'));
            Utils.setAttrValue(rec, "DT_Arrival", Anomaly.AnomalyDateTime.ToStdString(false, '.'));
            Utils.setAttrValue(rec, "DT_Delivered", Anomaly.AnomalyDateTime.ToStdString(false, '.'));
            Utils.setAttrValue(rec, "DT_Modify", ToModificationDateString(Anomaly.AnomalyDateTime));

            // Example: code "A1", name "Broken", place "Depot", no product or description gives
            // "Anomalia: (A1) Broken - Depot" plus CRLF. The first line always ends in CRLF;
            // product and description lines appear only when present.
            string message = "Anomalia:"
                           + (!string.IsNullOrEmpty(Anomaly.AnomalyCode) ? " (" + Anomaly.AnomalyCode + ")" : string.Empty)
                           + (!string.IsNullOrEmpty(Anomaly.AnomalyName) ? " " + Anomaly.AnomalyName : string.Empty)
                           + (!string.IsNullOrEmpty(place)   ? " - " + place : string.Empty) + "\r\n"
                           + (Anomaly.Product != null ? "produkt: " + Anomaly.Product.DriverDisplay + "\r\n" : string.Empty)
                           + (!string.IsNullOrEmpty(Anomaly.AnomalyDescription) ? "opis: " + Anomaly.AnomalyDescription + "\r\n" : string.Empty)
                           ;
            Utils.setAttrValue(rec, "Message", message);
           
            // xml
            return doc.InnerXml;
        }

        /// <summary>
        /// Turns a historical comment into a message root element with the same attributes as an
        /// anomaly. All four dates come from CommentDate, and the comment text is used as the
        /// message unchanged.
        /// </summary>
        private string ToXmlDoc(TorsafenWebSerwice.CommentHistoricalResult Comment)
        {
            if (Comment == null) return string.Empty;

            XmlDocument doc = new XmlDocument() { InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<message/>" };
            XmlNode  rec = doc.DocumentElement;
            if (Comment.Vehicle != null) Utils.setAttrValue(rec, "VehID", Comment.Vehicle.TorsafenID);
            if (Comment.Driver  != null) Utils.setAttrValue(rec, "DrvID", Comment.Driver.TorsafenID);
            if (Comment.Place   != null) Utils.setAttrValue(rec, "PlaceID", Comment.Place.PlaceID);
            Utils.setAttrValue(rec, "DT_Create", Comment.CommentDate.ToStdString(false, '.'));
            Utils.setAttrValue(rec, "DT_Arrival", Comment.CommentDate.ToStdString(false, '.'));
            Utils.setAttrValue(rec, "DT_Delivered", Comment.CommentDate.ToStdString(false, '.'));
            Utils.setAttrValue(rec, "DT_Modify", ToModificationDateString(Comment.CommentDate));
            Utils.setAttrValue(rec, "Message", Comment.CommentInfo);
           
            // xml
            return doc.InnerXml;
        }

        /// <summary>
        /// Assembles the document record as text rather than through XmlDocument: it concatenates
        /// attribute fragments, including those for the linked vehicle, driver, place, job,
        /// activity and position from the ToXmlAttr overloads. It returns an empty string for null.
        /// </summary>
        private string ToXmlNode(TorsafenWebSerwice.DocumentsResult_V3 FileData)
        {
            if (FileData == null) return string.Empty;

            string sXml = Utils.attrXml("dt", FileData.ScanDate.ToStdString(false, '.'))
                        + Utils.attrXml("id", FileData.ScanID)
                        + Utils.attrXml("pages", FileData.ScannedPages)
                        + Utils.attrXml("type", FileData.TypeDoc)
                        + Utils.attrXml("file", FileData.FileName)
                        + Utils.attrXml("comment", FileData.Comment)
                        + Utils.attrXml("ModifyID", FileData.ModificationID)
                        + Utils.attrXml("DT_Modify", ToModificationDateString(DateTime_From_ID(FileData.ModificationID)))
                        + ToXmlAttr(FileData.Vehicle, true)
                        + ToXmlAttr(FileData.Driver, true)
                        + ToXmlAttr(FileData.Place)
                        + ToXmlAttr(FileData.Job)
                        + ToXmlAttr(FileData.Activity, true)
                        + ToXmlAttr(FileData.Position, true, true)
                        ;
            // Prefixes the UTF-16 declaration and wraps the attributes in a FileData element; the
            // string is not parsed here.
            string sData = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n"
                         + Utils.nodeXmlAttr("FileData", sXml);

            return sData;
        }
    }
}
