/*
 * Collects driving records from the Torsafen activity-report service into lstDriving, sorts them,
 * and exposes them through the shared drivingEnum field, which IsNextDrivingData and
 * GetNextDrivingData walk afterwards, so GetDrivingData must run first. It also turns CorridorInfo
 * definitions into via-route insert and update requests, registers them and can send them to a
 * vehicle. It reads one via route back as corridor XML and can remove a via route from a vehicle.
 * Most public methods clear errorMessage and warningMessage on entry and refill them from service
 * results, and caught exceptions end as -1, null or an empty string. Private wrappers repeat
 * planning, service-time and vehicle calls while the service answers ERROR_TOO_MANY_REQUESTS.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml;




namespace Torsafen
{
	public partial class Galvilix
	{
		#region === public functions (return data as list) ===
		/// <summary>
		/// Pobieranie z Torsafen informacji o dziennym przebiegu (kilometry od do, czas do , ...)
		/// </summary>
		/// <param name="AStartDate">pobierz dane od wskazanej daty, nie formatuj tej daty (czas lokalny), 
		/// 2001-01-01T00:00:00 związane z wartością cDate2000 powinno wyzwolić pobranie danych od ostatniego razu 
		/// (GET_MODIFIED_SINCE_LAST_REQUEST = MODIFIED)</param>
		/// <returns></returns>
		public int GetDrivingData(DateTime AStartDate)
		{
			// Messages, the list and the enumerator are reset on every call, so results never pile
			// up across calls, and a failed call leaves no enumerator from an earlier run.
			errorMessage = String.Empty;
			warningMessage = String.Empty;

			lstDriving.Clear();
			drivingEnum = null;

			// Counts every item received over all pages, duplicates included; only the stop test
			// in the paging loop uses it, and at the end it is overwritten with the count of kept
			// items.
			int iAdd = 0;
			// Despite its name, this holds the latest BeginDate seen; the windowed branch uses it
			// to move the next window's start back.
			DateTime dtMaxEndDate = DateTime.MinValue;
			TorsafenWebSerwice.ActivityReportSelectionDetail_With_TimePeriodType_V2 sel = null;
			try
			{
				// ustawienie filtra
				sel = new TorsafenWebSerwice.ActivityReportSelectionDetail_With_TimePeriodType_V2();
				sel.PathInfoReturnType = TorsafenWebSerwice.enumPathInfoReturnType.SUMMARY_INFO;
				sel.PathInfoDetailSelection = new TorsafenWebSerwice.ActivityReportPathDetailSelection();
				sel.IncludeRegistrations = false;
				sel.IncludeUnplannedPlanningInfo = false;
				sel.ExcludeCodriver = true;
				// Dates after cDate2000 page through MODIFIED time windows; the sentinel date or
				// any earlier one makes a single GET_MODIFIED_SINCE_LAST_REQUEST call.
				if (AStartDate > cDate2000)
				{
					// Moving the start on by one second makes the first window begin just after
					// the given instant instead of at it.
					AStartDate = AStartDate.AddSeconds(1);
					sel.DateTimeRangeSelection = new TorsafenWebSerwice.PeriodSelectionWithDateType();
					sel.DateTimeRangeSelection.DateTypeSelection = TorsafenWebSerwice.enumDateTypeSelection.MODIFIED;
					sel.DateTimeRangeSelection.StartDate = AStartDate;
					// Each window is iGetTachoData_DeltaHours long. If it would reach now, EndDate
					// becomes null and the window is open-ended, e.g. start 10:00, delta 6, now
					// 14:00 gives end 16:00, which is past now, so it becomes null.
					sel.DateTimeRangeSelection.EndDate   = AStartDate.AddHours(iGetTachoData_DeltaHours);
					if (AStartDate.AddHours(iGetTachoData_DeltaHours) >= DateTime.Now)
						sel.DateTimeRangeSelection.EndDate = null;

					// sel is passed by ref, so the code below reads DateTimeRangeSelection from
					// whatever object sel holds after the call.
					TorsafenWebSerwice.GetActivityReportDetailResult_V7 detail = GetActivityReportDetail(ref sel, "GetDrivingData[1]");
					// Caps the paging at 100 requests.
					int maxloop = 100; // zabezpieczenie pętli
					while (detail != null && maxloop > 0)
					{
						maxloop--;
						// Overwritten on each page, so only the last page's errors and warnings
						// remain visible.
						errorMessage = FormatError(detail.Errors);
						warningMessage = FormatWarning(detail.Warnings);
						if (detail.ActivityReportDetailItems != null && detail.ActivityReportDetailItems.Length > 0)
						{
							foreach (TorsafenWebSerwice.ActivityReportDetailItem_V7 item in detail.ActivityReportDetailItems)
							{
								iAdd++;
								// Windows can overlap, so items whose ID is already in the list
								// are skipped; Find is a linear scan for each item.
								if (lstDriving.Find(a => a.item.ID == item.ID) == null)
									lstDriving.Add(new DrivingData(item));
								if (dtMaxEndDate < item.BeginDate) dtMaxEndDate = item.BeginDate;
							}
						}
						// Paging stops when the window is open-ended, when at least one item is
						// held and the received count reaches iGetTachoData_MinCount/4 (integer
						// division, e.g. 100 gives 25), or when the start plus the larger of the
						// stop and delta hours reaches now.
						if (sel.DateTimeRangeSelection.EndDate == null ||
							(detail.ActivityReportDetailItems != null && lstDriving.Count() >= 1 && iAdd >= iGetTachoData_MinCount/4) ||
							AStartDate.AddHours(FenmeDor.Utils.Max(iGetTachoData_StopHours, iGetTachoData_DeltaHours)) >= DateTime.Now)
							break;

						// przesuń datę i pobierz brakujące dane
						AStartDate = AStartDate.AddHours(iGetTachoData_DeltaHours);
						// The next window starts at the latest BeginDate seen if that is before
						// the moved start. Example: start 00:00, delta 6, latest begin 05:30 gives
						// 05:30 to 12:00, so items that began late in the last window are asked
						// for again and then filtered out as duplicates.
						sel.DateTimeRangeSelection.StartDate = dtMaxEndDate > DateTime.MinValue && dtMaxEndDate < AStartDate? dtMaxEndDate : AStartDate;
						sel.DateTimeRangeSelection.EndDate = AStartDate.AddHours(iGetTachoData_DeltaHours);
						if (AStartDate.AddHours(iGetTachoData_DeltaHours) >= DateTime.Now)
							sel.DateTimeRangeSelection.EndDate = null;

						detail = GetActivityReportDetail(ref sel, "GetDrivingData[2]");
					}
				}
				else
				{
					// This path makes one request with no paging.
					sel.DateTimeSelection = new TorsafenWebSerwice.DateTimeSelection();
					sel.DateTimeSelection.DateTimeType = TorsafenWebSerwice.enumSelectionDateTimeType.GET_MODIFIED_SINCE_LAST_REQUEST;
					TorsafenWebSerwice.GetActivityReportDetailResult_V7 detail = GetActivityReportDetail(ref sel, "GetDrivingData[3]");
					if (detail.ActivityReportDetailItems != null && detail.ActivityReportDetailItems.Length > 0)
					{
						foreach (TorsafenWebSerwice.ActivityReportDetailItem_V7 item in detail.ActivityReportDetailItems)
						{
							// Only this branch filters: only entries with code "RD" that changed
							// the odometer or used fuel are kept; the windowed branch keeps every
							// item.
							if (item.WorkingCode != null && item.WorkingCode.Code == "RD")
							{	// usuń wpisy - postoje, nieistotne,...
								if (item.KmBegin != item.KmEnd || item.Consumption > 0)
								{
									if (lstDriving.Find(a => a.item.ID == item.ID) == null)
										lstDriving.Add(new DrivingData(item));
								}
							} // if RD
							if (dtMaxEndDate < item.BeginDate) dtMaxEndDate = item.BeginDate;
						} // foreach
					}
				}
				// Posortuj gromadę zebranych danych
				lstDriving.Sort(DrivingData.Compare);
				// Przygotuj wskaźnik iterujący
				drivingEnum = lstDriving.GetEnumerator();
				drivingEnum.Reset();
				// The return value is the number of distinct kept items, not the number received.
				iAdd = lstDriving.Count();
				return iAdd;
			}
			catch (Exception ex)
			{
				// format & save exception
				if (sel != null)
					FormatExceptionError(ex, sel.DateTimeRangeSelection);
				else
					FormatExceptionError(ex, null);
			}
			// Reached only after an exception; the formatted error includes the date range when
			// one was set.
			return -1;
		}
		#endregion private functions


		#region === public functions (iterate list) ===
		/// <summary>
		/// Sprawdza, czy kolejka z informacjami o dziennym przebiegu nie jest pusta
		/// Jeżeli wynik funkcji jest true, użyj funkcji GetNextDrivingData() - ona popcha kolejkę
		/// </summary>
		/// <returns></returns>
		public bool IsNextDrivingData()
		{
			// drivingEnum is passed by ref, so any move the helper makes persists in the field;
			// call this before each GetNextDrivingData, because that method only reads Current.
			return IsNextEnumList(ref drivingEnum);
		}

		/// <summary>
		/// Pobranie następnych informacji o dziennym przebiegu
		/// Gdy nic nie ma do pobrania, funkcja zwraca null
		/// </summary>
		/// <returns>string lub null</returns>
		public string GetNextDrivingData()
		{
			errorMessage = String.Empty;
			warningMessage = String.Empty;

			try
			{
				// Reads Current without moving on, so two calls in a row return the same record; a
				// null enumerator or a failed cast ends in the catch and returns an empty string.
				return ToXmlDoc((DrivingData)drivingEnum.Current);
			}
			catch (Exception e)
			{
				FormatExceptionError(e, null);
			}
			return String.Empty;
		}
		public string GetDrivingData_TEST(DateTime AStartDate, int idDevice)
		{
			return null;
		}

		/// <summary>
		/// Fills p from point. Radius is the point's own radius if positive, else the corridor
		/// width if positive, else left unset, e.g. radius 0 and width 150 gives 150. An empty
		/// address falls back to the sequence number. Returns false only when an argument is null.
		/// </summary>
		private bool Get_ViaPoint(TorsafenWebSerwice.ViaPoint p, FenmeDor.CorridorInfo.PointInfo point, int CorridorWidth)
		{
			if (point == null || p == null)
				return false;

			p.OrderSeq = point.lp;
			if (point.radius > 0)
				p.Radius = point.radius;
			else if (CorridorWidth > 0)
				p.Radius = CorridorWidth;
			p.Name = point.id;
			p.AddressInfo = !String.IsNullOrEmpty(point.address) ? point.address : point.lp.ToString();
			p.Position = new TorsafenWebSerwice.Position();
			p.Position.Longitude = point.lon;
			p.Position.Latitude = point.lat;
			return true;
		}

		/// <summary>
		/// Builds a replace-all-points update. With createTemp the route named id is renamed to id
		/// plus "#" and keeps at most its first two points; without it, id plus "#" is renamed back
		/// to id with the full list. RegisterCorridor calls it in that order. Returns null for a
		/// missing or deleted route, or when no point converts.
		/// </summary>
		private TorsafenWebSerwice.ViaRouteUpdate Get_ViaRouteUpdate(FenmeDor.CorridorInfo corridor, int idxRoute, bool createTemp)
		{
			if (corridor == null || idxRoute >= corridor.routes.Count || corridor.routes[idxRoute].isDeleted)
				return null;

			TorsafenWebSerwice.ViaRouteUpdate update = new TorsafenWebSerwice.ViaRouteUpdate();
			List<TorsafenWebSerwice.ViaPointUpdate> lstPoints = new List<TorsafenWebSerwice.ViaPointUpdate>();
			FenmeDor.CorridorInfo.RouteInfo route = corridor.routes[idxRoute];

			update.ViaRouteUpdateType = TorsafenWebSerwice.enumViaRouteUpdateType.REMOVE_ALL_VIAPOINTS;
			update.ViaRouteToUpdate = new TorsafenWebSerwice.IdentifierViaRoute();
			update.ViaRouteToUpdate.IdentifierType = TorsafenWebSerwice.enumIdentifierViaRouteType.NAME;
			update.ViaRouteToUpdate.Id = route.id + (createTemp ? "" : "#");
			update.Name = route.id + (createTemp ? "#" : "");
			update.Active = true;
			update.IsReference = false;
			update.Secure = route.isSecure;
			update.ViaRouteType = TorsafenWebSerwice.enumViaRouteType.INSTANT;
			update.ViaRoutePlanningType = TorsafenWebSerwice.enumViaRoutePlanningType.NO_LINK_WITH_PLANNING;
			update.Description = route.description;
			if (String.IsNullOrEmpty(update.Description) && route.place != null && route.place.point != null)
				update.Description = route.place.point.address;  // Do odczytów z TraffiMatix
			if (String.IsNullOrEmpty(update.Description)) update.Description = route.name;

			int idxs = route.points.Count;
			// The temporary copy keeps only the first two ordinary points; the place point may
			// still be added below.
			if (createTemp && idxs > 2) idxs = 2;
			for (int i = 0; i < idxs; i++)
			{
				TorsafenWebSerwice.ViaPointUpdate p = new TorsafenWebSerwice.ViaPointUpdate();
				if (Get_ViaPoint(p, route.points[i], corridor.width))
				{
					p.Remove = false;
					lstPoints.Add(p);
				}
			}
			// The place point goes last unless it has exactly the same coordinates as the last
			// ordinary point, which avoids a doubled end point; CorridorInfo_Add reads the last
			// via point back as the place.
			if (route.place != null && route.place.point != null)
			{
				FenmeDor.CorridorInfo.PointInfo prev = null;
				if (route.points.Count > 0)
					prev = route.points[route.points.Count - 1];
				if (prev == null || prev.lon != route.place.point.lon || prev.lat != route.place.point.lat)
				{
					TorsafenWebSerwice.ViaPointUpdate p = new TorsafenWebSerwice.ViaPointUpdate();
					if (Get_ViaPoint(p, route.place.point, corridor.width))
					{
						p.Remove = false;
						lstPoints.Add(p);
					}
				}
			}
			if (lstPoints.Count > 0)
			{
				update.ViaPoints = lstPoints.ToArray();
				return update;
			}
			return null;
		}

		/// <summary>
		/// Same point-building rules as Get_ViaRouteUpdate, but it creates the route under route.id
		/// with all points and no rename step.
		/// </summary>
		private TorsafenWebSerwice.ViaRouteInsert Get_ViaRouteInsert(FenmeDor.CorridorInfo corridor, int idxRoute)
		{
			if (corridor == null || idxRoute >= corridor.routes.Count || corridor.routes[idxRoute].isDeleted)
				return null;

			TorsafenWebSerwice.ViaRouteInsert insert = new TorsafenWebSerwice.ViaRouteInsert();
			List<TorsafenWebSerwice.ViaPointInsert> lstPoints = new List<TorsafenWebSerwice.ViaPointInsert>();
			FenmeDor.CorridorInfo.RouteInfo route = corridor.routes[idxRoute];

			insert.Name = route.id;
			insert.Secure = route.isSecure;
			insert.ViaRouteType = TorsafenWebSerwice.enumViaRouteType.INSTANT;
			insert.ViaRoutePlanningType = TorsafenWebSerwice.enumViaRoutePlanningType.NO_LINK_WITH_PLANNING;
			insert.Description = route.description;
			if (String.IsNullOrEmpty(insert.Description) && route.place != null && route.place.point != null)
				insert.Description = route.place.point.address;  // Do odczytów z TraffiMatix
			if (String.IsNullOrEmpty(insert.Description)) insert.Description = route.name;

			for (int i = 0; i < route.points.Count; i++)
			{
				TorsafenWebSerwice.ViaPointInsert p = new TorsafenWebSerwice.ViaPointInsert();
				if (Get_ViaPoint(p, route.points[i], corridor.width))
					lstPoints.Add(p);
			}
			if (route.place != null && route.place.point != null)
			{
				FenmeDor.CorridorInfo.PointInfo prev = null;
				if (route.points.Count > 0)
					prev = route.points[route.points.Count - 1];
				if (prev == null || prev.lon != route.place.point.lon || prev.lat != route.place.point.lat)
				{
					TorsafenWebSerwice.ViaPointInsert p = new TorsafenWebSerwice.ViaPointInsert();
					if (Get_ViaPoint(p, route.place.point, corridor.width))
						lstPoints.Add(p);
				}
			}
			if (lstPoints.Count > 0)
			{
				insert.ViaPoints = lstPoints.ToArray();
				return insert;
			}
			return null;
		}

		/// <summary>
		/// Returns null when the position or either coordinate is missing; a missing OrderSeq or
		/// Radius leaves the PointInfo default.
		/// </summary>
		private FenmeDor.CorridorInfo.PointInfo Get_PointInfo(TorsafenWebSerwice.ViaPoint p)
		{
			if (p == null || p.Position == null || p.Position.Longitude == null || p.Position.Latitude == null)
				return null;

			FenmeDor.CorridorInfo.PointInfo point = new FenmeDor.CorridorInfo.PointInfo();
			point.id = p.Name;
			if (p.OrderSeq != null) point.lp = p.OrderSeq.Value;
			point.type = 0;
			point.lon = p.Position.Longitude.Value;
			point.lat = p.Position.Latitude.Value;
			if (p.Radius != null)
				point.radius = p.Radius.Value;
			point.name = p.Name;
			point.address = p.AddressInfo;
			return point;
		}

		/// <summary>
		/// Reverses Get_ViaRouteInsert. A route with no via points is not added and null is
		/// returned. isSecure needs an explicit true, and isDeleted needs an explicit Active of
		/// false.
		/// </summary>
		private FenmeDor.CorridorInfo.RouteInfo CorridorInfo_Add(FenmeDor.CorridorInfo corridor,
			TorsafenWebSerwice.ViaRouteResult route)
		{
			if (corridor == null || route == null || route.ViaPoints == null || route.ViaPoints.Length == 0)
				return null;
			FenmeDor.CorridorInfo.RouteInfo r = new FenmeDor.CorridorInfo.RouteInfo();
			r.id = route.Name;
			r.name = route.Name;
			r.description = route.Description;
			r.routeType = (int)route.ViaRouteType;
			r.planningType = (int)route.ViaRoutePlanningType;
			r.isSecure = (route.Secure != null && route.Secure == true);
			r.isDeleted = (route.Active != null && route.Active == false);
			int idx = 0;
			// Miejsce (place) to ostatnie ViaPoints oznaczone PlaceID
			if (route.Places != null && route.Places.Length > 0 && !String.IsNullOrEmpty(route.Places[0].PlaceID))
			{
				idx++;
				r.place.id = route.Places[0].PlaceID;
				r.place.ext_id = r.place.id;
				FenmeDor.CorridorInfo.PointInfo point = Get_PointInfo(route.ViaPoints[route.ViaPoints.Length - 1]);
				if (point != null)
				{
					point.type = 1;
					r.place.point = point;
					// The corridor width is set while it is still zero or less, so the first
					// positive radius wins. The place is read first, e.g. place radius 0, then
					// points 200 and 300, gives 200.
					if (corridor.width <= 0)
						corridor.width = point.radius;
				}
			}
			// With a place, the bound drops the last via point even when converting it to the
			// place point failed.
			for (int i = 0; i < route.ViaPoints.Length - idx; i++)
			{
				FenmeDor.CorridorInfo.PointInfo point = Get_PointInfo(route.ViaPoints[i]);
				if (point != null)
				{
					r.points.Add(point);
					if (corridor.width <= 0)
						corridor.width = point.radius;
				}
			}
			corridor.routes.Add(r);
			return r;
		}

		/// <summary>
		/// Zwraca trasę o podanej nazwie (viaRouteName)
		/// </summary>
		/// <param name="viaRouteName">Nazwa trasy</param>
		/// <returns>Trasa w formacie XML (ViaRouteResult)</returns>
		public string GetViaRoute(string viaRouteName)
		{
			errorMessage = String.Empty;
			warningMessage = String.Empty;

			// Pobieranie danych o pojedyńczym korytarzu
			if (String.IsNullOrEmpty(viaRouteName))
			{
				errorMessage = "Nie podano nazwy dla poszukiwanej ViaRoute";
				return null;
			}

			try
			{
				// The route is looked up by name, and only the first returned route is used.
				TorsafenWebSerwice.ViaRouteSelection sel = new TorsafenWebSerwice.ViaRouteSelection();
				sel.ViaRoutes = new TorsafenWebSerwice.IdentifierViaRoute[1];
				sel.ViaRoutes[0] = new TorsafenWebSerwice.IdentifierViaRoute();
				sel.ViaRoutes[0].IdentifierType = TorsafenWebSerwice.enumIdentifierViaRouteType.NAME;
				sel.ViaRoutes[0].Id = viaRouteName;

				TorsafenWebSerwice.Get_ViaRoutesResult results = wsTorsafen.Get_ViaRoutes(login, sel);
				if (results != null)
				{
					// Errors and warnings may be set even when XML is returned.
					errorMessage = FormatError(results.Errors);
					warningMessage = FormatWarning(results.Warnings);
					if (results.ViaRoutes != null && results.ViaRoutes.Length > 0)
					{
						TorsafenWebSerwice.ViaRouteResult route = results.ViaRoutes[0];

						FenmeDor.CorridorInfo corridor = new FenmeDor.CorridorInfo();
						corridor.id = route.Name;
						corridor.name = route.Name;
						corridor.description = route.Description;
						corridor.isActive = (route.Active == null || route.Active == true);
						corridor.isDeleted = !corridor.isActive;

						// If the route has no via points, nothing is added and the XML holds no
						// routes.
						FenmeDor.CorridorInfo.RouteInfo r = CorridorInfo_Add(corridor, route);

						return corridor.GetXML();
					}
				}
			}
			catch (Exception e)
			{
				FormatExceptionError(e, null);
			}
			return null;
		}

		/// <summary>
		/// For each route: if the name exists on the service it is updated through the temporary
		/// rename, otherwise it is inserted; then it is sent to the vehicle when a positive numeric
		/// vehicle id is present. regs counts only routes sent to a vehicle without error, so with
		/// no vehicle the result is 0 even when every route is saved.
		/// </summary>
		private int RegisterCorridor(FenmeDor.CorridorInfo corridor)
		{
			errorMessage = String.Empty;
			warningMessage = String.Empty;

			try
			{
				int regs = 0;
				int idDevice = 0;

				// Agent do przysłania korytarza do urządzenia (opcjonalnie)
				TorsafenWebSerwice.ViaRouteVehicleSelection sendVeh = null;
				// A vehicle id that does not parse, or is zero or less, means the routes are saved
				// but not sent.
				if (corridor != null && corridor.vehicle != null && int.TryParse(corridor.vehicle.id, out idDevice) && idDevice > 0)
				{
					sendVeh = new TorsafenWebSerwice.ViaRouteVehicleSelection();
					sendVeh.Vehicle = new TorsafenWebSerwice.IdentifierVehicle();
					sendVeh.Vehicle.IdentifierVehicleType = TorsafenWebSerwice.enumIdentifierVehicleType.TORSAFEN_ID;
					sendVeh.Vehicle.Id = idDevice.ToString();
					sendVeh.ViaRoute = new TorsafenWebSerwice.IdentifierViaRoute();
					sendVeh.ViaRoute.IdentifierType = TorsafenWebSerwice.enumIdentifierViaRouteType.NAME;
				}

				TorsafenWebSerwice.ViaRouteSelection sel = new TorsafenWebSerwice.ViaRouteSelection();
				sel.ViaRoutes = new TorsafenWebSerwice.IdentifierViaRoute[1];
				sel.ViaRoutes[0] = new TorsafenWebSerwice.IdentifierViaRoute();
				sel.ViaRoutes[0].IdentifierType = TorsafenWebSerwice.enumIdentifierViaRouteType.NAME;

				// uzupełnienie danych z sel <TorsafenWebSerwice.Get_ViaRoutesResult>
				for (int i = 0; i < corridor.routes.Count; i++)
				{
					sel.ViaRoutes[0].Id = corridor.routes[i].id;
					TorsafenWebSerwice.Get_ViaRoutesResult routes = wsTorsafen.Get_ViaRoutes(login, sel);
					TorsafenWebSerwice.ExecutionResult result = null;
					if (routes != null && routes.ViaRoutes != null && routes.ViaRoutes.Length > 0)
					{
						// The first update's result is overwritten; only the second update's
						// result is checked.
						result = wsTorsafen.Update_ViaRoute(login, Get_ViaRouteUpdate(corridor, i, true));
						result = wsTorsafen.Update_ViaRoute(login, Get_ViaRouteUpdate(corridor, i, false));
					}
					else
					{
						result = wsTorsafen.Insert_ViaRoute(login, Get_ViaRouteInsert(corridor, i));
					}
					if (result != null)
					{
						errorMessage = FormatError(result.Errors);
						warningMessage = FormatWarning(result.Warnings);

						if (sendVeh != null)
						{
							// The vehicle gets the route by its final name, without "#".
							sendVeh.ViaRoute.Id = sel.ViaRoutes[0].Id;
							result = wsTorsafen.Send_ViaRoute_To_Vehicle(login, sendVeh);
							if (result != null)
							{
								// ERROR_ALREADY_ATTACHED counts as success only when it is the
								// first error; warnings then keep the save step's values.
								if (result.Errors != null && result.Errors.Length > 0 && result.Errors[0].ErrorCode == "ERROR_ALREADY_ATTACHED")
									errorMessage = String.Empty;    //brak błędu: kolejny -ty układany korytarz przysłany
								else
								{
									errorMessage = FormatError(result.Errors);
									warningMessage = FormatWarning(result.Warnings);
								}
								if (String.IsNullOrEmpty(errorMessage))
									regs++;
							}
						}
					}
				}
				return regs;
			}
			catch (Exception e)
			{
				FormatExceptionError(e, null);
			}
			return -1;
		}

		/// <summary>
		/// Dodaj trasę do bazie, zarejestruj ją dla obiektu i prześlij obiektowi, gdy jest zdefiniowany
		/// </summary>
		/// <param name="corridorXML"></param>
		/// <param name="idDevice"></param>
		/// <returns></returns>
		public int RegisterCorridor(string corridorXML, int idDevice)
		{
			errorMessage = String.Empty;
			warningMessage = String.Empty;

			try
			{
				if (String.IsNullOrEmpty(corridorXML))
				{
					errorMessage = "Brak definicji korytarza";
					return -1;
				}

				XmlDocument root = new XmlDocument();
				root.LoadXml(corridorXML);
				FenmeDor.CorridorInfo corridor = new FenmeDor.CorridorInfo(root.DocumentElement);
				if (idDevice > 0)
				{
					if (corridor.vehicle == null)
						corridor.vehicle = new FenmeDor.CorridorInfo.VehicleInfo();
					corridor.vehicle.id = idDevice.ToString();
				}
				return RegisterCorridor(corridor);
			}
			catch (Exception e)
			{
				FormatExceptionError(e, null);
			}
			return -1;
		}

		/// <summary>
		/// Returns 1 when the service reports no error and 0 when it reports one. It returns -1 for
		/// an empty name, a null result or an exception. With idDevice of zero or less, no vehicle
		/// is put in the selection.
		/// </summary>
		public int RemoveViaRoute(string viaRouteName, int idDevice)
		{
			errorMessage = String.Empty;
			warningMessage = String.Empty;

			if (String.IsNullOrEmpty(viaRouteName))
			{
				errorMessage = "Nie podano nazwy dla poszukiwanej ViaRoute";
				return -1;
			}
			try
			{
				TorsafenWebSerwice.ViaRouteVehicleSelection sel = null;
				sel = new TorsafenWebSerwice.ViaRouteVehicleSelection();
				sel.ViaRoute = new TorsafenWebSerwice.IdentifierViaRoute();
				sel.ViaRoute.IdentifierType = TorsafenWebSerwice.enumIdentifierViaRouteType.NAME;
				sel.ViaRoute.Id = viaRouteName;
				if (idDevice > 0)
				{
					sel.Vehicle = new TorsafenWebSerwice.IdentifierVehicle();
					sel.Vehicle.IdentifierVehicleType = TorsafenWebSerwice.enumIdentifierVehicleType.TORSAFEN_ID;
					sel.Vehicle.Id = idDevice.ToString();
				}

				TorsafenWebSerwice.ExecutionResult result = wsTorsafen.Remove_ViaRoute_From_Vehicle(login, sel);
				if (result != null)
				{
					errorMessage = FormatError(result.Errors);
					warningMessage = FormatWarning(result.Warnings);
					if (String.IsNullOrEmpty(errorMessage))
						return 1;
					return 0;
				}
			}
			catch (Exception e)
			{
				FormatExceptionError(e, null);
			}
			return -1;
		}

		#endregion public functions (iterate list)


		#region === private functions ===



		private class Galvilix_config
		{
			public TorsafenWebSerwice.Activity[] IS_ActivityList;
			/// <summary>
			/// Four slots, each null until assigned.
			/// </summary>
			public ActivityPTO[] PTO = new ActivityPTO[4];

			public string NullTerminalID = String.Empty;
			public TorsafenWebSerwice.enumViaRouteBehavior? ViaRouteBehavior = null;
			public string IS_Versions = String.Empty;

			public List<int> ExtraInfoActivityList = new List<int>();

			public DateTime vehConfig_DT = DateTime.MinValue;
			public List<Vehicle> vehConfigList = new List<Vehicle>();
		}

		/// <summary>
		/// Makes up to five attempts (repeat 1 to 5), waiting 15 s before attempts 2 to 5, so at
		/// most 60 s of waiting. It stops on any outcome other than ERROR_TOO_MANY_REQUESTS as the
		/// first error and returns the last result, even one that is still throttled.
		/// </summary>
		private TorsafenWebSerwice.GetPlanningResult_v2 Local_Get_Planning_V2(TorsafenWebSerwice.PlanningSelection selection)
		{
			TorsafenWebSerwice.GetPlanningResult_v2 result = null;
			int repeat = 0;
			while (++repeat < 6)
			{
				if (repeat > 1)
					System.Threading.Thread.Sleep(15000);
				result = wsTorsafen.Get_Planning_V2(login, selection);
				if (result == null || result.Errors == null || result.Errors.Length == 0 || result.Errors[0].ErrorCode != "ERROR_TOO_MANY_REQUESTS")
					break;
			}
			return result;
		}

		/// <summary>
		/// Same retry rule as Local_Get_Planning_V2: five attempts with 15 s pauses.
		/// </summary>
		private TorsafenWebSerwice.GetPlanningInterfaceResult_v6 Local_Get_Planning_V6(TorsafenWebSerwice.PlanningSelection_V3 selection)
		{
			TorsafenWebSerwice.GetPlanningInterfaceResult_v6 result = null;
			int repeat = 0;
			while (++repeat < 6)
			{
				if (repeat > 1)
					System.Threading.Thread.Sleep(15000);
				result = wsTorsafen.Get_Planning_V6(login, selection);
				if (result == null || result.Errors == null || result.Errors.Length == 0 || result.Errors[0].ErrorCode != "ERROR_TOO_MANY_REQUESTS")
					break;
			}
			return result;
		}

		/// <summary>
		/// Same five-attempt, 15 s retry rule for planning modifications.
		/// </summary>
		private TorsafenWebSerwice.GetPlanningModificationsResult Local_Get_Planning_Modifications(TorsafenWebSerwice.PlanningModificationsSelection selection)
		{
			TorsafenWebSerwice.GetPlanningModificationsResult result = null;
			int repeat = 0;
			while (++repeat < 6)
			{
				if (repeat > 1)
					System.Threading.Thread.Sleep(15000);
				result = wsTorsafen.Get_Planning_Modifications(login, selection);
				if (result == null || result.Errors == null || result.Errors.Length == 0 || result.Errors[0].ErrorCode != "ERROR_TOO_MANY_REQUESTS")
					break;
			}
			return result;
		}

		/// <summary>
		/// Same five-attempt, 15 s retry rule for tacho service times.
		/// </summary>
		private TorsafenWebSerwice.GetServiceTimesTachoDetailResult_V5 Local_Get_ServiceTimesTachoDetail_V5(TorsafenWebSerwice.ServiceTimesSelection_V4 selection)
		{
			TorsafenWebSerwice.GetServiceTimesTachoDetailResult_V5 result = null;
			int repeat = 0;
			while (++repeat < 6)
			{
				if (repeat > 1)
					System.Threading.Thread.Sleep(15000);
				result = wsTorsafen.Get_ServiceTimesTachoDetail_V5(login, selection);
				if (result == null || result.Errors == null || result.Errors.Length == 0 || result.Errors[0].ErrorCode != "ERROR_TOO_MANY_REQUESTS")
					break;
			}
			return result;
		}

		class Vehicle
		{
			public Vehicle(long id)
			{
				ID = id;
			}

			/// <summary>
			/// A null source leaves the defaults: ID -1, and all Enable flags true, so missing
			/// feature info counts as enabled.
			/// </summary>
			public Vehicle(TorsafenWebSerwice.InterfaceVehicleResult_V13 veh)
			{
				if (veh == null)
					return;
				ID = veh.VehicleTorsafenID;
				Name = veh.LicensePlate;
				if (veh.Modified != null) DT_Modified = veh.Modified.Value;
				if (veh.ObcInfo != null)
				{
					IS_Version = veh.ObcInfo.InstructionSetVersion;
					DevType = veh.ObcInfo.DeviceType;
					if (veh.ObcInfo.Planningfeatures != null)
					{
						Enable_TRIP = veh.ObcInfo.Planningfeatures.Enable_Trips;
						Enable_JOB = veh.ObcInfo.Planningfeatures.Enable_Jobs;
						Enable_PLACE = veh.ObcInfo.Planningfeatures.Enable_Places;
						Enable_PRODUCT = veh.ObcInfo.Planningfeatures.Enable_Products;
					}
				}
			}

			public DateTime DT_Modified = DateTime.MinValue;

			public long ID = -1;
			public string IS_Version = String.Empty;
			public string Name = String.Empty;

			public bool Enable_TRIP = true;
			public bool Enable_JOB = true;
			public bool Enable_PLACE = true;
			public bool Enable_PRODUCT = true;
			public string DevType;
		}

		/// <summary>
		/// Up to 19 attempts with 3 s pauses, at most 54 s of waiting, under the same stop rule as
		/// the other wrappers.
		/// </summary>
		private TorsafenWebSerwice.GetVehicleInfoOnDateResult Local_Get_VehicleInfo_On_Date(TorsafenWebSerwice.VehicleOnDateSelection selection)
		{
			TorsafenWebSerwice.GetVehicleInfoOnDateResult result = null;
			int repeat = 0;
			while (++repeat < 20)
			{
				if (repeat > 1)
					System.Threading.Thread.Sleep(3000);
				result = wsTorsafen.Get_VehicleInfo_On_Date(login, selection);
				if (result == null || result.Errors == null || result.Errors.Length == 0 || result.Errors[0].ErrorCode != "ERROR_TOO_MANY_REQUESTS")
					break;
			}
			return result;
		}
		#endregion private functions

		#region requred for parsing GTPLayout XTF xml


		private class Option
		{
			private string m_id;
			private string m_partnercode;

			/// <summary>
			/// partnercode, when set, replaces the stored id. The setter runs GetOptionId with qid,
			/// so qid must be set first, or Replace is called on null.
			/// </summary>
			public string id { get { return !String.IsNullOrEmpty(m_partnercode) ? m_partnercode : m_id; }
				set { m_id = GetOptionId(qid, value); }
			}
			public string qid;
			public string partnercode { get { return m_partnercode; } set { m_partnercode = value; } }
			public string valuetype;    // conditie,gewoon,opvolger,open,
			public string text;
			public string nextquestion;

			/// <summary>
			/// Strips the question prefix after mapping Q to A on both sides, e.g. qid "Q12" with
			/// "A12x" gives "x", and "Q12" with "Q12" gives an empty string, which becomes "in1".
			/// </summary>
			public static string GetOptionId(string _QID, string _OrgAID)
			{
				string Tmp = null;
				string QIDTmp = _QID.Replace("Q", "A"); // v3.0.9.0.4: "PSW", "PLC" -> Q[XXX] zmienia się w A[XXX] a powinno zostać tak samo
				Tmp = _OrgAID;
				if (Tmp.Replace("Q", "A").StartsWith(QIDTmp))
					Tmp = Tmp.Substring(QIDTmp.Length);
				if (String.IsNullOrEmpty(Tmp)) Tmp = "in1"; // FQ001 => ktorerol => istnieje, ale puste!
				return Tmp;
			}

			/// <summary>
			/// Returns nextquestion if it is in lstQuestionID, and "END" when it is empty.
			/// Otherwise it follows the parallel lists lstSkipStart to lstSkipNext until it reaches
			/// a listed question, e.g. "Q5" is not listed, skip "Q5" leads to "Q7", which is
			/// listed, so the result is "Q7". A chain that ends gives "END"; an unknown start, a
			/// revisited skip, or landing on its own qid gives null.
			/// </summary>
			public string GetNextQuestion(List<string> lstQuestionID, List<string> lstSkipStart, List<string> lstSkipNext)
			{
				string ret = nextquestion;
				if (String.IsNullOrEmpty(ret))
					return "END";
				int idx = lstQuestionID.IndexOf(ret);
				if (idx < 0) // nie odnaleziono następnika pytania na liście pytań
				{
					// Czy na lista pominiętych zaczyna się od wskazanego pytania - ?
					if (lstSkipStart.IndexOf(nextquestion) < 0)	// w G373 "ReasKeu" => błąd w konfiguracji
						return null; // = Error;
					// iteruj pominiętymi "pytaniami"
					List<string> lstSkip2 = new List<string>();
					while (idx < 0)
					{
						int idx2 = lstSkipStart.IndexOf(ret);
						if (idx2 < 0) // dotarcie do końca pytań
							return "END";
						if (lstSkip2.IndexOf(ret) >= 0) // zapętlo się w pominiętych pytaniach
							return null; // = Error;
						lstSkip2.Add(ret);
						ret = lstSkipNext[idx2];
						if (String.IsNullOrEmpty(ret)) //"END"
							return "END";
						idx = lstQuestionID.IndexOf(ret);
					}
					if (ret == qid)
						return null; // = Error; // dziwna sytuacja pętla poprzez pominięte
				}

				if (!String.IsNullOrEmpty(ret))
					return ret;
				return "END";
			}

			/// <summary>
			/// Returns the alias of the question whose id equals nextquestion, or null when there
			/// is none.
			/// </summary>
			public string GetNextAlias(List<Question> questions)
			{
				if (questions == null || questions.Count <= 0)
					return null;
				Question next = questions.Find(Qi => Qi.id == nextquestion);
				if (next == null)
					return null;
				return next.alias;
			}
		}

		private class Question
		{
			public string alias	// wyznaczany na podstawie cech pytania
			{
				// pytania zwykłe zawsze 'S' + id, a stałe ('C') i 'V' tylko, gdy sa pominięte w sekwencji
				get
				{
					// "C" when selectionmodel starts with S in either case, otherwise "V"; skip
					// overrides this with "S". idx is padded to three digits, e.g. "single" with
					// idx 7 gives "C007", and with skip "S007".
					string st = String.IsNullOrEmpty(selectionmodel) ? "V" : selectionmodel.Substring(0, 1).ToUpper() == "S" ? "C" : "V";
					string ix = idx.ToString();
					while (ix.Length < 3) ix = "0" + ix;
					return (skip ? "S" : st) + ix;
				}
			}
			public bool skip;
			public bool loop;
			public bool hide;
			public int idx;
			public string id;
			public string selectionmodel;
			public string text;
			public List<Option> answers = new List<Option>();
		}
		#endregion



		#region PlaceHist
		/// <summary>
		/// Holds a place result together with the vehicle and driver ids and the modification time
		/// it relates to.
		/// </summary>
		class PlaceHist
		{
			public PlaceHist(DateTime dt_modify, long veh_id, long drv_id, TorsafenWebSerwice.PlaceResult place)
			{
				DT_Modify = dt_modify;
				VehID = veh_id;
				DrvID = drv_id;
				Place = place;
			}

			public long VehID;
			public long DrvID;
			public DateTime DT_Modify;
			public TorsafenWebSerwice.PlaceResult Place;
		}

		#endregion
	}  // class Galvilix
}
