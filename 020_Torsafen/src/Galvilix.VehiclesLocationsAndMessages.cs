/*
 * Wraps the remote web service client `wsTorsafen`, always called with `login`, to read vehicle
 * info, vehicle statuses, telemetry, positions, inbox and outbox text messages and alarms, and to
 * send text messages and register geofences. Most reads are two-phase: a start method clears a
 * shared list and enumerator field, fills the list from the response, sorts it with `Compare` and
 * resets the enumerator. The caller then loops over the matching IsNext and GetNext pair, and
 * GetNext turns the current item into XML through `ToXmlDoc`. Most public methods first clear
 * `errorMessage` and `warningMessage`, then fill them from the response's Errors and Warnings or
 * from a caught exception. `GetTelemetricData` and `GetLocations` both write the shared `lastDT`.
 */
using FenmeDor;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Torsafen.TorsafenWebSerwice;

namespace Torsafen
{
	/// <summary>
	/// Galvilix funkcje korzystające z usługi WEB ttsitsWS/Service.svc
	/// </summary>
	public partial class Galvilix
	{
		/// <summary>
		/// Informacja o pojeździe na podany czas w przeszłości
		/// </summary>
		/// <param name="VehID">id pojazdu</param>
		/// <param name="DT">data i godzina w przeszłości</param>
		/// <returns>xml z VehicleInfo</returns>
		public string GetVehicleInfo(long VehID, DateTime DT)
		{
			// Dates more than six months back return null without a service call, and future dates
			// are clamped to now. The result is an XML `List` with `function` and `count`
			// attributes and one `VehicleInfo` element per accepted item.
			try
			{
				//ponad pół roku wstecz nie ma info o pojazdach
				if(DT < DateTime.Now.AddMonths(-6))
				{
					return null;
				}

				//data z wyprzedzeniem? nie ma przyszłości dla pojazdów
				if(DT > DateTime.Now)
				{
					DT = DateTime.Now;
				}


				// A null result, or one with no `VehicleInfos`, yields null. No XML is built in
				// that case.
				GetVehicleInfoOnDateResult veh = _GetVehicleInfo(VehID, DT);
				if(veh == null || veh.VehicleInfos == null || veh.VehicleInfos.Length == 0)
				{
					return null;
				}

				var doc = new System.Xml.XmlDocument();
				// The XML declaration is kept by `OuterXml`, so the returned string starts with
				// the same utf-16 header.
				doc.InnerXml = @"<?xml version=""1.0"" encoding=""utf-16""?>
<List/>";
				var root = doc.DocumentElement;
				root.SetAttrValue("function", "Get_VehicleInfo_On_Date");
				// `count` is the number of items returned by the service. Items without a driver
				// are skipped below, so there can be fewer `VehicleInfo` elements than this count.
				root.SetAttrValue("count", veh.VehicleInfos.Length);

				foreach(var item in veh.VehicleInfos)
				{
					// Only items with a `Driver` produce an element, which makes the inner driver
					// check further down always true.
					if(item.Driver != null)
					{
						var xml = doc.DocumentElement.AppendChild(doc.CreateElement("VehicleInfo")) as System.Xml.XmlElement;
						if(item.Vehicle != null)
						{
							xml.SetAttrValue("vehicleId", item.Vehicle.TorsafenID);
							xml.SetAttrValue("vehicleName", item.Vehicle.LicensePlate);
						}
						if(item.Trailer != null)
						{
							xml.SetAttrValue("trailerId", item.Trailer.TorsafenID);
							xml.SetAttrValue("trailerName", item.Trailer.LicensePlate);
						}
						if(item.Driver != null)
						{
							xml.SetAttrValue("driverId", item.Driver.TorsafenID);
							xml.SetAttrValue("driverName", @"{0} {1}".FormatArgs(item.Driver.FirstName, item.Driver.LastName).Trim());
						}
						if(item.CoDriver != null)
						{
							xml.SetAttrValue("coDriverId", item.CoDriver.TorsafenID);
							xml.SetAttrValue("coDriverName", @"{0} {1}".FormatArgs(item.CoDriver.FirstName, item.CoDriver.LastName).Trim());
						}
						if(item.Place != null)
						{
							xml.SetAttrValue("placeId", item.Place.PlaceID);
						}
						// `dt1` is written only when a `Place` is present, even though its value
						// comes from `BeginDate`.
						if(item.Place != null)
						{
							xml.SetAttrValue("dt1", item.BeginDate.ToStdString());
						}
						// An end date equal to `DateTime.MinValue` is treated as unset, so `dt2`
						// is left out.
						if(item.EndDate != null)
						{
							if(item.EndDate > DateTime.MinValue)
							{
								xml.SetAttrValue("dt2", item.EndDate.ToStdString());
							}
						}
						// Odometer readings of zero or below are treated the same as missing, and
						// the `lkm1` attribute is omitted.
						if(item.KmsBegin.HasValue)
						{
							if(item.KmsBegin.Value > 0)
							{
								xml.SetAttrValue("lkm1", item.KmsBegin.Value);
							}
						}
						// The same rule applies to the end reading: `lkm2` appears only for a
						// positive value.
						if(item.kmsEnd.HasValue)
						{
							if(item.kmsEnd.Value > 0)
							{
								xml.SetAttrValue("lkm2", item.kmsEnd.Value);
							}
						}
						if(item.Activity != null)
						{
							xml.SetAttrValue("activityId", item.Activity.ID);
							xml.SetAttrValue("activityName", item.Activity.Name);
						}
						if(item.Position != null)
						{
							// Longitude and latitude are written only when they have values. The
							// country, address and distance attributes below are passed on as they
							// are.
							if(item.Position.Longitude.HasValue)
							{
								xml.SetAttrValue("lon", item.Position.Longitude.Value);
							}
							if(item.Position.Latitude.HasValue)
							{
								xml.SetAttrValue("lat", item.Position.Latitude.Value);
							}
							xml.SetAttrValue("pos_country", item.Position.CountryCode);
							xml.SetAttrValue("pos_addr", item.Position.AddressInfo);
							xml.SetAttrValue("pos_poi", item.Position.DistanceFromPointOfInterest);
							xml.SetAttrValue("pos_small", item.Position.DistanceFromSmallCity);
							xml.SetAttrValue("pos_large", item.Position.DistanceFromLargeCity);
							xml.SetAttrValue("pos_capitol", item.Position.DistanceFromCapitol);
						}
					}
				}

				return doc.OuterXml;
			}
			catch(System.Exception ex)
			{
				// Any exception is recorded through `FormatExceptionError`, and control falls
				// through to return null.
				FormatExceptionError(ex);
			}

			return null;
		}
		//--------------

