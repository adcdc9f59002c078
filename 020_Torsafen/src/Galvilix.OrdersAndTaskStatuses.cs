/*
 * Turns an order XML document into planning records for a remote web service and reads task status
 * changes back as XML. SendOrder builds one PlaceInsert per "task" child and sends each place on
 * its own as an insert or update. It then asks GetPlaceListToRemove which places to send to the
 * null terminal, and writes a "result" element per operation plus ErrorCount into the same
 * document. SendUnassignOrder runs only that removal step for one given value. The status methods
 * fill a list from one-day query windows, sort it and expose it through an enumerator walked with
 * the IsNext and GetNext pairs.
 */
using FenmeDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Torsafen.TorsafenWebSerwice;

namespace Torsafen
{
    public partial class Galvilix
    {
        /// <summary>
        /// Metoda wysy³aj¹ca strukturê XML zlecenia
        /// </summary>
        /// <param name="OrderXML">Ci¹g XML zlecenia</param>
        /// <returns>Ci¹g XML zlecenia z dodatkowymi atrybutami</returns>
        public string SendOrder(string OrderXML)
        {
            // Both messages are cleared so that after the call they describe only this call; the
            // caller reads them when null is returned.
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            try
            {
                // The shared PlanningXML document is overwritten and PlanningList emptied, so the
                // data of a previous call is lost; this same document is later extended with
                // result elements and returned.
                PlanningXML.InnerXml = OrderXML;
                PlanningList.Clear();
                XmlNode nbase = PlanningXML.DocumentElement;
                // Any root other than "order" ends the call with an error message and null before
                // anything is sent.
                if (nbase.Name != "order")
                {
                    errorMessage = "Dokument XML nie reprezentuje zlecenia do wysyłki";
                    return null;
                }

                // Driver and vehicle ids are read from the root once and used for every place;
                // later an empty or non-positive id means the planning is sent without that driver
                // or vehicle.
                PlanningDriver.Id = Utils.getAttrValue(nbase, "DrvID", -1);
                PlanningVehicle.Id = Utils.getAttrValue(nbase, "VehID", -1);
                PlaceInsert pi;
                // These lists are reused for every task: ji holds jobs, pri the products of the
                // current job, pri1 products placed directly under the task, and tri via points.
                List<JobInsert> ji = new List<JobInsert>();
                List<ProductInsert> pri = new List<ProductInsert>();
                List<ProductInsert> pri1 = new List<ProductInsert>();
                List<ViaPointInsert> tri = new List<ViaPointInsert>();
                // Only "task" children of the root become places; other children are skipped.
                // int.Parse throws on a non-numeric ID or Activity value, which aborts the whole
                // call through the outer catch before any place is sent.
                foreach (XmlNode ntask in nbase.ChildNodes)
                {
                    if (ntask.Name != "task") continue;
                    pi = new PlaceInsert
                    {
                        References = new Reference { InternalReference = nbase.GetAttrValue("MsgID", -1) },
                        CustomNr = int.Parse(ntask.GetAttrValue("ID", -1)),
                        PlaceId = ntask.GetAttrValue("PlaceID", -1),
                        ExecutionDate = FenmeDor.Extensions.ToDateTime(ntask.GetAttrValue("DT", -1)),
                        DispatcherDisplay = ntask.GetAttrValue("Number", -1),
                        DriverDisplay = ntask.GetAttrValue("Display", 50),
                        Comment = ntask.GetAttrValue("Comment", -1),
                        Activity = new ActivityPlace { ID = int.Parse(ntask.GetAttrValue("Activity", -1)) }
                    };

                    string sLon = ntask.GetAttrValue("Lon", -1);
                    // A missing Lon or Lat counts as 0, and the position is set only when at least
                    // one of them is non-zero, so a task at exactly 0,0 gets no position and
                    // therefore no geofence either.
                    double longit = string.IsNullOrEmpty(sLon) ? 0 : FenmeDor.Extensions.ToDouble(sLon);
                    string sLat = ntask.GetAttrValue("Lat", -1);
                    double lat = string.IsNullOrEmpty(sLat) ? 0 : FenmeDor.Extensions.ToDouble(sLat);
                    if (longit != 0 || lat != 0)
                    {
                        pi.Position = new Position();
                        pi.Position.Longitude = longit;
                        pi.Position.Latitude = lat;
                        int horizCirc;
                        // A geofence is added only when GF_Radius parses to a positive integer; a
                        // zero, negative or non-numeric radius leaves the place without one and
                        // GF_Duration is then not read.
                        if (int.TryParse(ntask.GetAttrValue("GF_Radius", -1), out horizCirc) && horizCirc > 0)
                        {
                            pi.Geofencing = new Geofencing
                            { GeoFencingEventType = enumGeoFencingEventType.ENTERING_ZONE, Radius = horizCirc };
                            int geoDuration;
                            if (int.TryParse(ntask.GetAttrValue("GF_Duration", -1), out geoDuration) && geoDuration > 0)
                            {
                                // The duration is divided by 60 and rounded up: 130 gives 2 plus 1
                                // for the remainder, so 3; 120 gives exactly 2; 1 gives 1.
                                pi.Activity.MaxTimeOfExecution = geoDuration / 60 + ((geoDuration % 60 > 0) ? 1 : 0);
                            }
                        }
                    }

                    // Clearing here and again after the place is built keeps entries of one task
                    // out of the next.
                    ji.Clear();
                    pri1.Clear();
                    tri.Clear();
                    // Children of a task are read in document order: a "job" collects its own
                    // "product" children, a bare "product" goes to pri1, and a "point" becomes a
                    // via point; other names are ignored.
                    foreach (XmlNode ntask1 in ntask.ChildNodes)
                    {
                        if (ntask1.Name == "job")
                        {

                            JobInsert j = new JobInsert
                            {
                                CustomNr = int.Parse(ntask1.GetAttrValue("ID", -1)),
                                JobId = ntask1.GetAttrValue("JobID", -1),
                                DriverDisplay = ntask1.GetAttrValue("Display", 50),
                                Comment = ntask1.GetAttrValue("Comment", -1)
                            };
                            // pri is emptied before each job so products of an earlier job are not
                            // attached to this one.
                            pri.Clear();
                            foreach (XmlNode ntask11 in ntask1.ChildNodes)
                            {
                                if (ntask11.Name == "product")
                                {
                                    ProductInsert p = new ProductInsert
                                    {
                                        CustomNr = int.Parse(ntask11.GetAttrValue("ID", -1)),
                                        ProductID = ntask11.GetAttrValue("ProductID", -1),
                                        DriverDisplay = ntask11.GetAttrValue("Display", 50),
                                        Comment = ntask11.GetAttrValue("Comment", -1)
                                    };
                                    pri.Add(p);
                                }
                            }
                            if (pri.Count > 0)
                            {
                                // Products are copied into a fresh array, so clearing pri
                                // afterwards does not change j.Products; a job with no product
                                // children keeps Products unset.
                                j.Products = new ProductInsert[pri.Count];
                                int n = 0;
                                foreach (ProductInsert p in pri)
                                {
                                    j.Products[n++] = p;
                                }
                                
                                pri.Clear();
                            }

                            ji.Add(j);
                        }
                        else if (ntask1.Name == "product")
                        {
                            ProductInsert p = new ProductInsert
                            {
                                CustomNr = int.Parse(ntask1.GetAttrValue("ID", -1)),
                                ProductID = ntask1.GetAttrValue("ProductID", -1),
                                DriverDisplay = ntask1.GetAttrValue("Display", 50),
                                Comment = ntask1.GetAttrValue("Comment", -1)
                            };
                            pri1.Add(p);
                        }
                        else if (ntask1.Name == "point")
                        {
                            // The coordinate variables of the task are reused here; a point with
                            // both coordinates missing or zero is dropped without a message, while
                            // a non-numeric LP throws and fails the whole call.
                            sLon = ntask1.GetAttrValue("Lon", -1);
                            longit = string.IsNullOrEmpty(sLon) ? 0 : FenmeDor.Extensions.ToDouble(sLon);
                            sLat = ntask1.GetAttrValue("Lat", -1);
                            lat = string.IsNullOrEmpty(sLat) ? 0 : FenmeDor.Extensions.ToDouble(sLat);
                            if (longit != 0 || lat != 0)
                            {
                                // The radius is the instance setting iRouteViaPointRadius, and
                                // AddressInfo repeats the sequence number as text, for example LP
                                // "2" gives AddressInfo "2".
                                ViaPointInsert vp = new ViaPointInsert
                                {
                                    Name = ntask1.GetAttrValue("ID", -1),
                                    OrderSeq = int.Parse(ntask1.GetAttrValue("LP", -1)),
                                    Radius = iRouteViaPointRadius,
                                    Position = new Position
                                    {
                                        Longitude = longit,
                                        Latitude = lat
                                    }
                                };
                                vp.AddressInfo = vp.OrderSeq.ToString();
                                tri.Add(vp);
                            }
                        }
                    }

                    
                    // Jobs take precedence: when a task has at least one job, its bare product
                    // children are not attached to the place; they are used only when the task has
                    // no jobs.
                    if (ji.Count > 0)
                    {
                        pi.Jobs = new JobInsert[ji.Count];
                        int n = 0;
                        foreach (JobInsert j in ji)
                        {
                            pi.Jobs[n++] = j;
                        }
                    }
                    else if (pri1.Count > 0)
                    {
                        pi.Products = new ProductInsert[pri1.Count];
                        int n = 0;
                        foreach (ProductInsert p in pri1)
                        {
                            pi.Products[n++] = p;
                        }
                    }

                    // Via points are wrapped in a planning route named after the place's Number,
                    // with its Display as description; points keep their document order in the
                    // array and carry LP as OrderSeq.
                    if (tri.Count > 0)
                    {
                        pi.ViaRouteInsert = new ViaRouteInsert
                        {
                            Name = pi.DispatcherDisplay,
                            Secure = false,
                            ViaRouteType = enumViaRouteType.PLANNING,
                            ViaRoutePlanningType = enumViaRoutePlanningType.PLACE_IS_LAST_VIAPOINT,
                            ViaRouteBehavior = this.ViaRouteBehavior,
                            Description = pi.DriverDisplay,
                            ViaPoints = tri.ToArray()
                        };
                    }

                    // The arrays built above are separate from the lists, so clearing them here
                    // leaves the place intact before it is queued.
                    ji.Clear();
                    pri1.Clear();
                    tri.Clear();
                    PlanningList.Add(pi);
                }

                // Second phase: each queued place is sent in its own request, and every outcome is
                // written as a "result" child of the root with PlaceID, Operation and, on failure,
                // Error; iError counts failures across sending and removal.
                int iError = 0;
                List<string> lstPlaceId = new List<string>();
                foreach (PlaceInsert place in PlanningList)
                {
                    // Every place id from the order is collected, whether its send succeeds or
                    // not, and later passed to GetPlaceListToRemove.
                    lstPlaceId.Add(place.PlaceId);
                    XmlNode nresult = PlanningXML.CreateElement("result");
                    nbase.AppendChild(nresult);
                    Utils.setAttrValue(nresult, "PlaceID", place.PlaceId);

                    try
                    {
                        // Operation is first "S"; if the lookup throws, that value stays on the
                        // result next to the error. Once the lookup returns, "I" marks a place not
                        // found and "U" one that exists.
                        Utils.setAttrValue(nresult, "Operation", "S");
                        PlaceItemResult pir = GetPlaceAsPlaceID(place.PlaceId);
                        Utils.setAttrValue(nresult, "Operation", (pir == null) ? "I" : "U");
                        // int.Parse throws on a non-numeric id; the per-place catch then records
                        // the error for this place and the loop goes on with the next one.
                        PlanningInsert pign = new PlanningInsert
                        {
                            Vehicle = (string.IsNullOrEmpty(PlanningVehicle.Id) || int.Parse(PlanningVehicle.Id) <= 0) ? null : PlanningVehicle,
                            Driver = (string.IsNullOrEmpty(PlanningDriver.Id) || int.Parse(PlanningDriver.Id) <= 0) ? null : PlanningDriver,
                            Places = new PlaceInsert[1]
                        };

                        pign.Places[0] = place;
                        PlanningResultInsert pi_result = null;
                        // The lookup result alone chooses between Insert_Planning and
                        // Update_Planning for the same request.
                        if (pir == null)
                        {
                            pi_result = wsTorsafen.Insert_Planning(login, pign);
                        }
                        else
                        {
                            pi_result = wsTorsafen.Update_Planning(login, pign);
                        }

                        // A reply counts as failed when it lists no place or its first place id
                        // differs from the one sent, and the service errors are written on the
                        // result; a null reply is not counted as an error.
                        if (pi_result != null)
                        {
                            if (pi_result.Places == null || pi_result.Places.Length == 0 || pi_result.Places[0].PlaceID != place.PlaceId)
                            {
                                iError++;
                                Utils.setAttrValue(nresult, "Error", FormatError(pi_result.Errors));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        iError++;
                        Utils.setAttrValue(nresult, "Error", ex.Message);
                    }
                }

                // The removal step runs only with a positive vehicle id, and the list it returns
                // drives the "D" operations below; a non-numeric vehicle id throws to the outer
                // catch.
                if (!string.IsNullOrEmpty(PlanningVehicle.Id) && int.Parse(PlanningVehicle.Id) > 0)
                {
                    lstPlaceId = GetPlaceListToRemove(PlanningVehicle.Id, lstPlaceId);
                }
                else
                {
                    lstPlaceId = null;
                }

                if (lstPlaceId != null && lstPlaceId.Count > 0)
                {
                    foreach (string placeId in lstPlaceId)
                    {
                        // The element is created outside the try but appended inside it, so each
                        // place to remove gets its own result with Operation "D".
                        XmlNode nresult = PlanningXML.CreateElement("result");
                        try
                        {
                            nbase.AppendChild(nresult);
                            Utils.setAttrValue(nresult, "PlaceID", placeId);
                            Utils.setAttrValue(nresult, "Operation", "D");
                            // SendToNullTerminal gets 0 here in place of a message id; a non-empty
                            // returned string is taken as the error text for that place.
                            string err = SendToNullTerminal(placeId, 0);
                            if (!err.IsNullOrEmpty())
                            {
                                iError++;
                                Utils.setAttrValue(nresult, "Error", err);
                            }
                        }
                        catch (Exception ex)
                        {
                            iError++;
                            Utils.setAttrValue(nresult, "Error", ex.Message);
                        }
                    }
                }

                // ErrorCount on the root is the sum of failures from both phases, and 0 means
                // every send and removal passed.
                Utils.setAttrValue(nbase, "ErrorCount", iError);
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-place handlers, such as unreadable XML or a bad
                // attribute while parsing, are recorded by FormatExceptionError and null is
                // returned; result elements already appended remain in PlanningXML.
                FormatExceptionError(ex, null);
                return null;
            }

            // On success the caller gets the input order back with result children and ErrorCount
            // added.
            return PlanningXML.InnerXml;
        }

        /// <summary>
        /// Metoda wysy³aj¹ca polecenie odplanowania
        /// </summary>
        /// <param name="OrderXML">Ci¹g XML polecenia</param>
        /// <returns>Ci¹g XML polecenia z dodatkowymi atrybutami</returns>
        public string SendUnassignOrder(string OrderXML)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            try
            {
                // Same shared state as SendOrder: the document and PlanningList are replaced and
                // the vehicle id is overwritten, while the planning driver keeps its previous
                // value.
                PlanningXML.InnerXml = OrderXML;
                PlanningList.Clear();
                XmlNode nbase = PlanningXML.DocumentElement;
                if (nbase.Name != "order")
                {
                    errorMessage = "Dokument XML nie reprezentuje danych zlecenia";
                    return null;
                }

                PlanningVehicle.Id = Utils.getAttrValue(nbase, "VehID", -1);

                int iError = 0;
                // The UnassignTaskList value is required and is passed unchanged as the only entry
                // of the list given to GetPlaceListToRemove.
                string strUnassignEvent = Utils.getAttrValue(nbase, "UnassignTaskList", -1);
                if (string.IsNullOrEmpty(strUnassignEvent))
                {
                    errorMessage = "Brak maski zdarzeń zlecenia do odplanowania (atrybut \"UnassignTaskList\")";
                    return null;
                }

                List<string> lstPlaceId = new List<string>();
                lstPlaceId.Add(strUnassignEvent);

                List<string> lstTaskToRemove = null;
                // Without a positive vehicle id nothing is removed, and the method still returns
                // the document with ErrorCount 0.
                if (!string.IsNullOrEmpty(PlanningVehicle.Id) && int.Parse(PlanningVehicle.Id) > 0)
                {
                    lstTaskToRemove = GetPlaceListToRemove(PlanningVehicle.Id, lstPlaceId);
                }

                if (lstTaskToRemove != null && lstTaskToRemove.Count > 0)
                {
                    // MsgID is parsed only when there is something to remove; a non-numeric value
                    // throws to the outer catch and the call returns null. Its value goes to
                    // SendToNullTerminal, where SendOrder passes 0.
                    int MsgID = int.Parse(Utils.getAttrValue(nbase, "MsgID", -1));
                    foreach (string placeId in lstTaskToRemove)
                    {
                        XmlNode nresult = PlanningXML.CreateElement("result");
                        try
                        {
                            nbase.AppendChild(nresult);
                            Utils.setAttrValue(nresult, "PlaceID", placeId);
                            Utils.setAttrValue(nresult, "Operation", "D");
                            string err = SendToNullTerminal(placeId, MsgID);
                            if (!err.IsNullOrEmpty())
                            {
                                iError++;
                                Utils.setAttrValue(nresult, "Error", err);
                            }
                        }
                        catch (Exception ex)
                        {
                            iError++;
                            Utils.setAttrValue(nresult, "Error", ex.Message);
                        }
                    }
                }

                // Each removal adds a result with Operation "D" as in SendOrder, and the number of
                // failed removals is written on the root.
                Utils.setAttrValue(nbase, "ErrorCount", iError);
            }
            catch (Exception ex)
            {
                FormatExceptionError(ex, null);
                return null;
            }

            return PlanningXML.InnerXml;
        }

        /// <summary>
        /// Metoda wyodrêbniaj¹ca status wszystkich zadañ jednego zlecenia
        /// </summary>
        /// <param name="AStartDate">Data pocz¹tkowa zmian</param>
        /// <returns>true - znaleziono zlecenie, false - nie znaleziono zlecenia</returns>
        public bool GetStatus_Task(DateTime AStartDate)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            // The list and enumerator are reset first, so after a failed call there is nothing to
            // walk and GetNextStatus_Task ends in its catch.
            taskStatList.Clear();
            taskStatEnum = null;
            PlanningModificationsSelection ps = null;

            try
            {
                ps = new PlanningModificationsSelection();
                ps.PlanningSelectionType = enumPlanningSelectionModificationsType.PLACE_ALL;
                // A start after cDate2000 selects an explicit time window; otherwise the service
                // is asked for changes since the last request.
                if (AStartDate > cDate2000)
                {
                    // The start is clamped to at most six days back, otherwise moved one second
                    // later; for example a start ten days ago becomes now minus six days, and a
                    // start an hour ago becomes that time plus one second.
                    AStartDate = AStartDate < DateTime.Now.AddDays(-6.0)
                        ? DateTime.Now.AddDays(-6.0)
                        : AStartDate.AddSeconds(1.0);

                    ps.DateTimeRange = new DateTimeRangeSelection();
                    ps.DateTimeRange.StartDate = AStartDate;
                    // The window is one day long only when that whole day lies in the past;
                    // otherwise EndDate stays unset and the window is open up to the present.
                    if (AStartDate.AddDays(1.0) < DateTime.Now)
                        ps.DateTimeRange.EndDate = AStartDate.AddDays(1.0);
                }
                else
                {
                    ps.SelectionFromToday = new DateTimeSelection();
                    ps.SelectionFromToday.DateTimeType = enumSelectionDateTimeType.GET_MODIFIED_SINCE_LAST_REQUEST;
                }
                GetPlanningModificationsResult r = Local_Get_Planning_Modifications(ps);
                // The adjusted start is never earlier than the given one, so this test takes the
                // same branch as above and DateTimeRange is set inside the loop.
                if (AStartDate > cDate2000)
                {
                    // Empty windows are skipped by sliding one day forward: up to four more
                    // queries follow the first, so from a start six days ago up to five one-day
                    // windows are tried. The loop stops on a null reply, an error, any places
                    // found, or an open-ended window.
                    int iCount = 4;
                    while (iCount > 0)
                    {
                        iCount--;
                        if (r == null)
                            break;
                        errorMessage = FormatError(r.Errors);
                        warningMessage = FormatWarning(r.Warnings);
                        if (!ps.DateTimeRange.EndDate.HasValue || !string.IsNullOrEmpty(errorMessage) ||
                            (r.Places != null && r.Places.Length != 0))
                            break;
                        // The next window starts where the last one ended and is again one day
                        // long unless that would pass now; then it is left open and the loop stops
                        // after this query.
                        ps.DateTimeRange.StartDate = ps.DateTimeRange.EndDate.Value;
                        if (ps.DateTimeRange.StartDate.AddDays(1.0) < DateTime.Now)
                            ps.DateTimeRange.EndDate = ps.DateTimeRange.StartDate.AddDays(1.0);
                        else
                            ps.DateTimeRange.EndDate = null;
                        r = Local_Get_Planning_Modifications(ps);
                    }
                }

                // A non-null reply counts as success even with no places, so true can come with an
                // empty list; errors and warnings of the last reply are kept for the caller.
                if (r != null)
                {
                    errorMessage = FormatError(r.Errors);
                    warningMessage = FormatWarning(r.Warnings);
                    if (r.Places != null && r.Places.Length != 0)
                    {
                        foreach (PlaceItemResult pir in r.Places)
                        {
                            taskStatList.Add(pir);
                        }
                    }

                    // Places are sorted by Compare, and the enumerator is reset to sit before the
                    // first item.
                    taskStatList.Sort(Compare);
                    taskStatEnum = taskStatList.GetEnumerator();
                    taskStatEnum.Reset();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The window in use is passed with the exception, and it is null when no explicit
                // window was set; a null reply from the service also ends in false.
                if (ps != null)
                    FormatExceptionError(ex, ps.DateTimeRange);
                else
                    FormatExceptionError(ex, null);
            }

            return false;
        }

        /// <summary>
        /// Metoda sprawdzaj¹ca, czy s¹ jeszcze statusy zadañ
        /// </summary>
        /// <returns>true - s¹, false - nie ma ju¿ statusów</returns>
        public bool IsNextStatus_Task()
        {
            // The field is passed by reference so IsNextEnumList can change the field itself;
            // GetNextStatus_Task only reads Current and never advances the enumerator.
            return IsNextEnumList(ref taskStatEnum);
        }

        /// <summary>
        /// Metoda zwracaj¹ca kolejny obiekt listy statusów zadañ
        /// </summary>
        /// <returns>Ci¹g XML statusu zadania</returns>
        public string GetNextStatus_Task()
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            try
            {
                // Any exception, such as a null enumerator after a failed GetStatus_Task or one
                // not positioned on an item, is recorded and an empty string is returned instead
                // of XML.
                PlaceItemResult place = (PlaceItemResult)taskStatEnum.Current;
                return ToXmlDoc(place);
            }
            catch (Exception ex)
            {
                FormatExceptionError(ex, null);
            }

            return string.Empty;
        }

