/*
 * Turns web-service results (driving activity records, place results and place history) into XML
 * strings. Each method builds one root element (activity, place or planning), fills it with
 * attributes and child elements through FenmeDor.Utils.setAttrValue, and returns the document's
 * InnerXml. Each method returns an empty string for null input. The PlaceHist method branches on
 * whether the driver authored the place. It may call wsTorsafen once to look up an address for the
 * first consultation with usable coordinates. After walking the consultations, it replaces the
 * root begin and end times with the earliest arrival and latest departure of the main activity.
 */
using System;
using System.IO;

using System.Diagnostics;
using System.Xml;

using System.Data.SqlClient;

using FenmeDor;

using Torsafen.TorsafenWebSerwice;

namespace Torsafen
{
    public partial class Galvilix
    {
        #region ToXmlDoc(Activity)
        /// <summary>
        /// Writes one driving-data record as an activity element; the working code, odometer
        /// readings and consumption go into attributes, along with a derived average consumption.
        /// </summary>
        private string ToXmlDoc(DrivingData Activity)
        {
            // Every attribute reads from Activity.item, so a missing item gives the same empty
            // result as a missing activity.
            if (Activity == null || Activity.item == null) return String.Empty;

            // Stays null when WorkingCode is missing or its Code matches none of the cases below;
            // that null is passed unchanged as the tacho attribute.
            string strTypeActivity = null;
            if ((Activity.item.WorkingCode != null))
            {
                // Several codes share a value: AA and A map to one type, AO and O to another, and
                // AR and R to a third. RD is the only code for its type.
                switch ((Activity.item.WorkingCode.Code))
                {
                    case "RD":
                        strTypeActivity = "JAZDA";
                        break;
                    case "AA":
                    case "A":
                        strTypeActivity = "PRACA";
                        break;
                    case "AO":
                    case "O":
                        strTypeActivity = "DYZUR";
                        break;
                    case "AR":
                    case "R":
                        strTypeActivity = "POSTOJ";
                        break;
                }
            }

            // Distance driven, in the same units as KmBegin and KmEnd; it is reused as the divisor
            // for the average below.
            double fuel_avg = Activity.item.KmEnd - Activity.item.KmBegin;
            // Gives consumption per 100 distance units, cut (not rounded) to two decimals by the
            // int cast. Example: Consumption 37 over 1000→1300 gives 370000/300 = 1233.33, cast to
            // 1233, then 12.33. A zero or negative distance gives 0, which avoids dividing by
            // zero.
            fuel_avg = (fuel_avg <= 0 ? 0 : (((int)(Activity.item.Consumption * 10000 / fuel_avg)) / 100.0));

            XmlDocument xmlDoc = new XmlDocument();
            // The literal declares UTF-16 because the result is handed on as a .NET string rather
            // than written as bytes; InnerXml returns this declaration along with the element.
            xmlDoc.InnerXml = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<activity/>";

            XmlNode root = xmlDoc.DocumentElement;

            FenmeDor.Utils.setAttrValue(root, "ID", Activity.item.ID);

            FenmeDor.Utils.setAttrValue(root, "tacho", strTypeActivity);
            if (Activity.item.Vehicle != null) FenmeDor.Utils.setAttrValue(root, "VehID", Activity.item.Vehicle.TorsafenID);
            if (Activity.item.Driver != null) FenmeDor.Utils.setAttrValue(root, "DrvID", Activity.item.Driver.TorsafenID);
            FenmeDor.Utils.setAttrValue(root, "dt1", Activity.item.BeginDate.ToStdString());
            FenmeDor.Utils.setAttrValue(root, "dt2", Activity.item.EndDate.ToStdString());
            FenmeDor.Utils.setAttrValue(root, "lkm1", Activity.item.KmBegin);
            FenmeDor.Utils.setAttrValue(root, "lkm2", Activity.item.KmEnd);
            // Unlike fuel_avg, this difference is not clamped, so a KmEnd below KmBegin is written
            // as a negative km value.
            FenmeDor.Utils.setAttrValue(root, "km", Activity.item.KmEnd - Activity.item.KmBegin);
            FenmeDor.Utils.setAttrValue(root, "fuel", Activity.item.Consumption);
            // A zero average (no distance, or no consumption) is passed as null instead of "0".
            // ToString uses the current thread culture, so the decimal separator follows that
            // culture.
            FenmeDor.Utils.setAttrValue(root, "fuel_avg", (fuel_avg > 0 ? fuel_avg.ToString() : null));

            // Coordinates and country are written only when a position exists; they stay out of
            // the element otherwise.
            if (Activity.item.Position != null)
            {
                FenmeDor.Utils.setAttrValue(root, "lon", Activity.item.Position.Longitude);
                FenmeDor.Utils.setAttrValue(root, "lat", Activity.item.Position.Latitude);
                FenmeDor.Utils.setAttrValue(root, "country", Activity.item.Position.CountryCode);

            }
            // The modification date goes through ToModificationDateString, unlike the begin and
            // end dates, which use ToStdString.
            FenmeDor.Utils.setAttrValue(root, "DT_Modify", ToModificationDateString(Activity.item.ModificationDate));

            return xmlDoc.InnerXml;
        } 
        #endregion