		/// <summary>
		/// rozpoczęcie odczytu statusów pojazdów
		/// </summary>
		/// <param name="AStartDate">data/godzina zmian od której brane są pojazdy</param>
		/// <returns>true/false</returns>
		public bool GetVehicleStatOp(DateTime AStartDate)
		{
			// Resetting the list and enumerator first means a failed call leaves nothing from an
			// earlier read to iterate.
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			vehStatList.Clear();
			vehStatEnum = null;

			InterfaceVehicleSelection_V6 selection = null;
			try
			{
				// Every optional block of vehicle data is requested so that `ToXmlDoc` has all of
				// it available for each vehicle.
				selection = new InterfaceVehicleSelection_V6()
				{
					IncludeActivity = true,
					IncludeDrivers = true,
					IncludeETAInfo = true,
					IncludeNextStopInfo = true,
					IncludePosition = true,
					IncludeUpdateDates = true,
					IncludeVehicleProfile = true
				};
				// When the response is null, the list stays empty but the method still returns
				// true with a valid empty enumerator.
				var result = wsTorsafen.Get_Vehicles_V13(login, selection);
				if(result != null)
				{
					errorMessage = FormatError(result.Errors);
					warningMessage = FormatWarning(result.Warnings);

					if(result.Vehicles != null && result.Vehicles.Length > 0)
					{
						foreach(var r in result.Vehicles)
						{
							vehStatList.Add(r);
						}
					}
				}
				// The list is sorted before the enumerator is taken, because changing the list
				// afterwards would invalidate that enumerator. `Reset` puts it before the first
				// element, so the first `IsNextVehicleStatOp` moves onto item one.
				vehStatList.Sort(Compare);
				vehStatEnum = vehStatList.GetEnumerator();
				vehStatEnum.Reset();
				return true;
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return false;
		}
		//--------------

		/// <summary>
		/// czy jest następny element w odczytanej tablicy
		/// </summary>
		/// <returns>true - jest/false - nie ma</returns>
		public bool IsNextVehicleStatOp()
		{
			// The enumerator field is passed by ref, so the helper works on the shared field
			// itself rather than on a copy of the enumerator struct.
			return IsNextEnumList(ref vehStatEnum);
		}
		//--------------

		/// <summary>
		/// pobierz element w odczytanej tablicy
		/// </summary>
		/// <returns>elment tablicy</returns>
		public string GetNextVehicleStatOp()
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				// If no read was started, `vehStatEnum` is null and the exception is caught. The
				// caller then gets an empty string and the error in `errorMessage`.
				return ToXmlDoc(vehStatEnum.Current as InterfaceVehicleResult_V13);
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return string.Empty;
		}
		//--------------------

