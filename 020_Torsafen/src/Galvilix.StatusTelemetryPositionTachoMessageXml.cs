/*
 * Turns telemetry service objects into XML strings: task statuses with their consultations,
 * trailer telemetry, vehicle positions, tachograph activity records, and inbound and outbound text
 * messages. Each string-returning overload gives an empty string for a missing input and otherwise
 * builds a fresh XmlDocument with one root element, whose InnerXml is returned. The task builder
 * may call the street-lookup web service through the wsTorsafen and login members. The two void
 * overloads append named param children to an existing node; the trailer builder calls the same
 * name for each temperature sensor and door contact.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Web.Services;
using FenmeDor;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Torsafen.TorsafenWebSerwice;

namespace Torsafen
{
    public partial class Galvilix
    {
        /// <summary>
        /// Tworzy string na podstawie obiektu  
        /// </summary>
        /// <param name="Stat">Dane obiektu.</param>
        /// <param name="ExtAttrName">Nazwa dodatkowego atrybutu.</param>
        /// <param name="ExtAttrValue">Wartość dodatkowego atrybutu.</param>
        /// <returns>Dokument XML jako string.</returns>
        private string ToXmlDoc(TaskStatuses Stat, string ExtAttrName = null, object ExtAttrValue = null)
        {
            // A task without a place or place ID yields an empty string, so callers get either an
            // empty string or a complete planning element.
            if (Stat == null || Stat.Place == null || Stat.Place.PlaceId.IsNullOrEmpty())
                return string.Empty;
            // The author test ignores case, so "driver" and "Driver" both count as a driver
            // report; a null or empty author never does.
            bool IsDriver = !Stat.Place.Author.IsNullOrEmpty() && Stat.Place.Author.ToUpper() == "DRIVER";
            string PlaceId = Stat.Place.PlaceId;
            // MinValue means that no matching consultation date has been found yet; the loop below
            // narrows these, and the final step writes them only if they moved off MinValue.
            DateTime beginDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;

            XmlDocument xPlanning = new XmlDocument();
            xPlanning.InnerXml = "<planning/>";
            XmlNode xItem = xPlanning.DocumentElement;
            // Each attribute is passed with a condition, e.g. VehID only with VehId > 0. ToSkip is
            // flagged when a non-driver status has a place ID that fails TestPlaceID, or when the
            // ID contains '¤' whatever the author. Example: author "DISPATCHER" with an ID that
            // TestPlaceID rejects gives ToSkip=1, and the same ID from a driver gives NewTask=1
            // instead.
            xItem.SetAttrValue(ExtAttrName, ExtAttrValue, true)
                 .SetAttrValue("PlaceID", PlaceId, true)
                 .SetAttrValue("TaskID", Stat.Place.CustomNr, true)
                 .SetAttrValue("VehID", Stat.VehId, Stat.VehId > 0)
                 .SetAttrValue("DrvID", Stat.DrvId, Stat.DrvId > 0)
                 .SetAttrValue("NewTask", 1, IsDriver)
                 .SetAttrValue("ToSkip", 1, (!IsDriver && !TestPlaceID(PlaceId)) || PlaceId.IndexOf('¤') >= 0);

            if (Stat.Place.References != null)
                xItem.SetAttrValue("MsgID", Stat.Place.References.InternalReference, true);

            if (Stat.Place.Activity != null)
            {
                xItem.SetAttrValue("Activity", Stat.Place.Activity.ID, true)
                     .SetAttrValue("ActivityName", Stat.Place.Activity.Name, true);
            }

            // Only driver reports carry the task's own position, and a zero longitude or latitude
            // counts as having no position at all.
            if (IsDriver && Stat.Place.Position != null && Stat.Place.Position.Longitude.GetValueOrDefault() != 0 && Stat.Place.Position.Latitude.GetValueOrDefault() != 0)
            {
                xItem.SetAttrValue("Lon", Stat.Place.Position.Longitude.Value.ToStdString(), true)
                    .SetAttrValue("Lat", Stat.Place.Position.Latitude.Value.ToStdString(), true);
            }
            // DT_Begin and DT_End are written here from the place's own dates, and may be replaced
            // at the end by dates taken from consultations with the task's activity.
            xItem.SetAttrValue("Status", Stat.Place.Status, true)
                 .SetAttrValue("Number", Stat.Place.DispatcherDisplay, true)
                 .SetAttrValue("Display", Stat.Place.DriverDisplay, true)
                 .SetAttrValue("DT", Stat.Place.ExecutionDate.ToStdString(false, '.'), true)
                 .SetAttrValue("DT_Begin", Stat.Place.StartDate.ToStdString(false, '.'), true)
                 .SetAttrValue("DT_End", Stat.Place.EndDate.ToStdString(false, '.'), true)
                 .SetAttrValue("DT_Read", Stat.Place.ReadDateTime.ToStdString(false, '.'), true)
                 .SetAttrValue("DT_Modify", Stat.Place.ModificationDate.ToStdString(false, '.'), true);
            if (Stat.Place.Transfer != null)
            {
                xItem.SetAttrValue("DT_Send", Stat.Place.Transfer.SendDateTime.ToStdString(false, '.'), true)
                     .SetAttrValue("TransferStatus", Stat.Place.Transfer.TransferStatus, true);
            }
            xItem.SetAttrValue("CancelStatus", Stat.Place.CancelStatus, true)
                 .SetAttrValue("DriverInfo", Stat.Place.DriverInfo, true);
            // Consultations are walked in sorted order, and that order decides the LP numbering,
            // which reported position wins, and which ExtID/LKM is written last.
            if (Stat.Place.Consultations != null)
            {
                // Sorting a copy leaves the order of the array on Stat.Place untouched.
                List<Consultation_V2> LS = new List<Consultation_V2>(Stat.Place.Consultations);
                LS.Sort(Compare);
                for (int i = 0; i < LS.Count; i++)
                {
                    Consultation_V2 Consult = LS[i];
                    if (IsDriver)
                    {
                        // Uzupełnianie kodu miasta na podstawie pozycji
                        if (xItem.GetAttrValue("Lon", -1).IsNullOrEmpty() && (Consult.Position?.Longitude ?? 0) != 0 && (Consult.Position?.Latitude ?? 0) != 0)
                        {
                            // This runs only for a driver report whose task has no Lon yet and
                            // whose consultation has non-zero coordinates. Once Lon is present,
                            // later consultations skip this block, so the street lookup happens
                            // for at most one consultation.
                            xItem.SetAttrValue("Lon", Consult.Position.Longitude.Value.ToStdString(), true)
                                 .SetAttrValue("Lat", Consult.Position.Latitude.Value.ToStdString(), true);
                            // A failed lookup is swallowed on purpose here, leaving just Lon and
                            // Lat on the element and letting the rest of the document still be
                            // built.
                            try
                            {
                                Position[] LP = new Position[1];
                                LP[0] = Consult.Position;
                                // The service takes an array of positions, so the single position
                                // is wrapped in a one-element array, and only the first returned
                                // street position is used.
                                Get_StreetInfoFromPositionResult Result = wsTorsafen.Get_StreetInfoFromPosition(login, LP);
                                if (Result != null && Result.StreetPositions?.Length > 0)
                                {
                                    // The country code from the service is passed through
                                    // Country_3_2. Street and number are joined with a space and
                                    // trimmed, so a missing number leaves no trailing blank.
                                    xItem.SetAttrValue("country", Country_3_2(Result.StreetPositions[0].CountryCode), true)
                                         .SetAttrValue("zip", Result.StreetPositions[0].PostalCode, true)
                                         .SetAttrValue("place", Result.StreetPositions[0].City, true)
                                         .SetAttrValue("street", "{0} {1}".FormatArgs(Result.StreetPositions[0].Street, Result.StreetPositions[0].Number).Trim(), true);
                                }
                            }
                            catch (Exception)
                            {
                            }

                        }


                        // For driver reports, each consultation with a place writes ExtID and LKM
                        // again, so the value from the latest one in sorted order is the one that
                        // stands.
                        if (Consult.Place != null)
                            xItem.SetAttrValue("ExtID", Consult.Place.TorsafenPlaceID, true)
                                 .SetAttrValue("LKM", Consult.Km, true);
                    }

                    // Only consultations with the same activity ID as the task count. They widen
                    // the range to the earliest arrival and latest leaving, e.g. arrivals 10:00
                    // and 09:30 with leavings 11:00 and 12:15 give 09:30–12:15.
                    if (Stat.Place.Activity != null && Consult.Activity?.ID == Stat.Place.Activity.ID)
                    {
                        if (Consult.ArrivalDate != null && (beginDate == DateTime.MinValue || Consult.ArrivalDate < beginDate))
                            beginDate = Consult.ArrivalDate.Value;

                        if (Consult.LeavingDate != null && (endDate == DateTime.MinValue || Consult.LeavingDate > endDate))
                            endDate = Consult.LeavingDate.Value;
                    }

                    // Every consultation gets its own child element, whether or not the report is
                    // from a driver.
                    XmlNode xConsult = xPlanning.CreateElement("consultation");
                    xItem.AppendChild(xConsult);
                    // LP is the 1-based position in sorted order. PlaceID, VehID and DrvID get
                    // null instead of the value when it equals the parent task's, so only a
                    // differing value is carried on the child.
                    xConsult.SetAttrValue("ID", Consult.ConsultationID, true)
                        .SetAttrValue("LP", i + 1, true)
                        .SetAttrValue("DT_Begin", Consult.ArrivalDate.ToStdString(false, '.'), true)
                        .SetAttrValue("DT_End", Consult.LeavingDate.ToStdString(false, '.'), true)
                        .SetAttrValue("DT_Modify", Consult.ModificationDate.ToStdString(false, '.'), true)
                        .SetAttrValue("KM", Consult.Km, true)
                        .SetAttrValue("Activity", Consult.Activity?.ID, true)
                        .SetAttrValue("ActivityName", Consult.Activity?.Name, true)
                        .SetAttrValue("PlaceID", Consult.Place?.PlaceID == PlaceId ? null : Consult.Place?.PlaceID, true)
                        .SetAttrValue("VehID", Consult.Vehicle?.TorsafenID == Stat.VehId ? null : Consult.Vehicle?.TorsafenID, true)
                        .SetAttrValue("DrvID", Consult.Driver?.TorsafenID == Stat.DrvId ? null : Consult.Driver?.TorsafenID, true);
                    // As for the task itself, a zero in either coordinate means the consultation's
                    // position is not written.
                    if (Consult.Position != null && Consult.Position.Longitude.GetValueOrDefault() != 0 && Consult.Position.Latitude.GetValueOrDefault() != 0)
                    {
                        xConsult.SetAttrValue("Lon", Consult.Position.Longitude.Value.ToStdString(), true)
                                .SetAttrValue("Lat", Consult.Position.Latitude.Value.ToStdString(), true);
                    }
                }
            }
            // The consultation range replaces the place dates only where found. DT_End is also
            // withheld when it falls before the begin, e.g. begin 12:00 and end 11:00 keeps the
            // earlier DT_End. An end found with no begin still passes, since anything is ≥
            // MinValue.
            xItem.SetAttrValue("DT_Begin", beginDate.ToStdString(false, '.'), beginDate > DateTime.MinValue)
                 .SetAttrValue("DT_End", endDate.ToStdString(false, '.'), endDate > DateTime.MinValue && endDate >= beginDate);

            // The planning document is built from a bare element with no XML declaration, so the
            // string starts directly with the planning tag.
            return xPlanning.InnerXml;
        }

        /// <summary>
        /// Tworzy fragment XML na podstawie podanego kontenera obiektu. 
        /// </summary>
        /// <param name="xItem">Węzeł miejsca docelowego.</param>
        /// <param name="param">Dane parametru.</param>
        /// <param name="paramName">Nazwa parametru.</param>
        private void ToXmlDoc(XmlNode xItem, ContactObject param, string paramName)
        {
            // Nothing is appended when there is no target node, no value, or no name, so callers
            // may pass absent sensors without checking them first.
            if (xItem == null || param?.Value == null || paramName.IsNullOrEmpty())
                return;

            // The element is created through the node's own OwnerDocument, so it belongs to the
            // caller's document and can be appended there.
            XmlNode xParam = xItem.OwnerDocument.CreateElement("param");
            xItem.AppendChild(xParam);
            // The type is fixed here, unlike the GenericBaseItem overload, which takes it from the
            // item.
            xParam.SetAttrValue("name", paramName, true)
                  .SetAttrValue("value", param.Value, true)
                  .SetAttrValue("type", "DOOR_CONTACT", true);
        }

        /// <summary>
        /// Tworzy fragment XML na podstawie podanego kontenera obiektu. 
        /// </summary>
        /// <param name="xItem">Węzeł miejsca docelowego.</param>
        /// <param name="param">Dane parametru.</param>
        /// <param name="paramName">Nazwa parametru.</param>
        private void ToXmlDoc(XmlNode xItem, GenericBaseItem param, string paramName)
        {
            // Same guards as the contact overload: a missing node, value or name leaves the node
            // unchanged.
            if (xItem == null || param?.Value == null || paramName.IsNullOrEmpty())
                return;

            XmlNode xParam = xItem.OwnerDocument.CreateElement("param");
            xItem.AppendChild(xParam);
            // The stored value is one level deeper than in the contact overload (Value.Value), and
            // the type comes from the item itself.
            xParam.SetAttrValue("name", paramName, true)
                  .SetAttrValue("value", param.Value.Value, true)
                  .SetAttrValue("type", param.Type, true);
        }

        /// <summary>
        /// Tworzy string na podstawie obiektu  
        /// </summary>
        /// <param name="Item">Dane obiektu.</param>
        /// <param name="ExtAttrName">Nazwa dodatkowego atrybutu.</param>
        /// <param name="ExtAttrValue">Wartość dodatkowego atrybutu.</param>
        /// <returns>Dokument XML jako string.</returns>
        private string ToXmlDoc(TelemetricDataItem_V2 Item, string ExtAttrName = null, object ExtAttrValue = null)
        {
            // Telemetry is always tied to a trailer; without one, no trailer element is produced.
            if (Item == null || Item.Trailer == null)
                return string.Empty;

            // An item with no generic values, no reefer operating hours, no temperatures and no
            // door contacts produces no document. A Temperatures object whose sensors are all
            // empty still gets through and yields a trailer element with no params.
            if ((Item.GenericList == null || Item.GenericList?.Length == 0) && (Item.Reefer?.OperatingHours == null) && Item.Temperatures == null && Item.DoorContacts == null)
                return string.Empty;

            XmlDocument xPlanning = new XmlDocument();
            xPlanning.InnerXml = "<trailer/>";
            XmlNode xItem = xPlanning.DocumentElement;
            // IDs and kilometres are written only when positive, while Speed is kept at zero,
            // since its condition is >= 0.
            xItem.SetAttrValue(ExtAttrName, ExtAttrValue, true)
                 .SetAttrValue("DT", Item.Date.ToStdString(false, '.'), true)
                 .SetAttrValue("DT_Modify", ToModificationDateString(Item.SynchronizationDate), true)
                 .SetAttrValue("TraID", Item.Trailer.TorsafenID, (Item.Trailer.TorsafenID > 0));
            if (Item.Vehicle != null)
                xItem.SetAttrValue("VehID", Item.Vehicle.TorsafenID, (Item.Vehicle.TorsafenID > 0));
            if (Item.Driver != null)
                xItem.SetAttrValue("DrvID", Item.Driver.TorsafenID, (Item.Driver.TorsafenID > 0));
            if (Item.Kilometers != null)
                xItem.SetAttrValue("LKM", Item.Kilometers.Value, (Item.Kilometers.Value > 0));
            if (Item.Speed != null)
                xItem.SetAttrValue("Speed", Item.Speed.Value.ToStdString(), Item.Speed.Value >= 0);
            if (Item.Position != null)
            {
                // Unlike the task builder, zero coordinates are accepted here; only missing ones
                // stop Lon, Lat and the address fields. CountryCode is derived from the address
                // text through Country_3_2.
                if (Item.Position.Longitude != null && Item.Position.Latitude != null)
                {
                    xItem.SetAttrValue("Lon", Item.Position.Longitude.Value.ToStdString(), true)
                         .SetAttrValue("Lat", Item.Position.Latitude.Value.ToStdString(), true)
                         .SetAttrValue("CountryCode", Country_3_2(Item.Position.AddressInfo), true)
                         .SetAttrValue("AddressInfo", Item.Position.AddressInfo, true);
                }
            }


            // Entries that are null or have no name are skipped, and every other entry becomes a
            // GENERIC param in array order.
            if (Item.GenericList?.Length > 0)
            {
                foreach (GenericItem gI in Item.GenericList)
                {
                    if (gI != null && !gI.Name.IsNullOrEmpty())
                    {
                        // The literal value is preferred; only when it is empty is the typed Value
                        // converted to text. When both are missing, the empty literal is what gets
                        // passed on.
                        string Val = gI.LiteralValue;
                        if (Val.IsNullOrEmpty())
                            if (gI.Value != null)
                                Val = Convert.ToString(gI.Value);

                        XmlNode xParam = xPlanning.CreateElement("param");
                        xItem.AppendChild(xParam);
                        xParam.SetAttrValue("name", gI.Name, true)
                              .SetAttrValue("value", Val, true)
                              .SetAttrValue("type", "GENERIC", true);
                    }
                }
            }

            // Reefer operating hours become a param whose type is the power source in upper case,
            // or an empty string when no source is given.
            if (Item.Reefer?.OperatingHours != null)
            {
                XmlNode xParam = xPlanning.CreateElement("param");
                xItem.AppendChild(xParam);
                xParam.SetAttrValue("name", "OperatingHours", true)
                      .SetAttrValue("value", Item.Reefer.OperatingHours.Value, true)
                      .SetAttrValue("type", (Item.Reefer.PowerSource ?? "").ToUpper(), true);
            }

            // The sensors are written in this fixed order under fixed names, one param each, and
            // the called overload drops any sensor with no value.
            if (Item.Temperatures != null)
            {
                ToXmlDoc(xItem, Item.Temperatures.AmbientSensor, "AmbientSensor");
                ToXmlDoc(xItem, Item.Temperatures.Evaporator1, "Evaporator1");
                ToXmlDoc(xItem, Item.Temperatures.Evaporator2, "Evaporator2");
                ToXmlDoc(xItem, Item.Temperatures.Evaporator3, "Evaporator3");
                ToXmlDoc(xItem, Item.Temperatures.Evaporator4, "Evaporator4");
                ToXmlDoc(xItem, Item.Temperatures.ReturnAir1, "ReturnAir1");
                ToXmlDoc(xItem, Item.Temperatures.ReturnAir2, "ReturnAir2");
                ToXmlDoc(xItem, Item.Temperatures.ReturnAir3, "ReturnAir3");
                ToXmlDoc(xItem, Item.Temperatures.ReturnAir4, "ReturnAir4");
                ToXmlDoc(xItem, Item.Temperatures.Sensor1, "Sensor1");
                ToXmlDoc(xItem, Item.Temperatures.Sensor2, "Sensor2");
                ToXmlDoc(xItem, Item.Temperatures.Sensor3, "Sensor3");
                ToXmlDoc(xItem, Item.Temperatures.Sensor4, "Sensor4");
                ToXmlDoc(xItem, Item.Temperatures.Sensor5, "Sensor5");
                ToXmlDoc(xItem, Item.Temperatures.Sensor6, "Sensor6");
                ToXmlDoc(xItem, Item.Temperatures.SetPoint1, "SetPoint1");
                ToXmlDoc(xItem, Item.Temperatures.SetPoint2, "SetPoint2");
                ToXmlDoc(xItem, Item.Temperatures.SetPoint3, "SetPoint3");
                ToXmlDoc(xItem, Item.Temperatures.SetPoint4, "SetPoint4");
                ToXmlDoc(xItem, Item.Temperatures.SupplyAir1, "SupplyAir1");
                ToXmlDoc(xItem, Item.Temperatures.SupplyAir2, "SupplyAir2");
                ToXmlDoc(xItem, Item.Temperatures.SupplyAir3, "SupplyAir3");
                ToXmlDoc(xItem, Item.Temperatures.SupplyAir4, "SupplyAir4");
            }

            // At most two door-contact params follow the temperature params.
            if (Item.DoorContacts != null)
            {
                ToXmlDoc(xItem, Item.DoorContacts.DoorContact1, "DoorContact1");
                ToXmlDoc(xItem, Item.DoorContacts.DoorContact2, "DoorContact2");
            }

            return xPlanning.InnerXml;
        }

        /// <summary>
        /// Tworzy string na podstawie obiektu  
        /// </summary>
        /// <param name="Position">Dane obiektu.</param>
        /// <returns>Dokument XML jako string.</returns>
        private string ToXmlDoc(PositionItemResult_V7 Position)
        {
            // Only a null position is rejected; every field below is written through setAttrValue
            // without a condition of its own.
            if (Position == null)
                return string.Empty;

            XmlDocument xPos = new XmlDocument();
            // This document carries a UTF-16 declaration, which InnerXml returns as part of the
            // string, unlike the planning and trailer documents.
            xPos.InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<position/>";
            XmlNode xItem = xPos.DocumentElement;
            xItem.setAttrValue("DT", Position.DateTime.ToStdString(false, '.'));
            // The synchronisation date is formatted by ToModificationDateString rather than
            // ToStdString, like the DT_Modify of the trailer builder.
            xItem.setAttrValue("DT_Modify", ToModificationDateString(Position.SynchronizationDate));
            if (Position.Driver != null)
                xItem.setAttrValue("DrvID", Position.Driver.TorsafenID);
            if (Position.CoDriver != null)
                xItem.setAttrValue("CoDrvID", Position.CoDriver.TorsafenID);
            if (Position.Vehicle != null)
                xItem.setAttrValue("VehID", Position.Vehicle.TorsafenID);
            if (Position.Trailer != null)
            {
                // A trailer contributes both its ID and its licence plate, as TraID and TraName.
                xItem.setAttrValue("TraID", Position.Trailer.TorsafenID);
                xItem.setAttrValue("TraName", Position.Trailer.LicensePlate);
            }
            if (Position.Activity != null)
            {
                xItem.setAttrValue("Activity", Position.Activity.ID);
                xItem.setAttrValue("ActivityName", Position.Activity.Name);
                // An ACTIVITY type is written as "A" and any other non-null type as "R"; with no
                // type the attribute is not set.
                if (Position.Activity.ActivityType != null)
                    xItem.setAttrValue("ActivityType", Position.Activity.ActivityType == enumActivityType.ACTIVITY ? "A" : "R");
            }
            // Coordinates, distances and vehicle readings are written as they come, with no zero
            // or range check.
            xItem.setAttrValue("Lon", Position.Longitude);
            xItem.setAttrValue("Lat", Position.Latitude);
            xItem.setAttrValue("Heading", Position.Heading);
            xItem.setAttrValue("CountryCode", Country_3_2(Position.AddressInfo));
            xItem.setAttrValue("FromCapitol", Position.DistanceFromCapitol);
            xItem.setAttrValue("FromLargeCity", Position.DistanceFromLargeCity);
            xItem.setAttrValue("FromSmallCity", Position.DistanceFromSmallCity);
            xItem.setAttrValue("FromPOI", Position.DistanceFromPointOfInterest);
            xItem.setAttrValue("AddressInfo", Position.AddressInfo);
            xItem.setAttrValue("Kms", Position.Kms);
            xItem.setAttrValue("Speed", Position.Speed);
            xItem.setAttrValue("AdBlueLevel", Position.AdBlueLevel);
            xItem.setAttrValue("FuelLevel", Position.FuelLevel);
            xItem.setAttrValue("TotalFuelUsed", Position.TotalFuelUsed);

            return xPos.InnerXml;

        }

        /// <summary>
        /// Tworzy string na podstawie obiektu  
        /// </summary>
        /// <param name="TachoData">Dane obiektu.</param>
        /// <returns>Dokument XML jako string.</returns>
        private string ToXmlDoc(ServiceTimeTachoDetail_V5 TachoData)
        {
            if (TachoData == null)
                return string.Empty;

            // The raw working code is kept separately so that org_tacho can carry it even when no
            // mapping below applies.
            string WorkingCode = TachoData.WorkingCode?.Code;
            string TachoPointCode = null;
            // Short and long forms of a code map to the same point code, e.g. "A" and "AA" both
            // give "PRACA". "RD" has no one-letter form, and any other or null code leaves the
            // point code null.
            switch (WorkingCode)
            {
                case "RD":
                    TachoPointCode = "JAZDA";
                    break;
                case "AA":
                case "A":
                    TachoPointCode = "PRACA";
                    break;
                case "AO":
                case "O":
                    TachoPointCode = "DYZUR";
                    break;
                case "AR":
                case "R":
                    TachoPointCode = "POSTOJ";
                    break;
            }

            // Like the position and message documents, this one carries a UTF-16 declaration in
            // the returned string.
            XmlDocument xPos = new XmlDocument();
            xPos.InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<tacho/>";
            XmlNode xItem = xPos.DocumentElement;
            xItem.setAttrValue("TachoID", TachoData.TachoID);
            // Boolean flags are written as 1 or 0 rather than as True/False text.
            xItem.setAttrValue("active", TachoData.Active ? 1 : 0);
            xItem.setAttrValue("source", TachoData.Source.ToString());
            if (TachoData.Vehicle != null)
                xItem.setAttrValue("VehID", TachoData.Vehicle.TorsafenID);
            if (TachoData.Driver != null)
                xItem.setAttrValue("DrvID", TachoData.Driver.TorsafenID);

            // dt1/dt2 and lkm1/lkm2 hold the start and end of the tacho interval as date and
            // odometer pairs.
            xItem.setAttrValue("dt1", TachoData.BeginDate.ToStdString(false, '.'));
            xItem.setAttrValue("dt2", TachoData.EndDate.ToStdString(false, '.'));
            xItem.setAttrValue("lkm1", TachoData.KmsStart);
            xItem.setAttrValue("lkm2", TachoData.KmsEnd);
            xItem.setAttrValue("tacho", TachoPointCode);
            xItem.setAttrValue("org_tacho", WorkingCode);
            // Lon and lat are written only when the tacho detail has a position.
            if (TachoData.Position != null)
            {
                xItem.setAttrValue("lon", TachoData.Position.Longitude);
                xItem.setAttrValue("lat", TachoData.Position.Latitude);
            }
            xItem.setAttrValue("isCoDriver", TachoData.IsCoDriver ? 1 : 0);
            // The modification date from the record itself is used here, whereas the message
            // builders derive theirs from the modification ID.
            xItem.setAttrValue("DT_Modify", ToModificationDateString(TachoData.ModificationDate));

            return xPos.InnerXml;
        }

        /// <summary>
        /// Tworzy string na podstawie obiektu jako element message  
        /// </summary>
        /// <param name="Message">Dane obiektu.</param>
        /// <returns>Dokument XML jako string.</returns>
        private string ToXmlDoc(TextMessageInbox_V5 Message)
        {
            // A null message gives an empty string; otherwise a message element with the UTF-16
            // declaration is built.
            if (Message == null)
                return string.Empty;

            XmlDocument xMsg = new XmlDocument();
            xMsg.InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<message/>";
            XmlNode xItem = xMsg.DocumentElement;
            xItem.setAttrValue("ID", Message.TextMessageID);
            // An inbox message refers back to the outbox message it replies to, the reverse of the
            // stat_msg builder.
            if (Message.OutboxMessageRepliedFrom != null)
                xItem.setAttrValue("RefMsgID", Message.OutboxMessageRepliedFrom.TextMessageID);
            if (Message.Vehicle != null)
                xItem.setAttrValue("VehID", Message.Vehicle.TorsafenID);
            if (Message.Trailer != null)
                xItem.setAttrValue("TraID", Message.Trailer.TorsafenID);
            if (Message.Driver != null)
                xItem.setAttrValue("DrvID", Message.Driver.TorsafenID);
            xItem.setAttrValue("DT_Create", Message.CreationDate.ToStdString(false, '.'));
            xItem.setAttrValue("DT_Arrival", Message.ArrivalDateTime.ToStdString(false, '.'));
            xItem.setAttrValue("DT_Delivered", Message.DeliveredDate.ToStdString(false, '.'));
            xItem.setAttrValue("ModifyID", Message.ModificationID);
            // DT_Modify is not a stored field: DateTime_From_ID derives it from the modification
            // ID, and ToModificationDateString formats the result. ModifyID keeps the raw ID
            // beside it.
            xItem.setAttrValue("DT_Modify", ToModificationDateString(DateTime_From_ID(Message.ModificationID)));
            xItem.setAttrValue("Message", Message.Message);

            return xMsg.InnerXml;
        }

        /// <summary>
        /// Tworzy string na podstawie obiektu jako element stat_msg  
        /// </summary>
        /// <param name="StatusMsg">Dane obiektu.</param>
        /// <returns>Dokument XML jako string.</returns>
        private string ToXmlDoc(TextMessageOutbox_V5 StatusMsg)
        {
            // A null status message gives an empty string; otherwise a stat_msg element is built
            // the same way as the inbox message element.
            if (StatusMsg == null)
                return string.Empty;

            XmlDocument xMsg = new XmlDocument();
            xMsg.InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<stat_msg/>";
            XmlNode xItem = xMsg.DocumentElement;
            xItem.setAttrValue("ID", StatusMsg.TextMessageID);
            // An outbox message refers back to the inbox message it replies to, the mirror of
            // RefMsgID in the message builder.
            if (StatusMsg.InboxMessageRepliedFrom != null)
                xItem.setAttrValue("RefMsgID", StatusMsg.InboxMessageRepliedFrom.TextMessageID);
            if (StatusMsg.Vehicle != null)
                xItem.setAttrValue("VehID", StatusMsg.Vehicle.TorsafenID);
            if (StatusMsg.Trailer != null)
                xItem.setAttrValue("TraID", StatusMsg.Trailer.TorsafenID);
            if (StatusMsg.Driver != null)
                xItem.setAttrValue("DrvID", StatusMsg.Driver.TorsafenID);
            xItem.setAttrValue("DT_Create", StatusMsg.CreationDate.ToStdString(false, '.'));
            xItem.setAttrValue("DT_Arrival", StatusMsg.ArrivalDateTime.ToStdString(false, '.'));
            xItem.setAttrValue("DT_Delivered", StatusMsg.DeliveredDate.ToStdString(false, '.'));
            // Compared with the inbox element, this one also records the read date and, when
            // present, the status.
            xItem.setAttrValue("DT_Read", StatusMsg.ReadDate.ToStdString(false, '.'));
            xItem.setAttrValue("ModifyID", StatusMsg.ModificationID);
            xItem.setAttrValue("DT_Modify", ToModificationDateString(DateTime_From_ID(StatusMsg.ModificationID)));
            // The status is written as its integer value, and a null status leaves the attribute
            // out.
            if (StatusMsg.Status != null)
                xItem.setAttrValue("Status", (int)StatusMsg.Status);
            xItem.setAttrValue("Message", StatusMsg.Message);

            return xMsg.InnerXml;
        }
    }
}