        #region ToXmlDoc(Place)
        /// <summary>
        /// Writes a place result as a place element, with one product child per product identifier
        /// and one scan child per attached document.
        /// </summary>
        private string ToXmlDoc(PlaceItemResult Place)
        {
            if (Place == null) return String.Empty;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.InnerXml = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<place/>";

            XmlNode root = xmlDoc.DocumentElement;

            FenmeDor.Utils.setAttrValue(root, "ID", Place.CustomNr);
            FenmeDor.Utils.setAttrValue(root, "PlaceID", Place.PlaceId);
            // The place is still serialized when TestPlaceID rejects its PlaceId; it is only
            // flagged with ToSkip=1 for whoever reads the XML.
            if (!TestPlaceID(Place.PlaceId)) FenmeDor.Utils.setAttrValue(root, "ToSkip", 1);

            if (Place.Activity != null)
            {
                FenmeDor.Utils.setAttrValue(root, "Activity", Place.Activity.ID);
                FenmeDor.Utils.setAttrValue(root, "ActivityName", Place.Activity.Name);
            }

            FenmeDor.Utils.setAttrValue(root, "DT", Place.ExecutionDate.ToStdString());
            FenmeDor.Utils.setAttrValue(root, "DT_Modify", ToModificationDateString(Place.ModificationDate));
            FenmeDor.Utils.setAttrValue(root, "DT_Begin", Place.StartDate.ToStdString());

            // An end date is written only for FINISHED places, so unfinished places carry no
            // DT_End whatever EndDate holds.
            if (Place.Status == enumPlanningStatus.FINISHED)
                FenmeDor.Utils.setAttrValue(root, "DT_End", Place.EndDate.ToStdString());


            // Vehicle, driver and message reference are each optional and written only when their
            // object is present.
            if (Place.Vehicle != null) FenmeDor.Utils.setAttrValue(root, "VehID", Place.Vehicle.TorsafenID);
            if (Place.Driver != null) FenmeDor.Utils.setAttrValue(root, "DrvID", Place.Driver.TorsafenID);
            if (Place.References != null) FenmeDor.Utils.setAttrValue(root, "MsgID", Place.References.InternalReference);

            FenmeDor.Utils.setAttrValue(root, "Status", Place.Status);
            FenmeDor.Utils.setAttrValue(root, "TransferStatus", Place.TransferStatus);
            FenmeDor.Utils.setAttrValue(root, "CancelStatus", Place.CancelStatus);
            FenmeDor.Utils.setAttrValue(root, "Number", Place.DispatcherDisplay);
            FenmeDor.Utils.setAttrValue(root, "Display", Place.DriverDisplay);

            // Children are appended in the order of the Products collection; a null collection
            // yields no product elements.
            if(Place.Products != null) {
                foreach(ProductIdentifier prod in Place.Products)
                {
                    XmlNode prodNode = xmlDoc.CreateElement("product");
                    root.AppendChild(prodNode);
                    FenmeDor.Utils.setAttrValue(prodNode, "ProductID", prod.ProductID);
                }
            }

            if (Place.Documents != null)
            {
                // Each document becomes a scan child carrying its own vehicle, driver and
                // position, which may differ from the place's.
                foreach (Document doc in Place.Documents)
                {
                    XmlNode docNode = xmlDoc.CreateElement("scan");
                    root.AppendChild(docNode);

                    FenmeDor.Utils.setAttrValue(docNode, "DT", doc.ScanDate.ToStdString());
                    FenmeDor.Utils.setAttrValue(docNode, "ID", doc.ScanID);
                    FenmeDor.Utils.setAttrValue(docNode, "Pages", doc.ScannedPages);
                    FenmeDor.Utils.setAttrValue(docNode, "Type", doc.TypeDoc);
                    FenmeDor.Utils.setAttrValue(docNode, "File", doc.FileName);

                    if (doc.Vehicle != null) FenmeDor.Utils.setAttrValue(docNode, "VehID", doc.Vehicle.TorsafenID);
                    if (doc.Driver != null) FenmeDor.Utils.setAttrValue(docNode, "DrvID", doc.Driver.TorsafenID);

                    if (doc.Position != null)
                    {
                        FenmeDor.Utils.setAttrValue(docNode, "Country", doc.Position.CountryCode);
                        FenmeDor.Utils.setAttrValue(docNode, "Lon", doc.Position.Longitude);
                        FenmeDor.Utils.setAttrValue(docNode, "Lat", doc.Position.Latitude);
                    }
                }
            }

            return xmlDoc.InnerXml;
        }
        #endregion