		/// <summary>
		/// Pobiera synchroniczne odczyty
		/// </summary>
		/// <param name="AStartDate">data i czas wywołania procedury</param>
		/// <returns>telemetria: xml list</returns>
		public string GetTelemetricData(DateTime AStartDate)
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			// `lastDT` starts at `DateTime.MinValue` so that it ends up as the newest
			// synchronization date found in this read only.
			lastDT = DateTime.MinValue;
			DateTime startTime;

			DateTime startTimeAll = DateTime.Now;
			string stime = startTimeAll.ToStdString();

			try
			{
				DateStrategySelection dateStrategy = null;
				// A start date after `cDate2000` asks for changes since that moment. Anything
				// earlier, such as `DateTime.MinValue`, asks for the current situation instead.
				if(AStartDate > cDate2000)
				{
					dateStrategy = new ChangedAfter() { Since = AStartDate };
				}
				else
				{
					dateStrategy = new ActualSituation();
				}
				startTime = DateTime.Now;

				var result = wsTorsafen.Get_TelemetricData_V2(login,
					new TelemetricDataSelection_V2
					{
						AdditionalParameters = FAdditionalParametersForTelemetricData,
						DateStrategySelection = dateStrategy
					});
				// `stime` collects timings in seconds: the service call, XML building and the
				// total. They later appear in the `times` attribute as `start, get(x), xml(y),
				// total(z)`.
				stime += @", get({0})".FormatArgs((DateTime.Now - startTime).TotalSeconds.ToStdString());

				if(result != null)
				{
					errorMessage = FormatError(result.Errors);
					warningMessage = FormatWarning(result.Warnings);

					var loc = new List<TelemetricDataItem_V2>();
					if(result.TelemetricDataItems != null && result.TelemetricDataItems.Length > 0)
					{
						foreach(var r in result.TelemetricDataItems)
						{
							loc.Add(r);
						}
						// The items are sorted with `Compare` only when there are items, so the
						// `LP` numbering follows that order.
						loc.Sort(Compare);
					}

					startTime = DateTime.Now;
					StringBuilder sb = new StringBuilder();
					for(int ls = 0; ls < loc.Count; ls++)
					{
						// Each item gets an `LP` ordinal starting at 1, so the third sorted item
						// carries the value 3.
						sb.Append(ToXmlDoc(loc[ls], "LP", ls + 1));
						if(loc[ls].SynchronizationDate != null)
						{
							// This keeps the latest item synchronization date seen so far. Items
							// with no date leave `lastDT` unchanged.
							if((lastDT < loc[ls].SynchronizationDate))
							{
								lastDT = loc[ls].SynchronizationDate.Value;
							}
						}
					}
					stime += @", xml({0})".FormatArgs((DateTime.Now - startTime).TotalSeconds.ToStdString());
					stime += @", total({0})".FormatArgs((DateTime.Now - startTimeAll).TotalSeconds.ToStdString());

					// When the service reports a synchronized-until date, it replaces the maximum
					// found from the items.
					if(result.SynchronizedUntilInfo?.SynchronizedUntilDate != null)
					{
						lastDT = result.SynchronizedUntilInfo.SynchronizedUntilDate.Value;
					}

					// The list element is assembled as text around the item XML produced above. A
					// null response skips this and returns null with `errorMessage` still empty.
					return @"<?xml version=""1.0"" encoding=""UTF-16""?>" + Environment.NewLine +
						@"<list type=""TelemetricData""" +
						@" count=""{0}""".FormatArgs(loc.Count) +
						@" startDate=""" + AStartDate.ToStdString(false) + @"""" +
						@" lastModificationDate=""" + ToModificationDateString(lastDT) + @"""" +
						@" times=""" + stime + @"""" +
						@">" + Environment.NewLine +
						 sb.ToString() + Environment.NewLine +
						@"</list>";
				}
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return null;
		}
		//--------------

		/// <summary>
		/// rozpoczęcie odczytu pojazdów
		/// </summary>
		/// <param name="AStartDate">data zmian od której brany odczyt pojazdów</param>
		/// <returns>true - sukces/false - fail</returns>
		public bool GetLocations(DateTime AStartDate)
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			posList.Clear();
			posEnum = null;

			// Incremental start dates more than three months old are moved to seven days ago. For
			// example, a date four months back becomes now minus 7 days. Dates at or before
			// `cDate2000` keep the full-snapshot path.
			if(AStartDate > cDate2000)
			{
				if(AStartDate < DateTime.Now.AddMonths(-3))
				{
					AStartDate = DateTime.Now.AddDays(-7);
				}
			}

			try
			{
				DateStrategySelection dateStrategy = null;
				if(AStartDate > cDate2000)
				{
					dateStrategy = new ChangedAfter() { Since = AStartDate };
				}
				else
				{
					dateStrategy = new ActualSituation();
				}
				// The request asks for co-driver info, and its date strategy is chosen by the same
				// `cDate2000` rule as the telemetry read.
				var result = wsTorsafen.Get_Positions_V7(login, new PositionSelection_V5
				{
					IncludeCodriverInfo = true,
					//ТС пустой массив, т.к. нет идентификаторов для формирования списка
					Vehicles = new IdentifierVehicle[0],
					DateStrategySelection = dateStrategy
				});
				if(result != null)
				{
					errorMessage = FormatError(result.Errors);
					warningMessage = FormatWarning(result.Warnings);

					if(result.Positions != null && result.Positions.Length > 0)
					{
						foreach(var r in result.Positions)
						{
							posList.Add(r);
						}
					}
					// `lastDT` is not reset here, so it keeps its earlier value when the response
					// has no synchronized-until date.
					if(result.SynchronizedUntilDate != null)
					{
						lastDT = result.SynchronizedUntilDate.Value;
					}
				}
				// The list is sorted before the enumerator is taken, and `Reset` puts it before
				// the first item. A null response still returns true with an empty list.
				posList.Sort(Compare);
				posEnum = posList.GetEnumerator();
				posEnum.Reset();
				return true;
			}
			catch(Exception e)
			{
				// Full snapshot reads use the common exception formatter. Incremental reads build
				// a detailed message instead, holding the `Since` date, the inner exception,
				// `HelpLink`, `Source`, the stack trace and the target site.
				if(AStartDate <= cDate2000)
				{
					FormatExceptionError(e);
				}
				else
				{
					errorMessage = @"Exception: {0}".FormatArgs(e.Message);
					errorMessage += @" [Since: {0}]".FormatArgs(AStartDate.ToStdString());
					if(e.InnerException != null)
					{
						errorMessage += "\nInnerException: " + e.InnerException.Message;
					}
					errorMessage += "\nHelpLink: {0}".FormatArgs(e.HelpLink);
					errorMessage += "\nSource: {0}".FormatArgs(e.Source);
					errorMessage += "\nStackTrace: {0}".FormatArgs(e.StackTrace);
					errorMessage += "\nTargetSite: {0}".FormatArgs(e.TargetSite);
				}
			}
			return false;
		}
		//--------------

		/// <summary>
		/// czy jest następny element w odczytanej tablicy
		/// </summary>
		/// <returns>true - jest/false - nie ma</returns>
		public bool IsNextLocation()
		{
			return IsNextEnumList(ref posEnum);
		}
		//--------------

		/// <summary>
		/// pobierz element w odczytanej tablicy
		/// </summary>
		/// <returns>elment tablicy</returns>
		public string GetNextLocation()
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				// A null `posEnum`, from no read or a failed read, throws and is caught, so the
				// caller gets an empty string.
				return ToXmlDoc(posEnum.Current as PositionItemResult_V7);
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return string.Empty;
		}
		//--------------------

		/// <summary>
		/// Wysłanie komunikatu
		/// </summary>
		/// <param name="Message">treść</param>
		/// <param name="VehList">lista pojazdów bez spacji, ale z przecinkami jako separatorem np. "12,51,123"</param>
		/// <param name="ReadConfirmation">wymagać potwierdzenie odczytu</param>
		/// <param name="HighPriority">czy priorytetowa wiadomość?</param>
		/// <param name="ReadDeadline">czytane przed</param>
		/// <returns>id wiadomości</returns>
		public string SendTextMessage(string Message, string VehList, bool ReadConfirmation, bool HighPriority, DateTime ReadDeadline)
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				// No valid vehicle ids means no request is sent, and the method returns an empty
				// string.
				int[] Vids = StrToIntArray(VehList);
				if(Vids != null && Vids.Length > 0)
				{
					long id = 0;

					var MsgL = new List<string>();
					// A null message throws here. That exception is caught below and its text is
					// stored in `errorMessage`.
					Message = Message.Trim();
					while(!string.IsNullOrEmpty(Message))
					{

						// Text longer than 1000 characters is split into parts of at most 1000
						// characters: 997 characters plus "..." at the end, with the rest prefixed
						// by "...". For example, 2500 characters give parts of 1000, 1000 and 512
						// characters.
						string s = Message.Length <= 1000 ? Message : Message.Substring(0, 1000 - 3) + "...";
						MsgL.Add(s);
						if(Message.Length <= 1000)
						{
							break;
						}
						else
						{
							Message = "..." + Message.Substring(1000 - 3);
						}
					}

					var send = new TextMessageSend();
					send.ReadConfirmation = ReadConfirmation;
					if(HighPriority)
					{
						// A high priority message is sent with OBC wake-up forced, which is the
						// only effect of `HighPriority` here.
						send.ForceOBCWakeUp = true;
					}
					// A read deadline is sent only when it falls after the year 2000, so
					// `DateTime.MinValue` means no deadline.
					if((ReadDeadline > DateTime.MinValue) && (ReadDeadline.Year > 2000))
					{
						send.ReadDeadlineDate = ReadDeadline;
					}
					send.VehicleType = enumVehicleType.SINGLE_VEHICLES;
					send.Vehicles = new IdentifierVehicle[Vids.Length];
					// Each id is sent as a `TORSAFEN_ID` string for single vehicles.
					for(int i = 0; i < Vids.Length; i++)
					{
						send.Vehicles[i] = new IdentifierVehicle();

						send.Vehicles[i].IdentifierVehicleType = enumIdentifierVehicleType.TORSAFEN_ID;
						send.Vehicles[i].Id = Vids[i].ToString();
					}

					// All parts go out as separate sends to the same vehicles. A null response
					// stops the loop and returns an empty string, even if earlier parts were
					// already sent.
					foreach(var m in MsgL)
					{
						send.Message = m;

						var r = wsTorsafen.Send_TextMessage(login, send);
						if(r == null)
						{
							return string.Empty;
						}
						// Errors, warnings and the message id are taken only until the first id is
						// received. From then on, later parts do not overwrite them.
						if(id <= 0)
						{
							errorMessage = FormatError(r.Errors);
							warningMessage = FormatWarning(r.Warnings);

							if(r.SendTextMessageResultInfos != null && r.SendTextMessageResultInfos.Length > 0)
							{
								id = r.SendTextMessageResultInfos[0].MessageId;
							}
						}
					}

					// Only a positive id counts as success. Otherwise the result is an empty
					// string, with `errorMessage` possibly filled in.
					if(id > 0)
					{
						return id.ToString();
					}
				}
			}
			catch(Exception e)
			{
				errorMessage = e.Message;
			}
			return string.Empty;
		}
		//--------------------

		/// <summary>
		/// rozpoczęcie odczytu wiadomości zwrotnych do centrali
		/// </summary>
		/// <param name="AStartDate">data od której brane są zmiany</param>
		/// <returns>true - sukces/false - fail</returns>
		public bool GetMessages(DateTime AStartDate)
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			messagesList.Clear();
			messagesEnum = null;

			TextMessageInboxSelection_V2 selYH = null;
			try
			{
				selYH = new TextMessageInboxSelection_V2();
				// Start dates are clamped to at most six days back. `DateTime_To_ID` then turns
				// the date into the id used by the `GET_MODIFIED_SINCE_LAST_ID` selection.
				if(AStartDate < DateTime.Now.AddDays(-6))
				{
					AStartDate = DateTime.Now.AddDays(-6);
				}

				selYH.SelectionFromToday = new DateTimeAndIdSelection();
				selYH.SelectionFromToday.DateTimeType = enumSelectionDateTimeAndIdType.GET_MODIFIED_SINCE_LAST_ID;
				selYH.SelectionFromToday.Value = DateTime_To_ID(AStartDate);

				var response = wsTorsafen.Get_TextMessages_Inbox_V6(login, selYH);
				// A null response returns false with no error text, and `messagesEnum` stays null.
				if(response != null)
				{
					errorMessage = FormatError(response.Errors);
					warningMessage = FormatWarning(response.Warnings);

					if(response.Inbox != null && response.Inbox.Length > 0)
					{
						foreach(var r in response.Inbox)
						{
							messagesList.Add(r);
						}
					}
					messagesList.Sort(Compare);
					messagesEnum = messagesList.GetEnumerator();
					messagesEnum.Reset();
					return true;
				}
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return false;
		}
		//--------------

		/// <summary>
		/// czy jest następny element w odczytanej tablicy
		/// </summary>
		/// <returns>true - jest/false - nie ma</returns>
		public bool IsNextMessage()
		{
			return IsNextEnumList(ref messagesEnum);
		}
		//--------------

		/// <summary>
		/// pobierz element w odczytanej tablicy
		/// </summary>
		/// <returns>elment tablicy</returns>
		public string GetNextMessage()
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				// The current item is cast with `as`, so an item of another type passes null to
				// `ToXmlDoc`.
				return ToXmlDoc(messagesEnum.Current as TextMessageInbox_V5);
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return string.Empty;
		}
		//--------------------

		/// <summary>
		/// rozpoczęcie odczytu wysłanych komunikatów do pojazdów
		/// </summary>
		/// <param name="AStartDate">data od której brane są zmiany</param>
		/// <returns>true - sukces/false - fail</returns>
		public bool GetStatus_Msg(DateTime AStartDate)
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			msgStatList.Clear();
			msgStatEnum = null;

			TextMessageOutboxSelection_V2 selYH = null;
			try
			{
				selYH = new TextMessageOutboxSelection_V2();

				// This uses the same six-day clamp and date-to-id conversion as the inbox read,
				// applied here to sent messages.
				if(AStartDate < DateTime.Now.AddDays(-6))
				{
					AStartDate = DateTime.Now.AddDays(-6);
				}
				selYH.SelectionFromToday = new DateTimeAndIdSelection();
				selYH.SelectionFromToday.DateTimeType = enumSelectionDateTimeAndIdType.GET_MODIFIED_SINCE_LAST_ID;
				selYH.SelectionFromToday.Value = DateTime_To_ID(AStartDate);

				var response = wsTorsafen.Get_TextMessages_Outbox_V5(login, selYH);
				if(response != null)
				{
					errorMessage = FormatError(response.Errors);
					warningMessage = FormatWarning(response.Warnings);

					if(response.Outbox != null && response.Outbox.Length > 0)
					{
						foreach(var r in response.Outbox)
						{
							msgStatList.Add(r);
						}
					}
					// The list is sorted, and the enumerator is taken and reset, only for a
					// non-null response. A null response returns false.
					msgStatList.Sort(Compare);
					msgStatEnum = msgStatList.GetEnumerator();
					msgStatEnum.Reset();
					return true;
				}
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return false;
		}
		/// <summary>
		/// Pobranie statusów wybranych komunikatów
		/// </summary>
		/// <param name="AMessageIDs">Wykaz idków komunikatów do sprawdzenia - int oddzielony przecinkami bez spacji, tzn. MessageID1,MessageID2, np: 5004227,5004228</param>
		/// <returns>true/false</returns>
		public bool GetStatus_Msg(string AMessageIDs)
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			msgStatList.Clear();
			msgStatEnum = null;
			try
			{
				// Message ids are parsed from a comma-separated list. An empty or unparsable list
				// returns true without a service call, with an empty list and a null enumerator.
				int[] IDs = StrToIntArray(AMessageIDs);
				if(IDs == null || IDs.Length == 0)
				{
					return true;
				}
				TextMessageOutboxSelection_V2 selMID = new TextMessageOutboxSelection_V2();

				// The ids are widened from int to long to fill the selection by explicit message
				// numbers, instead of by date.
				selMID.TextMessages = new long[IDs.Length];
				for(int i = 0; i < IDs.Length; i++)
				{
					selMID.TextMessages[i] = IDs[i];
				}

				var response = wsTorsafen.Get_TextMessages_Outbox_V5(login, selMID);
				if(response != null)
				{
					errorMessage = FormatError(response.Errors);
					warningMessage = FormatWarning(response.Warnings);

					if(response.Outbox != null && response.Outbox.Length > 0)
					{
						foreach(var r in response.Outbox)
						{
							msgStatList.Add(r);
						}
					}
					msgStatList.Sort(Compare);
					msgStatEnum = msgStatList.GetEnumerator();
					msgStatEnum.Reset();
					return true;
				}
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return false;
		}
		//--------------

		/// <summary>
		/// czy jest następny element w odczytanej tablicy
		/// </summary>
		/// <returns>true - jest/false - nie ma</returns>
		public bool IsNextStatus_Msg()
		{
			return IsNextEnumList(ref msgStatEnum);
		}
		//--------------

		/// <summary>
		/// pobierz element w odczytanej tablicy
		/// </summary>
		/// <returns>elment tablicy</returns>
		public string GetNextStatus_Msg()
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				// The outbox enumerator is shared by both `GetStatus_Msg` overloads, so this reads
				// whichever one ran last.
				return ToXmlDoc(msgStatEnum.Current as TextMessageOutbox_V5);
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return string.Empty;
		}
		//--------------------
		//--------------

		/// <summary>
		/// rozpoczęcie odczytu Anomalie
		/// </summary>
		/// <param name="AStartDate">data od której brane są zmiany</param>
		/// <returns>true - sukces/false - fail</returns>
		public bool GetAnomalies(DateTime AStartDate)
		{
			// No service request is made. The list stays empty and the enumerator stays null, yet
			// the method returns true.
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			anomaliesList.Clear();
			anomaliesEnum = null;
			return true;
		}
		//--------------

		/// <summary>
		/// czy jest następny element w odczytanej tablicy
		/// </summary>
		/// <returns>true - jest/false - nie ma</returns>
		public bool IsNextAnomaly()
		{
			return IsNextEnumList(ref anomaliesEnum);
		}
		//--------------

		/// <summary>
		/// pobierz element w odczytanej tablicy
		/// </summary>
		/// <returns>elment tablicy</returns>
		public string GetNextAnomaly()
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				// With `anomaliesEnum` still null, the exception is caught and an empty string is
				// returned.
				return ToXmlDoc(anomaliesEnum.Current as Anomaly);
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return string.Empty;
		}
		//--------------------

		/// <summary>
		/// rozpoczęcie odczytu komentarzy
		/// </summary>
		/// <param name="AStartDate">data od której brane są zmiany</param>
		/// <returns>true - sukces/false - fail</returns>
		public bool GetComments(DateTime AStartDate)
		{
			// As with anomalies, this only clears state and returns true. No comments are fetched.
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			commentsList.Clear();
			commentsEnum = null;
			return true;
		}
		//--------------

		/// <summary>
		/// czy jest następny element w odczytanej tablicy
		/// </summary>
		/// <returns>true - jest/false - nie ma</returns>
		public bool IsNextComment()
		{
			return IsNextEnumList(ref commentsEnum);
		}
		//--------------

		/// <summary>
		/// pobierz element w odczytanej tablicy
		/// </summary>
		/// <returns>elment tablicy</returns>
		public string GetNextComment()
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				return ToXmlDoc(commentsEnum.Current as CommentHistoricalResult);
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return string.Empty;
		}
		//--------------

		/// <summary>
		/// rozpoczęcie odczytu Alarmy
		/// </summary>
		/// <param name="AStartDate">data od której brane są zmiany</param>
		/// <returns>true - sukces/false - fail</returns>
		public bool GetAlarms(DateTime AStartDate)
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			alarmsList.Clear();
			alarmsEnum = null;

			AlarmMessageSelection_V2 selYH = null;
			try
			{
				// This uses the same six-day clamp and date-to-id conversion as the message reads,
				// applied here to alarm messages.
				if(AStartDate < DateTime.Now.AddDays(-6))
				{
					AStartDate = DateTime.Now.AddDays(-6);
				}
				selYH = new AlarmMessageSelection_V2();
				selYH.SelectionFromToday = new DateTimeAndIdSelection();
				selYH.SelectionFromToday.DateTimeType = enumSelectionDateTimeAndIdType.GET_MODIFIED_SINCE_LAST_ID;
				selYH.SelectionFromToday.Value = DateTime_To_ID(AStartDate);


				var response = wsTorsafen.Get_AlarmMessages_V5(login, selYH);
				if(response != null)
				{
					errorMessage = FormatError(response.Errors);
					warningMessage = FormatWarning(response.Warnings);

					if(response.AlarmMessages != null && response.AlarmMessages.Length > 0)
					{
						foreach(var r in response.AlarmMessages)
						{
							alarmsList.Add(r);
						}
					}
					// A null response returns false. Otherwise the alarms are sorted and the
					// enumerator is reset before the first item.
					alarmsList.Sort(Compare);
					alarmsEnum = alarmsList.GetEnumerator();
					alarmsEnum.Reset();
					return true;
				}
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return false;
		}
		//--------------

		/// <summary>
		/// czy jest następny element w odczytanej tablicy
		/// </summary>
		/// <returns>true - jest/false - nie ma</returns>
		public bool IsNextAlarm()
		{
			return IsNextEnumList(ref alarmsEnum);
		}
		//--------------

		/// <summary>
		/// pobierz element w odczytanej tablicy
		/// </summary>
		/// <returns>elment tablicy</returns>
		public string GetNextAlarm()
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				return ToXmlDoc(alarmsEnum.Current as AlarmMessageResult_V5);
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return string.Empty;
		}
		//--------------------


		public string RegisterGeofencing(
			string idExtGeoZone, string GeoZoneName,
			double Lon, double Lat,
			int RadiusInMeters,
			DateTime dtValidity,
			int TimeToStayLimit,
			bool EnterAlert, bool ExitAlert, bool TimeAlert,
			bool DriverWarning, string DriverWarningMsg,
			bool SingleUseZone, bool GeoZonePositive)
		{
			// Builds an active, single-zone geofence around one point. Enter and exit alerts both
			// on or both off give `INSIDE_AND_OUTSIDE`, exit alone gives `OUTSIDE`, and enter
			// alone gives `INSIDE`. A validity end in the past or more than 20 years ahead becomes
			// now plus 20 years.
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				var geoFence = new GeoFenceInsert()
				{
					Active = true,
					NotifyHomeBase = true,
					Name = GeoZoneName,
					GeoZonePositive = GeoZonePositive,
					GeoZones = new[] {
						new GeoZone
						{
							// The zone is named with the external id, while the geofence itself
							// carries `GeoZoneName`.
							Name = idExtGeoZone,
							Radius = RadiusInMeters,
							Position = new Position { Longitude = Lon, Latitude = Lat }
						}
					},
					//GeoFenceDirection  "GeoFenceDirection": "INSIDE/OUTSIDE/INSIDE_AND_OUTSIDE",
					GeoFenceDirection = (EnterAlert == ExitAlert) ? enumGeoFenceDirection.INSIDE_AND_OUTSIDE :
						(ExitAlert ? enumGeoFenceDirection.OUTSIDE : enumGeoFenceDirection.INSIDE),
					//GeoValidityDate "GeoValidityDate": { "BeginDate": "", "EndDate": "" },
					GeoValidityDate = new GeoValidityDate()
					{
						BeginDate = DateTime.Now,
						EndDate = (dtValidity <= DateTime.Now || dtValidity > DateTime.Now.AddYears(20)) ? DateTime.Now.AddYears(20) : dtValidity
					}
				};

				if(SingleUseZone)
				{
					geoFence.NotifyOnce = true;
				}

				// The time limit is divided by 60 and rounded up, so 90 becomes 2 and 120 stays 2.
				// Zero or a negative limit leaves no restriction.
				if(TimeAlert && TimeToStayLimit > 0)
				{
					geoFence.RestrictedActivity = new ActivityPlace()
					{
						MaxTimeOfExecution = TimeToStayLimit / 60 + (TimeToStayLimit % 60 > 0 ? 1 : 0)
					};
				}

				// A non-empty warning text turns on the driver beep even when `DriverWarning` is
				// false.
				if(DriverWarning || (!string.IsNullOrEmpty(DriverWarningMsg)))
				{
					geoFence.NotifyDriverByBeep = true;
					if(!string.IsNullOrEmpty(DriverWarningMsg))
					{
						geoFence.DriverAlarmText = DriverWarningMsg;
					}
				}

				var response = wsTorsafen.Insert_GeoFence(login, geoFence);

				if(response != null)
				{
					errorMessage = FormatError(response.Errors);
					warningMessage = FormatWarning(response.Warnings);

					// The geofence id is returned even if the response also holds errors, so
					// callers should check `errorMessage` as well.
					return response.GeoFenceID.ToString();
				}
			}
			catch(Exception e)
			{
				FormatExceptionError(e);
			}
			return null;
		}
	}
}