        /// <summary>
        /// Metoda wyodrêbniaj¹ca statusy wszystkich zleceñ z ostatnich 31 dni
        /// </summary>
        /// <returns>true - znaleziono zlecenie, false - nie znaleziono zlecenia</returns>
        public bool GetStatus_TaskHist(DateTime AStartDate)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            taskHistList.Clear();
            taskHistEnum = null;
            PlanningSelection ps = null;
            try
            {
                // The null terminal id is looked up before the query because vehicles matching it
                // are reported below with id -1.
                if (string.IsNullOrEmpty(NullTerminalID)) TestNullTerminal();

                // The start is clamped to 31 days back, otherwise moved ten seconds earlier, where
                // GetStatus_Task moves it forward; for example a start of 12:00:00 becomes
                // 11:59:50.
                AStartDate = AStartDate < DateTime.Now.AddDays(-31.0)
                    ? DateTime.Now.AddDays(-31.0)
                    : AStartDate.AddSeconds(-10.0);
                ps = new PlanningSelection
                {
                    Historical = new PlanningHistoricalSelection
                    {
                        SelectionType = enumPlanningSelectionHistoricalType.PLANNING,
                        DateTimeSelectionType = enumPlanningSelectionDateTime.MODIFIED,
                        DateTimeRange = new DateTimeRangeSelection
                        {
                            StartDate = AStartDate
                        }
                    }
                };
                // The same one-day windowing as in GetStatus_Task is used; here the loop also
                // stops when the reply has no HistoricalSelection.
                if (AStartDate.AddDays(1.0) < DateTime.Now)
                    ps.Historical.DateTimeRange.EndDate = AStartDate.AddDays(1.0);
                GetPlanningResult_v2 r = Local_Get_Planning_V2(ps);
                int iCount = 4;
                while (iCount > 0)
                {
                    iCount--;
                    if (r == null)
                        break;
                    errorMessage = FormatError(r.Errors);
                    warningMessage = FormatWarning(r.Warnings);
                    if (!ps.Historical.DateTimeRange.EndDate.HasValue || !string.IsNullOrEmpty(errorMessage) ||
                        r.HistoricalSelection == null || (r.HistoricalSelection.Plannings != null &&
                                                          r.HistoricalSelection.Plannings.Length != 0))
                        break;
                    ps.Historical.DateTimeRange.StartDate = ps.Historical.DateTimeRange.EndDate.Value;
                    if (ps.Historical.DateTimeRange.StartDate.AddDays(1.0) < DateTime.Now)
                        ps.Historical.DateTimeRange.EndDate = ps.Historical.DateTimeRange.StartDate.AddDays(1.0);
                    else
                        ps.Historical.DateTimeRange.EndDate = null;
                    r = Local_Get_Planning_V2(ps);
                }

                if (r != null)
                {
                    errorMessage = FormatError(r.Errors);
                    warningMessage = FormatWarning(r.Warnings);
                    if (r.HistoricalSelection != null && r.HistoricalSelection.Plannings != null &&
                        r.HistoricalSelection.Plannings.Length != 0)
                        for (int p = 0; p < r.HistoricalSelection.Plannings.Length; p++)
                        {
                            PlanningResult_v2 planningResult = r.HistoricalSelection.Plannings[p];
                            // Vehicle and driver ids stay 0 when the planning has none, and a
                            // vehicle equal to the null terminal becomes -1, so callers can tell
                            // that case apart from a missing vehicle.
                            long lVehID = 0L;
                            long lDrvID = 0L;
                            if (planningResult.Vehicle != null)
                            {
                                lVehID = planningResult.Vehicle.TorsafenID;
                                if (!string.IsNullOrEmpty(NullTerminalID) && NullTerminalID == lVehID.ToString())
                                    lVehID = -1L;
                            }

                            if (planningResult.Driver != null)
                                lDrvID = planningResult.Driver.TorsafenID;

                            // Only places with a modification date are kept, each paired with the
                            // planning's vehicle and driver ids, so one planning with three
                            // modified places adds three entries.
                            for (int i = 0; i < planningResult.Places.Length; i++)
                            {
                                PlaceResult place = planningResult.Places[i];
                                if (place.ModificationDate.HasValue)
                                {
                                    PlaceHist ph = new PlaceHist(place.ModificationDate.Value, lVehID, lDrvID, place);
                                    taskHistList.Add(ph);
                                }
                            }
                        }

                    // Entries are sorted with Compare and exposed through taskHistEnum; true is
                    // returned even when no entry was found.
                    taskHistList.Sort(Compare);
                    taskHistEnum = taskHistList.GetEnumerator();
                    taskHistEnum.Reset();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The historical window is passed with the exception only when it was built.
                if (ps != null && ps.Historical != null)
                    FormatExceptionError(ex, ps.Historical.DateTimeRange);
                else
                    FormatExceptionError(ex, null);
            }

            return false;
        }

        /// <summary>
        /// Metoda sprawdzaj¹ca, czy s¹ jeszcze statusy zadañ
        /// </summary>
        /// <returns>true - s¹, false - nie ma ju¿ statusów</returns>
        public bool IsNextStatus_TaskHist()
        {
            // Same by-reference handling as IsNextStatus_Task, but on the history enumerator.
            return IsNextEnumList(ref taskHistEnum);
        }

        /// <summary>
        /// Metoda zwracaj¹ca kolejny obiekt listy statusów zadañ
        /// </summary>
        /// <returns>Ci¹g XML statusu zadania</returns>
        public string GetNextStatus_TaskHist()
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            try
            {
                // Current is cast to PlaceHist; a null or unpositioned enumerator ends in the
                // catch and an empty string is returned.
                PlaceHist place = (PlaceHist)taskHistEnum.Current;
                return ToXmlDoc(place);
            }
            catch (Exception ex)
            {
                FormatExceptionError(ex, null);
            }

            return string.Empty;
        }
    }
}