        #region ToXmlDoc(PlaceHist)
        /// <summary>
        /// Writes a place history entry as a planning element. Driver-authored places get extra
        /// data: NewTask, a position, products and the consultation-derived location. Each
        /// consultation, anomaly, info and pallet entry becomes a child element.
        /// </summary>
        private string ToXmlDoc(PlaceHist Hist)
        {
            // A PlaceId that is empty or only whitespace gives an empty result, just as a missing
            // history or place does.
            if (Hist == null || Hist.Place == null || string.IsNullOrEmpty(Hist.Place.PlaceId) || Hist.Place.PlaceId.Trim() == "") return String.Empty;

            // d tracks the earliest arrival and d1 the latest departure among consultations of the
            // main activity. DateTime.MinValue marks "not yet set".
            DateTime d, d1;
            d = d1 = DateTime.MinValue;

            // ToUpper makes the comparison case-insensitive, so "driver" and "Driver" also count
            // as driver authorship.
            bool IsDriverAuthor = !string.IsNullOrEmpty(Hist.Place.Author) && Hist.Place.Author.ToUpper() == "DRIVER";

            string strPlaceID = Hist.Place.PlaceId;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.InnerXml = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<planning/>";

            XmlNode root = xmlDoc.DocumentElement;

            if (IsDriverAuthor) FenmeDor.Utils.setAttrValue(root, "NewTask", 1);

            // Zero or negative IDs are left out here. The same Hist.VehID and Hist.DrvID decide
            // below whether a consultation repeats its own vehicle or driver.
            if (Hist.VehID > 0) FenmeDor.Utils.setAttrValue(root, "VehID", Hist.VehID);
            if (Hist.DrvID > 0) FenmeDor.Utils.setAttrValue(root, "DrvID", Hist.DrvID);
            FenmeDor.Utils.setAttrValue(root, "ID", Hist.Place.CustomNr);
            FenmeDor.Utils.setAttrValue(root, "PlaceID", strPlaceID);

            if (Hist.Place.References != null) FenmeDor.Utils.setAttrValue(root, "MsgID", Hist.Place.References.InternalReference);

            // Driver-authored places bypass TestPlaceID entirely. Both they and places that pass
            // the test still go through the character check in the else branch.
            if (!IsDriverAuthor && !TestPlaceID(strPlaceID)) FenmeDor.Utils.setAttrValue(root, "ToSkip", 1);
            else
            {
                //a placeID containing '¤' is skipped
                if (strPlaceID.IndexOf('¤') >= 0) FenmeDor.Utils.setAttrValue(root, "ToSkip", 1);
            }

            if (Hist.Place.Activity != null)
            {
                FenmeDor.Utils.setAttrValue(root, "Activity", Hist.Place.Activity.ID);
                FenmeDor.Utils.setAttrValue(root, "ActivityName", Hist.Place.Activity.Name);
            }

            if (IsDriverAuthor)
            {
                if (Hist.Place.Position != null)
                {
                    // Both coordinates must be present and not both zero, so (0,0) counts as no
                    // position. One zero coordinate is accepted, for example Lon 0 with Lat 52.
                    if ((Hist.Place.Position.Longitude != null) && (Hist.Place.Position.Latitude != null) && ((Hist.Place.Position.Longitude != 0) || (Hist.Place.Position.Latitude != 0)))
                    {
                        FenmeDor.Utils.setAttrValue(root, "Lon", Hist.Place.Position.Longitude.Value);
                        FenmeDor.Utils.setAttrValue(root, "Lat", Hist.Place.Position.Latitude.Value);
                    }
                }
            }

            // DT_Begin and DT_End written here come from the place itself. They are replaced at
            // the end of the method when consultations of the main activity supply dates.
            FenmeDor.Utils.setAttrValue(root, "Status", Hist.Place.Status);
            FenmeDor.Utils.setAttrValue(root, "Number", Hist.Place.DispatcherDisplay);
            FenmeDor.Utils.setAttrValue(root, "Display", Hist.Place.DriverDisplay);
            FenmeDor.Utils.setAttrValue(root, "DT", Hist.Place.ExecutionDate.ToStdString());
            FenmeDor.Utils.setAttrValue(root, "DT_Begin", Hist.Place.StartDate.ToStdString());
            FenmeDor.Utils.setAttrValue(root, "DT_End", Hist.Place.EndDate.ToStdString());
            FenmeDor.Utils.setAttrValue(root, "DT_Read", Hist.Place.ReadDateTime.ToStdString());
            FenmeDor.Utils.setAttrValue(root, "DT_Modify", ToModificationDateString(Hist.Place.ModificationDate));
            // Send time and transfer status both come from the Transfer object and are written
            // only when it exists.
            if (Hist.Place.Transfer != null)
            {
                FenmeDor.Utils.setAttrValue(root, "DT_Send", Hist.Place.Transfer.SendDateTime.ToStdString());
                FenmeDor.Utils.setAttrValue(root, "TransferStatus", Hist.Place.Transfer.TransferStatus);
            }
            FenmeDor.Utils.setAttrValue(root, "CancelStatus", Hist.Place.CancelStatus);
            FenmeDor.Utils.setAttrValue(root, "DriverInfo", Hist.Place.DriverInfo);

            // Products with their nested anomalies, infos and pallets are only serialized for
            // driver-authored places; other authors get no product children.
            if (IsDriverAuthor)
            {
                if (Hist.Place.Products != null)
                {
                    foreach (ProductResult prod in Hist.Place.Products)
                    {
                        XmlNode prodNode = xmlDoc.CreateElement("product");
                        root.AppendChild(prodNode);
                        FenmeDor.Utils.setAttrValue(prodNode, "ProductID", prod.ProductID);

                        // These anomaly, info and pallet children hang under the product node,
                        // separate from the place-level lists written after the consultations.
                        if (prod.Anomalies != null)
                            foreach (Anomaly anom in prod.Anomalies)
                            {
                                XmlNode node = xmlDoc.CreateElement("anomaly");
                                prodNode.AppendChild(node);

                                FenmeDor.Utils.setAttrValue(node, "DT", anom.AnomalyDateTime.ToStdString());
                                FenmeDor.Utils.setAttrValue(node, "Code", anom.AnomalyCode);
                                FenmeDor.Utils.setAttrValue(node, "Name", anom.AnomalyName);
                                FenmeDor.Utils.setAttrValue(node, "Descr", anom.AnomalyDescription);

                                if (anom.Count != null) FenmeDor.Utils.setAttrValue(node, "Count", anom.Count.Value);
                            }

                        if (prod.ExtraInfos != null)
                            foreach (ExtraInfo extra in prod.ExtraInfos)
                            {
                                XmlNode node = xmlDoc.CreateElement("info");
                                prodNode.AppendChild(node);

                                // Nullable fields are written only when they have a value.
                                // TypeCode, description, Info and Export are passed
                                // unconditionally.
                                if (extra.InfoID != null) FenmeDor.Utils.setAttrValue(node, "ExtID", extra.InfoID.Value);
                                if (extra.Date != null) FenmeDor.Utils.setAttrValue(node, "DT", extra.Date.ToStdString());
                                FenmeDor.Utils.setAttrValue(node, "Code", extra.TypeCode);
                                FenmeDor.Utils.setAttrValue(node, "Descr", extra.TypeCodeDescription);
                                FenmeDor.Utils.setAttrValue(node, "Info", extra.Info);
                                FenmeDor.Utils.setAttrValue(node, "Export", extra.Export);
                                if (extra.Loaded != null) FenmeDor.Utils.setAttrValue(node, "Loaded", extra.Loaded.Value);
                                if (extra.Unloaded != null) FenmeDor.Utils.setAttrValue(node, "Unloaded", extra.Unloaded.Value);
                            }

                        if (prod.PalletInfos != null)
                            foreach (ExtraInfo extra in prod.PalletInfos)
                            {
                                XmlNode node = xmlDoc.CreateElement("pallet");
                                prodNode.AppendChild(node);

                                if (extra.InfoID != null) FenmeDor.Utils.setAttrValue(node, "ExtID", extra.InfoID.Value);
                                if (extra.Date != null) FenmeDor.Utils.setAttrValue(node, "DT", extra.Date.ToStdString());
                                FenmeDor.Utils.setAttrValue(node, "Code", extra.TypeCode);
                                FenmeDor.Utils.setAttrValue(node, "Descr", extra.TypeCodeDescription);
                                FenmeDor.Utils.setAttrValue(node, "Info", extra.Info);
                                FenmeDor.Utils.setAttrValue(node, "Export", extra.Export);
                                if (extra.Loaded != null) FenmeDor.Utils.setAttrValue(node, "Loaded", extra.Loaded.Value);
                                if (extra.Unloaded != null) FenmeDor.Utils.setAttrValue(node, "Unloaded", extra.Unloaded.Value);
                            }
                    }

                }
            }

            // Each consultation does three things: it may fill root-level location data, it
            // updates the main-activity time span, and it always produces its own consultation
            // child.
            if (Hist.Place.Consultations != null)
            {
                foreach (Consultation cons in Hist.Place.Consultations)
                {
                    if (IsDriverAuthor)
                    {
                        // The position only fills in when the root still has an empty Lon. That
                        // happens when the place had no usable position of its own and no earlier
                        // consultation supplied one, so the first usable consultation wins.
                        if ((cons.Position != null) &&
                            string.IsNullOrEmpty(FenmeDor.Utils.getAttrValue(root, "Lon", -1)))
                        {
                            if ((cons.Position.Longitude != null) && (cons.Position.Latitude != null) && ((cons.Position.Longitude != 0) || (cons.Position.Latitude != 0)))
                            {
                                FenmeDor.Utils.setAttrValue(root, "Lon", cons.Position.Longitude.Value);
                                FenmeDor.Utils.setAttrValue(root, "Lat", cons.Position.Latitude.Value);

                                try
                                {
                                    var coords = new Position[] { cons.Position };
                                    // A single-element array is sent, and only the first returned
                                    // street position is used. Any exception from the call is
                                    // caught and ignored, leaving Lon and Lat set with no address
                                    // attributes.
                                    var response = wsTorsafen.Get_StreetInfoFromPosition(login, coords);
                                    if (response != null && response.StreetPositions != null && response.StreetPositions.Length > 0)
                                    {
                                        FenmeDor.Utils.setAttrValue(root, "country", Country_3_2(response.StreetPositions[0].CountryCode));
                                        FenmeDor.Utils.setAttrValue(root, "zip", response.StreetPositions[0].PostalCode);
                                        FenmeDor.Utils.setAttrValue(root, "place", response.StreetPositions[0].City);
                                        // Trim removes the gap when Number is empty. For example,
                                        // Street "Main" with no number gives "Main " and then
                                        // "Main".
                                        FenmeDor.Utils.setAttrValue(root, "street", string.Format("{0} {1}", response.StreetPositions[0].Street, response.StreetPositions[0].Number).Trim());

                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }

                        // These root attributes are rewritten by every driver-authored
                        // consultation, so the last consultation in the list determines ExtID and
                        // LKM.
                        if (cons.Place != null)
                            FenmeDor.Utils.setAttrValue(root, "ExtID", cons.Place.TorsafenPlaceID);
                        FenmeDor.Utils.setAttrValue(root, "LKM", cons.Km);
                    }

                    // Null-conditional access makes two missing activities compare equal. A
                    // consultation without an activity therefore counts toward the span when the
                    // place has none either.
                    if (cons.Activity?.ID == Hist.Place.Activity?.ID)
                    {
                        //ustawiam faktyczny start i koniec tylko dla aktywności głównej
                        if (cons.ArrivalDate.HasValue)
                        {
                            // Example: arrivals 10:00 then 09:30 leave d at 09:30, and departures
                            // 11:00 then 12:15 leave d1 at 12:15.
                            if ((d == DateTime.MinValue) || (cons.ArrivalDate < d)) d = cons.ArrivalDate.Value;
                        }

                        if (cons.LeavingDate.HasValue)
                        {
                            if ((d1 == DateTime.MinValue) || (cons.LeavingDate > d1)) d1 = cons.LeavingDate.Value;
                        }
                    }

                    // The consultation child only repeats PlaceID, activity, vehicle and driver
                    // when they differ from the parent planning element, which keeps the child
                    // compact.
                    XmlNode node = xmlDoc.CreateElement("consultation");
                    root.AppendChild(node);

                    FenmeDor.Utils.setAttrValue(node, "DT_Begin", cons.ArrivalDate.ToStdString());
                    FenmeDor.Utils.setAttrValue(node, "DT_End", cons.LeavingDate.ToStdString());
                    FenmeDor.Utils.setAttrValue(node, "DT_Modify", ToModificationDateString(cons.ModificationDate));
                    FenmeDor.Utils.setAttrValue(node, "KM", cons.Km);

                    if (cons.Place != null && cons.Place.PlaceID != strPlaceID)
                        FenmeDor.Utils.setAttrValue(node, "PlaceID", cons.Place.PlaceID);

                    // Unlike the comparison above, a null consultation activity writes nothing
                    // here. A consultation activity on a place with no activity is always written.
                    if (cons.Activity != null && !(Hist.Place.Activity != null && cons.Activity.ID == Hist.Place.Activity.ID))
                    {
                        FenmeDor.Utils.setAttrValue(node, "Activity", cons.Activity.ID);
                        FenmeDor.Utils.setAttrValue(node, "ActivityName", cons.Activity.Name);
                    }

                    if (cons.Vehicle != null && cons.Vehicle.TorsafenID != Hist.VehID)
                    {
                        FenmeDor.Utils.setAttrValue(node, "VehID", cons.Vehicle.TorsafenID);
                    }

                    if (cons.Driver != null && cons.Driver.TorsafenID != Hist.DrvID)
                        FenmeDor.Utils.setAttrValue(node, "DrvID", cons.Driver.TorsafenID);
                }
            }

            // Place-level anomalies, infos and pallets are written for every author, unlike the
            // product-level lists, which are written only for driver-authored places.
            if (Hist.Place.Anomalies != null)
                foreach (Anomaly anom in Hist.Place.Anomalies)
                {
                    XmlNode node = xmlDoc.CreateElement("anomaly");
                    root.AppendChild(node);

                    FenmeDor.Utils.setAttrValue(node, "DT", anom.AnomalyDateTime.ToStdString());
                    FenmeDor.Utils.setAttrValue(node, "Code", anom.AnomalyCode);
                    FenmeDor.Utils.setAttrValue(node, "Name", anom.AnomalyName);
                    FenmeDor.Utils.setAttrValue(node, "Descr", anom.AnomalyDescription);

                    if (anom.Count != null) FenmeDor.Utils.setAttrValue(node, "Count", anom.Count.Value);
                }

            if (Hist.Place.ExtraInfos != null)
                foreach (ExtraInfo extra in Hist.Place.ExtraInfos)
                {
                    XmlNode node = xmlDoc.CreateElement("info");
                    root.AppendChild(node);

                    if (extra.InfoID != null) FenmeDor.Utils.setAttrValue(node, "ExtID", extra.InfoID.Value);
                    if (extra.Date != null) FenmeDor.Utils.setAttrValue(node, "DT", extra.Date.ToStdString());
                    FenmeDor.Utils.setAttrValue(node, "Code", extra.TypeCode);
                    FenmeDor.Utils.setAttrValue(node, "Descr", extra.TypeCodeDescription);
                    FenmeDor.Utils.setAttrValue(node, "Info", extra.Info);
                    FenmeDor.Utils.setAttrValue(node, "Export", extra.Export);
                    if (extra.Loaded != null) FenmeDor.Utils.setAttrValue(node, "Loaded", extra.Loaded.Value);
                    if (extra.Unloaded != null) FenmeDor.Utils.setAttrValue(node, "Unloaded", extra.Unloaded.Value);
                }

            if (Hist.Place.PalletInfos != null)
                foreach (ExtraInfo extra in Hist.Place.PalletInfos)
                {
                    XmlNode node = xmlDoc.CreateElement("pallet");
                    root.AppendChild(node);

                    if (extra.InfoID != null) FenmeDor.Utils.setAttrValue(node, "ExtID", extra.InfoID.Value);
                    if (extra.Date != null) FenmeDor.Utils.setAttrValue(node, "DT", extra.Date.ToStdString());
                    FenmeDor.Utils.setAttrValue(node, "Code", extra.TypeCode);
                    FenmeDor.Utils.setAttrValue(node, "Descr", extra.TypeCodeDescription);
                    FenmeDor.Utils.setAttrValue(node, "Info", extra.Info);
                    FenmeDor.Utils.setAttrValue(node, "Export", extra.Export);
                    if (extra.Loaded != null) FenmeDor.Utils.setAttrValue(node, "Loaded", extra.Loaded.Value);
                    if (extra.Unloaded != null) FenmeDor.Utils.setAttrValue(node, "Unloaded", extra.Unloaded.Value);
                }

            // Replaces the place's StartDate with the earliest arrival of the main activity.
            // Nothing changes when no such consultation had an arrival date.
            if (d > DateTime.MinValue)
                FenmeDor.Utils.setAttrValue(root, "DT_Begin", d.ToStdString());

            // Replaces the end only when the latest departure is not before the earliest arrival.
            // If d was never set, it is still MinValue, so any departure found is accepted.
            if ((d1 > DateTime.MinValue) && (d1 >= d))
                FenmeDor.Utils.setAttrValue(root, "DT_End", d1.ToStdString());

            return xmlDoc.InnerXml;
        } 
        #endregion
    }
}
