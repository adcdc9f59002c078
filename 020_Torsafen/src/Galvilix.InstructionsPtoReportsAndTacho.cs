/*
 * Fetches planning changes, instruction sets, PTO activity reports, detailed activity reports and
 * tacho service times from the TorsafenWebSerwice client and turns them into XML strings. Each
 * public entry point first clears errorMessage, warningMessage and its own result list.
 * GetTaskStatuses and GetActivityPTO return one XML string. GetInstructionSet, GetReports and
 * GetTachoData instead fill a list, sort it where needed, and store an enumerator that the
 * matching IsNext…/GetNext… pair then reads. Date-driven queries step a modified-date window
 * forward in hour-sized slices and stop on a count, time or horizon limit. Exceptions are caught
 * and passed to FormatExceptionError, and the method returns null, 0, -1 or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Xml;

using FenmeDor;

using Torsafen.TorsafenWebSerwice;

namespace Torsafen
  {
  public partial class Galvilix
    {
    #region "GetTaskStatuses" Members

    /// <summary>
    /// Returns an XML list of planning places modified since AStartDate. Returns null when no
    /// planning response arrived or an exception was caught. Each place with a ModificationDate
    /// becomes one TaskStatuses entry, and the highest such date is reported as
    /// lastModificationDate in the list header.
    /// </summary>
    public String GetTaskStatuses(DateTime AStartDate)
      {
      errorMessage    = String.Empty;
      warningMessage  = String.Empty;
      taskStatusesList.Clear();
      DateTime tmpStart;
      // startTime times the whole call for the total() figure in runTimes; tmpStart is reused for
      // each separately timed step.
      DateTime startTime = DateTime.Now;
      // startDate0 keeps the clamped requested start for the header and the final watermark
      // checks, while the selection's own StartDate moves as windows slide.
      DateTime startDate0 = AStartDate;
      // lastModifDate stays MinValue until a place with a ModificationDate is read; the outer loop
      // test and the cDate2000 check further down both depend on that.
      DateTime lastModifDate = DateTime.MinValue;
      String runTimes = startTime.ToStdString(true, '.');

      TorsafenWebSerwice.PlanningSelection_V3 planningSelection = null;
      try
        {
        // TestNullTerminal runs only while NullTerminalID is blank. Vehicles whose TorsafenID
        // matches that ID are reported with vehicleId -1 further down.
        if (String.IsNullOrWhiteSpace(NullTerminalID)) {  //acquisition of NULL-terminal
          tmpStart = DateTime.Now;
          TestNullTerminal();
          runTimes += ", nullTerminal(" + (DateTime.Now - tmpStart).TotalSeconds.ToStdString() + ")";
          }

        // Example: a start six months back is raised to now minus three months, while a start one
        // week back is kept. AStartDate and startDate0 both receive the clamped value.
        startDate0 = AStartDate = (startDate0 < DateTime.Now.AddMonths(-3)) ? DateTime.Now.AddMonths(-3) : startDate0;//max. 3 mesi di storico + delta 14 gg
        planningSelection = new TorsafenWebSerwice.PlanningSelection_V3()
          {
          Historical = new TorsafenWebSerwice.PlanningHistoricalSelection_V2()
            {
            SelectionType = enumPlanningSelectionHistoricalType.PLANNING,
            DateTimeSelectionType = enumPlanningSelectionDateTime.MODIFIED,
            DateTimeRange = new TorsafenWebSerwice.DateTimeRangeSelection()
              {
              StartDate = AStartDate,
              EndDate = NullIfGtWqNow(AStartDate.AddHours(range_GetTaskStatuses))
              }
            }
          };


        tmpStart = DateTime.Now;
        // MAX_GET caps the outer passes at 2, and MAX_RESULT caps the window slides inside each
        // pass at 4.
        const int MAX_GET = 2, MAX_RESULT = 4;
        int nGet = 0, nResult = 0;  bool bPianificato = false;
        // A pass is repeated only while no place newer than AStartDate has been seen. The nGet
        // counter ends the loop after two passes even if history stays empty.
        while (lastModifDate <= AStartDate)
          {
          if (++nGet > MAX_GET) break;
          // On the second pass the window restarts one second after the current StartDate, which
          // may already have slid forward during the first pass, and its EndDate is recomputed
          // from there.
          if (nGet > 1)//else StartDate non cambia
            {
            planningSelection.Historical.DateTimeRange.StartDate  =                                     planningSelection.Historical.DateTimeRange.StartDate.AddSeconds(1);
            planningSelection.Historical.DateTimeRange.EndDate    = NullIfGtWqNow(  planningSelection.Historical.DateTimeRange.StartDate.AddHours(range_GetTaskStatuses));
            }

          int result = 0;
          // Each inner pass that finds no plannings moves the window to start at the previous
          // EndDate and asks again. Example with range_GetTaskStatuses of 24: windows [S, S+24h],
          // then [S+24h, S+48h], and so on.
          TorsafenWebSerwice.GetPlanningInterfaceResult_v6    getPlanningResult = Local_Get_Planning_V6(planningSelection);
          while (result < MAX_RESULT)
            {
            // nResult counts inner passes over all outer passes and is reported as runCount in the
            // header.
            ++result;  ++nResult;
            if (getPlanningResult == null) break;
            errorMessage    = FormatError   (getPlanningResult.Errors);
            warningMessage  = FormatWarning (getPlanningResult.Warnings);
            if (planningSelection.Historical.DateTimeRange.EndDate == null || !String.IsNullOrWhiteSpace(errorMessage) || getPlanningResult.HistoricalSelection == null) break;
            // A window that returned any planning keeps that result for the processing below.
            if (getPlanningResult.HistoricalSelection                                                                              ?.Plannings?.Length  >  0) break;

            planningSelection.Historical.DateTimeRange.StartDate    =        planningSelection.Historical.DateTimeRange.EndDate   .Value;
            planningSelection.Historical.DateTimeRange.EndDate      = NullIfGtWqNow(planningSelection.Historical.DateTimeRange.StartDate.AddHours(range_GetTaskStatuses));

            getPlanningResult = Local_Get_Planning_V6(planningSelection);
            }

          // tmpStart is not reset between outer passes, so each get() figure is the time elapsed
          // since the first request.
          runTimes += ", " + FenmeDor.Extensions.FormatArgs("get({0})", (DateTime.Now - tmpStart).TotalSeconds.ToStdString());
          // bPianificato records that at least one planning response arrived. Without one, the
          // method returns null instead of an empty list.
          if (getPlanningResult != null)
            {
            bPianificato    = true;
            // Messages are reformatted here because the final call in the inner loop may not have
            // been examined inside it.
            errorMessage    = FormatError   (getPlanningResult.Errors);
            warningMessage  = FormatWarning (getPlanningResult.Warnings);
            if (getPlanningResult.HistoricalSelection                                                                               ?.Plannings?.Length  >  0)
              {
              for (int idxPlans = 0; idxPlans < getPlanningResult.HistoricalSelection.Plannings.Length; idxPlans++)
                {
                TorsafenWebSerwice.PlanningInterfaceResult_V5   plan = getPlanningResult.HistoricalSelection.Plannings[idxPlans];
                long vehicleId = 0, driverId = 0;
                if (plan.Vehicle != null) {
                  vehicleId = plan.Vehicle.TorsafenID;
                  // A vehicle that is the NULL-terminal is reported as -1 instead of its real ID.
                  if (!FenmeDor.Extensions.IsNullOrEmpty(NullTerminalID) && NullTerminalID == vehicleId.ToString())
                    vehicleId = -1;
                  }
                if (plan.Driver  != null) {
                  driverId  = plan.Driver .TorsafenID;
                  }

                for (int idxPlcs = 0; idxPlcs < plan.Places.Length; idxPlcs++)
                  {
                  TorsafenWebSerwice.PlaceInterfaceResult_V4  place = plan.Places[idxPlcs];
                  // Places without a ModificationDate are skipped entirely: they are neither
                  // listed nor able to move the watermark.
                  if (place.ModificationDate != null)
                    {
                    if (lastModifDate < place.ModificationDate.Value)
                        lastModifDate =   place.ModificationDate.Value;

                    TaskStatuses    newItem = new TaskStatuses(place.ModificationDate.Value, vehicleId, driverId, place);
                    taskStatusesList.Add(newItem);
                    }
                  }
                }
              }
            }
          }

        if (bPianificato)
          {
          // Sorting happens before numbering, so the index passed to ToXmlDoc, counted from 1,
          // follows the Compare order.
          taskStatusesList.Sort(Compare);
          tmpStart = DateTime.Now;

          StringBuilder   taskEvents = new StringBuilder();
          for (int idx = 0; idx < taskStatusesList.Count; idx++)
            {
            taskEvents.Append(ToXmlDoc(taskStatusesList[idx], "LP", idx + 1));
            }
          runTimes += ", " + FenmeDor.Extensions.FormatArgs("xml({0}), total({1})", (DateTime.Now - tmpStart).TotalSeconds.ToStdString(),
                                                                                    (DateTime.Now -   startTime).TotalSeconds.ToStdString());

          // No place date was found (lastModifDate below cDate2000) and there is no error. The
          // watermark then jumps to the last window's EndDate, but only if that end is more than
          // an hour old. Example: EndDate two hours ago sets lastModifDate to it, while a null
          // EndDate maps to MaxValue and leaves lastModifDate unchanged.
          if (lastModifDate < cDate2000 && String.IsNullOrWhiteSpace(errorMessage)) //ev. last server time for lastModifDate
            {
            DateTime NextModifDate =  (planningSelection.Historical.DateTimeRange.EndDate == null ? DateTime.MaxValue
                                                                                                  : planningSelection.Historical.DateTimeRange.EndDate.Value);
            if (NextModifDate < DateTime.Now.AddMinutes(-60))
              lastModifDate = planningSelection.Historical.DateTimeRange.EndDate.Value;
            }
          else
            {
            // Otherwise the watermark is capped at the searched window's EndDate. If it instead
            // equals startDate0 at the formatted precision and that start is over an hour old, it
            // moves one second past it.
            if (planningSelection.Historical.DateTimeRange.EndDate != null && planningSelection.Historical.DateTimeRange.EndDate.Value < lastModifDate)
              lastModifDate = planningSelection.Historical.DateTimeRange.EndDate.Value;
            else if ((lastModifDate.ToStdString(false, '.') == startDate0.ToStdString(false, '.') && startDate0 < DateTime.Now.AddMinutes(-60)))
              lastModifDate = lastModifDate.AddSeconds(1);
            }

          // Header attributes: runCount is nResult, count is the number of entries, stopDate is
          // the last window's EndDate, and times carries the collected step timings.
          return (new StringBuilder()
            .AppendLine ("<?xml version=\"1.0\" encoding=\"UTF-16\"?>")
            .Append     (String.Format("<list type=\"TaskStatuses\" runCount=\"{0}\"", nResult))
            .Append     (String.Format(" count=\"{0}\"",         taskStatusesList       .Count))
            .Append     (               " startDate=\"" + startDate0                .ToStdString(false, '.') + "\"")
            .Append     (               " stopDate=\""  + planningSelection.Historical.DateTimeRange.EndDate.ToStdString(false, '.') + "\"")
            .Append     (               " lastModificationDate=\"" + lastModifDate  .ToStdString(false, '.') + "\"")
            .AppendLine (               " times=\""     + runTimes                             + "\">")
            .AppendLine (taskEvents.ToString())
            .Append     ("</list>")).ToString();
          }
        }
       catch (Exception ex)
        {
        // When the selection exists, its current date range is passed along so the error can show
        // which window failed.
        if (planningSelection != null && planningSelection.Historical != null) FormatExceptionError(ex, planningSelection.Historical.DateTimeRange);
        else                                                                   FormatExceptionError(ex);
       }

      // Reached after an exception or when no planning response arrived at all.
      return null;
      }

    #endregion

    #region "GetInstructionSet" Members

    /// <summary>
    /// Loads the activities of one instruction-set version into instrList and returns the count. It
    /// returns 0 when none exist, when the service returned nothing, or after an exception, so
    /// errorMessage is what tells these cases apart.
    /// </summary>
    public int GetInstructionSet(int Version)
      {
      errorMessage    = String.Empty;
      warningMessage  = String.Empty;
      instrList.Clear();
      instrEnum       = null;

      TorsafenWebSerwice.ActivitySelection        activitySelection;
      TorsafenWebSerwice.GetActivityList          getActived;
      try
        {
        // Only data types, question path and treatment codes are requested; every other code list
        // is excluded.
        activitySelection = new TorsafenWebSerwice.ActivitySelection()
          {
          IncludeAnomalyCodes       = false,
          IncludeCompensationCodes  = false,
          IncludeCostCodes          = false,
          IncludeExtraInfoCodes     = false,
          IncludePalletCodes        = false,
          IncludeDataTypes          = true,
          IncludeQuestionPath       = true,
          IncludeTreatmentCodes     = true,
          Versions                  = new int[] { Version }
          };


        getActived  = wsTorsafen.Get_ActivityList(login, activitySelection);
        // A null response skips enumerator setup, leaving instrEnum null, and falls through to
        // return 0.
        if (getActived != null)
          {
          errorMessage    = FormatError    (getActived.Errors);
          warningMessage  = FormatWarning  (getActived.Warnings);
          if (getActived.Activities != null && getActived.Activities.Length > 0)
            {
            foreach (TorsafenWebSerwice.ActivityVersionResult activityList in getActived.Activities)
              {
              // Version entries lacking a version number or activities are skipped, and each kept
              // activity is wrapped together with its version.
              if (activityList.Version != null && activityList.Activities != null && activityList.Activities.Length > 0)
                {
                int  version = activityList.Version.Value;
                foreach (TorsafenWebSerwice.ActivityInfo  info in activityList.Activities)
                  instrList.Add(new IS_Info(version, info));
                }
              }
            }

          // The enumerator is rebuilt on every load because instrList was cleared at the top;
          // IsNextInstruction and GetNextInstruction then walk it.
          instrEnum = instrList.GetEnumerator();
          instrEnum.Reset();
          return instrList.Count;
          }
        }
      catch (Exception ex)
        {
        FormatExceptionError(ex);
        }
      return 0;
      }
    public bool IsNextInstruction()
      {
      // instrEnum is passed by ref, so the shared helper may change or clear the stored field.
      return IsNextEnumList(ref instrEnum);
      }
    public String GetNextInstruction()
      {
      errorMessage    =  String.Empty;
      warningMessage  =  String.Empty;
      try
        {
        // Only Current is read here, without advancing, so each call relies on IsNextInstruction
        // having positioned the enumerator. A null enumerator or a failed cast is caught and
        // yields an empty string with errorMessage set.
        return ToXmlNode((IS_Info) instrEnum.Current);
        }
      catch (Exception ex)
        {
        FormatExceptionError(ex);
        }
      return String.Empty;
      }

    #endregion

    #region "GetActivityPTO" Members

    /// <summary>
    /// Collects activity reports whose activity is the ON or OFF code of an active PTO entry and
    /// returns them as an XML List. Returns null when no PTO is active, when nothing was found, or
    /// after an exception.
    /// </summary>
    public String GetActivityPTO(DateTime AStartDate)
      {
      errorMessage    = String.Empty;
      warningMessage  = String.Empty;
      activityPTO_List.Clear();

      // Each active PTO contributes two activity IDs, ON and OFF. Example: three entries with the
      // first and third active give PTO_actives 4.
      int PTO_actives = 0;
      for (int idx = 0; idx < PTO.Length; idx++)
        {
        if (PTO[idx].IsActive()) PTO_actives += 2;
        }
      // With no active PTO the service is never called.
      if (PTO_actives <= 0) return null;

      // startDate keeps the caller's value for the ifModifiedSince attribute, because AStartDate
      // itself advances in the loop.
      DateTime      startDate     = AStartDate;
      DateTime      lastModifDate = DateTime.MinValue;
      TorsafenWebSerwice.ActivityReportSelection_V5  activityReportSel = null;
      try
        {
        activityReportSel = new TorsafenWebSerwice.ActivityReportSelection_V5()
                  {
                  IncludeRegistrations = true,
                  ExcludeCodriver = true,
                  Activities = new TorsafenWebSerwice.Activity[PTO_actives]
                  };
        // idxItem packs only active entries. In the example above, the array becomes PTO[0].ON,
        // PTO[0].OFF, PTO[2].ON, PTO[2].OFF.
        for (int idx = 0, idxItem = 0; idx < PTO.Length; idx++)
          {
          if (!PTO[idx].IsActive()) continue;
          activityReportSel.Activities[idxItem++] = new Activity() { ID = PTO[idx].ON  };
          activityReportSel.Activities[idxItem++] = new Activity() { ID = PTO[idx].OFF };
          }

        TorsafenWebSerwice.GetActivityReportResult_V11  result;
        // A real start date selects by modified-date window; otherwise the else branch asks the
        // service for changes since the last request.
        if (AStartDate > cDate2000)
          {
          activityReportSel.DateTimeRangeSelection = new TorsafenWebSerwice.PeriodSelectionWithDateType
                                                     {
                                                     DateTypeSelection = enumDateTypeSelection.MODIFIED,
                                                     StartDate = AStartDate,
                                                     EndDate   = AStartDate.AddHours(iPollReports_DeltaHours)
                                                     };
          // Once a window would reach the current time, EndDate is set to null, which leaves the
          // range open-ended and also ends the loop after that call.
          if (AStartDate.AddHours(iPollReports_DeltaHours) >= DateTime.Now)
            activityReportSel.DateTimeRangeSelection.EndDate    = null;
          result = wsTorsafen.Get_ActivityReport_V11(login, activityReportSel);
          while (result != null)
            {
            errorMessage    = FormatError    (result.Errors);
            warningMessage  = FormatWarning  (result.Warnings);
            if (result.ActivityReportItems != null && result.ActivityReportItems.Length > 0)
              {
              foreach (TorsafenWebSerwice.ActivityReportItem_V11 item in result.ActivityReportItems)
                {
                if (lastModifDate < item.ModificationDate) lastModifDate = item.ModificationDate;
                // Items are deduplicated by record ID, because a window restarting at
                // lastModifDate can return records already collected.
                if (activityPTO_List.Find(q => q.ID == item.ID) == null) activityPTO_List.Add(item);
                }
              }

            // The loop stops on an open window, on enough items (iPollReports_MinCount), or when
            // the start is within max(StopHours, DeltaHours) of now. Example with delta 24 and
            // stop 72 starting 100h ago: the window starts at -100h, -76h, -52h, then -52h+72h ≥
            // now stops the loop.
            if (activityReportSel.DateTimeRangeSelection.EndDate    == null ||
                result.ActivityReportItems  != null     &&  activityPTO_List.Count >= iPollReports_MinCount ||
                AStartDate.AddHours(Utils.Max(iPollReports_StopHours, iPollReports_DeltaHours)) >= DateTime.Now) break;

            AStartDate                                              = AStartDate.AddHours(iPollReports_DeltaHours);
            // The next window starts at the latest modification seen, if that lies before the new
            // AStartDate, so records modified near a window edge are read again rather than
            // missed.
            activityReportSel.DateTimeRangeSelection.StartDate      = (lastModifDate > DateTime.MinValue && lastModifDate < AStartDate) ? lastModifDate
                                                                                                                                        : AStartDate;
            activityReportSel.DateTimeRangeSelection.EndDate        = AStartDate.AddHours(iPollReports_DeltaHours);
            if (AStartDate.AddHours(iPollReports_DeltaHours) >= DateTime.Now)
              activityReportSel.DateTimeRangeSelection.EndDate      = null;
            result                                                  = wsTorsafen.Get_ActivityReport_V11(login, activityReportSel);
            }
          }
        else
          {
          // This branch makes a single request with no paging; DateTimeRangeSelection stays null
          // here.
          activityReportSel.DateTimeSelection = new TorsafenWebSerwice.DateTimeAndIdSelection
                                                {
                                                DateTimeType = enumSelectionDateTimeAndIdType.GET_MODIFIED_SINCE_LAST_REQUEST
                                                };
          result                              = wsTorsafen.Get_ActivityReport_V11(login, activityReportSel);
          errorMessage    = FormatError    (result.Errors);
          warningMessage  = FormatWarning  (result.Warnings);
          if (result.ActivityReportItems != null && result.ActivityReportItems.Length > 0)
            {
            foreach (TorsafenWebSerwice.ActivityReportItem_V11 item in result.ActivityReportItems)
              {
              if (activityPTO_List.Find(q => q.ID == item.ID) == null) activityPTO_List.Add(item);
              }
            }
          }


        // An empty result returns null rather than an empty List element.
        if (activityPTO_List.Count > 0)
          {
          activityPTO_List.Sort(Compare);

          XmlDocument   xmlDoc = new XmlDocument();
          xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<List/>");
          // count covers every collected item, including inactive ones that are not written as
          // Activity elements below.
          xmlDoc.DocumentElement
            .SetAttrValue("function"        , "GetActivityPTO"    ,  true)
            .SetAttrValue("count"           ,  activityPTO_List.Count)
            .SetAttrValue("ifModifiedSince" , (startDate > cDate2000) ? startDate.ToStdString(true, '.')                   : "null");
          // PTO attributes use 1-based numbers, so the third entry gives pto3_on and pto3_off.
          for (int idx = 0; idx < PTO.Length; idx++)
            {
            if (PTO[idx].IsActive()) xmlDoc.DocumentElement
                .SetAttrValue("pto{0}_on" .FormatArgs(idx + 1),  PTO[idx].ON)
                .SetAttrValue("pto{0}_off".FormatArgs(idx + 1),  PTO[idx].OFF);
            }

          for (int idxItem = 0; idxItem < activityPTO_List.Count; idxItem++)
            {
            TorsafenWebSerwice.ActivityReportItem_V11   item = activityPTO_List[idxItem];
            String pto = null, state = null;
            // The first active PTO whose ON or OFF ID matches wins, with ON checked before OFF.
            // With no match, pto and state stay null.
            for (int idxPTO = 0; idxPTO < PTO.Length; idxPTO ++)
              {
              if (!PTO[idxPTO].IsActive()) continue;

              if      (item.Activity.ID == PTO[idxPTO].ON)
                {
                pto     = (idxPTO + 1).ToString();
                state   = "1";
                break;
                }
              else if (item.Activity.ID == PTO[idxPTO].OFF)
                {
                pto     = (idxPTO + 1).ToString();
                state   = "0";
                break;
                }
              }

            // Only active items are written. Commas in longitude and latitude are replaced so the
            // decimal separator is always a dot.
            if (item.Active) xmlDoc.DocumentElement.AppendChild(xmlDoc.CreateElement("Activity")
              .SetAttrValue("id"           , item.Activity.ID)
              .SetAttrValue("version"      , item.Activity.InstructionSetVersion)
              .SetAttrValue("pto"          , pto)
              .SetAttrValue("state"        , state)
              .SetAttrValue("descr"        , item.Activity.Name)
              .SetAttrValue("rec_id"       , item.ID)
              .SetAttrValue("modification_dt", item.ModificationDate.ToStdString(true, '.'))
              .SetAttrValue("vehicle_id"   , (item.Vehicle != null) ? item.Vehicle.TorsafenID.ToString()    : null)
              .SetAttrValue("trailer_id"   , (item.Trailer != null) ? item.Trailer.TorsafenID.ToString()    : null)
              .SetAttrValue("trailer_ext"  ,  item.Trailer_External)
              .SetAttrValue("driver1_id"   , (item.Driver  != null) ? item.Driver .TorsafenID.ToString()    : null)
              .SetAttrValue("driver2_id"   , (item.CoDriver!= null) ? item.CoDriver.TorsafenID.ToString()   : null)
              .SetAttrValue("dt"           , item.BeginDate.ToStdString(false, '.'))
              .SetAttrValue("lkm"          , item.KmBegin)
              .SetAttrValue("lon"          , (item.Position != null) ? item.Position.Longitude.ToString().Replace(',', '.') : null)
              .SetAttrValue("lat"          , (item.Position != null) ? item.Position.Latitude .ToString().Replace(',', '.') : null)
              );
            }

          // Returning the root's OuterXml leaves the XML declaration out of the string.
          return xmlDoc.DocumentElement.OuterXml;
          }
        }
      catch (Exception ex)
        {
        // In the since-last-request branch DateTimeRangeSelection is null, and that is what gets
        // passed.
        if (activityReportSel != null) FormatExceptionError(ex, activityReportSel.DateTimeRangeSelection);
        else                           FormatExceptionError(ex);
        }

      return null;
      }

    #endregion

    #region "GetReports" Members

    /// <summary>
    /// Loads detailed activity reports modified since AStartDate into reportList and returns the
    /// count. Returns -1 after an exception, so -1 is distinct from an empty 0.
    /// </summary>
    public int GetReports(DateTime AStartDate)
      {
      errorMessage    = String.Empty;
      warningMessage  = String.Empty;
      reportList.Clear();
      reportEnum      = null;

      DateTime?      startDate     = null;
      DateTime?      stopDate      = null;
      DateTime?      modifiedSince = null;
      // lastDT is a field. It is reset here and updated only when a response carries a
      // SynchronizedUntilDate.
      lastDT                       = DateTime.MinValue;
      TorsafenWebSerwice.ActivityReportSelectionDetail_V5  activityReportSel = null;
      try
        {
        // Activities comes from the IS_ActivityList field, so it decides which activities are
        // queried. Paths are returned as detail info with data types, question information and
        // treatment codes.
        activityReportSel = new TorsafenWebSerwice.ActivityReportSelectionDetail_V5()
          {
          IncludeCodriver       = false,
          IncludeInfoFields     = false,
          IncludeRegistrations  = true,
          IncludeRemarks        = false,
          PathInfoReturnType    = enumPathInfoReturnType.DETAIL_INFO,
          PathInfoDetailSelection = new ActivityReportPathDetailSelection()
            {
            IncludeAnomalyCodes       = false,
            IncludeCompensationCodes  = false,
            IncludeCostCodes          = false,
            IncludeExtraInfoCodes     = false,
            IncludePalletCodes        = false,
            IncludeDataTypes          = true,
            IncludeQuestionInformation= true,
            IncludeTreatmentCodes     = true,
            },
          Activities  = IS_ActivityList
          };

        if (AStartDate > cDate2000)
          {
          // A start not after cDate2000 leaves modifiedSince null.
          modifiedSince = AStartDate;
          }


        // stopTm gives a 60-second budget, which is checked only between requests, so one slow
        // request can overrun it.
        DateTime  startTm = DateTime.Now, stopTm = startTm.AddSeconds(60);
        // startDate records modifiedSince before each request, because GetActivityReportDetail
        // receives modifiedSince by ref.
        startDate = modifiedSince;
       
        TorsafenWebSerwice.GetActivityReportDetailResult_V12    result = GetActivityReportDetail(ref activityReportSel, ref modifiedSince, "GetReports[1]");
        while (result != null)
          {
          errorMessage    = this.FormatError    (result.Errors);
          warningMessage  = this.FormatWarning  (result.Warnings);

          // stopDate is the service's synchronized-until date for this response; it is null when
          // the info is missing.
          stopDate = result.SynchronizedUntilInfo?.SynchronizedUntilDate;

          if (result.ActivityReportDetailItems != null && result.ActivityReportDetailItems.Length > 0)
            {
            foreach (TorsafenWebSerwice.ActivityReportDetailItem_V11 item in result.ActivityReportDetailItems)
              {
              reportList.Add(item);

              // Debug keys match an item ID or an activity. Example: ID 123, version 7, activity
              // 45 is saved if debugReports contains "123", "7.45", "7." or ".45".
              if      (debugReports.Contains(String.Format("{0}", item.ID))) SaveDebugXml(item, startDate, stopDate);
              else if (item.Activity != null)
                {
                if (debugReports.Contains(String.Format("{0}.{1}", item.Activity.InstructionSetVersion, item.Activity.ID)) ||
                    debugReports.Contains(String.Format("{0}."   , item.Activity.InstructionSetVersion))                   ||
                    debugReports.Contains(String.Format(".{0}"   , item.Activity.ID)))                                     SaveDebugXml(item, startDate, stopDate);
                }
              }
            }

          // Without a synchronized-until date the loop stops and lastDT keeps its previous value.
          if (result.SynchronizedUntilInfo == null || result.SynchronizedUntilInfo.SynchronizedUntilDate == null) break;
          if (stopDate.HasValue) lastDT = stopDate.Value;

          // More pages are requested only while items keep arriving, the time budget holds, and
          // iPollReports_MinCount is not reached.
          if (result.ActivityReportDetailItems == null || result.ActivityReportDetailItems.Length <= 0 ||
                                   DateTime.Now > stopTm ||      reportList    .Count >= iPollReports_MinCount) break;
          
          startDate = modifiedSince;
          result = GetActivityReportDetail(ref activityReportSel, ref modifiedSince, "GetReports[2]");
          }


        // A null first response still reaches this point, producing an empty list and a count of
        // 0.
        reportList.Sort(Compare);
        reportEnum = reportList.GetEnumerator();
        reportEnum.Reset();
        return reportList.Count;
        }
      catch (Exception ex)
        {
        FormatExceptionError(ex);
        }
      return -1;
      }
    public bool IsNextReport()
      {
      // reportEnum is passed by ref to the shared helper, as in the other IsNext methods.
      return IsNextEnumList(ref reportEnum);
      }
    public String GetNextReport()
      {
      errorMessage    =  String.Empty;
      warningMessage  =  String.Empty;
      try
        {
        // Reads Current without advancing, so IsNextReport must come first; any failure returns an
        // empty string with errorMessage set.
        return ToXmlNode((TorsafenWebSerwice.ActivityReportDetailItem_V11) reportEnum.Current);
        }
      catch (Exception ex)
        {
        FormatExceptionError(ex);
        }
      return String.Empty;
      }

    #endregion

    #region "GetTachoData" Members

    /// <summary>
    /// Loads tacho service-time details into tachoList and returns the count, or -1 after an
    /// exception.
    /// </summary>
    public int GetTachoData(DateTime AStartDate)
      {
      errorMessage    = String.Empty;
      warningMessage  = String.Empty;
      tachoList.Clear();
      tachoEnum       = null;

      TorsafenWebSerwice.ServiceTimesSelection_V4  serviceTimesSel = null;
      try
        {
        serviceTimesSel                                                   = new TorsafenWebSerwice.ServiceTimesSelection_V4();
        // Original data is requested, and inactive data is included.
        serviceTimesSel.DataKind                          = enumDataKind.ORIGINAL;
        serviceTimesSel.IncludeInactiveData               = true;
        if (AStartDate > cDate2000)
          {
          serviceTimesSel.DateTimeRangeSelection          = new TorsafenWebSerwice.PeriodSelectionWithDateType
                                                            {
                                                            DateTypeSelection = enumDateTypeSelection.MODIFIED,
                                                            StartDate         = AStartDate,
                                                            EndDate           = AStartDate.AddHours(iGetTachoData_DeltaHours)
                                                            };
          // A window that would reach the current time is made open-ended, which also ends the
          // loop after that call.
          if (AStartDate.AddHours(iGetTachoData_DeltaHours) >= DateTime.Now)
            serviceTimesSel.DateTimeRangeSelection.EndDate= null;
          TorsafenWebSerwice.GetServiceTimesTachoDetailResult_V5   tachoResult = Local_Get_ServiceTimesTachoDetail_V5(serviceTimesSel);
          while (tachoResult != null)
            {
            errorMessage    = FormatError   (tachoResult.Errors);
            warningMessage  = FormatWarning (tachoResult.Warnings);
            if (tachoResult.ServiceTimes != null && tachoResult.ServiceTimes.Length > 0)
              {
              foreach (ServiceTimeTachoDetail_V5 item in tachoResult.ServiceTimes) tachoList.Add(item);
              }
            // The loop stops on an open window, on a non-empty response bringing the total to
            // iGetTachoData_MinCount, or when the start is within max(StopHours, DeltaHours) of
            // now.
            if (serviceTimesSel.DateTimeRangeSelection.EndDate == null ||
                tachoResult.ServiceTimes               != null && tachoResult.ServiceTimes.Length > 0 && tachoList.Count >= iGetTachoData_MinCount ||
                AStartDate.AddHours(Utils.Max(iGetTachoData_StopHours, iGetTachoData_DeltaHours)) >= DateTime.Now) break;

            // Unlike GetActivityPTO, each window starts exactly where the previous one ended, and
            // items are added without deduplication.
            AStartDate                                              = AStartDate.AddHours   (iGetTachoData_DeltaHours);
            serviceTimesSel.DateTimeRangeSelection.StartDate        = AStartDate;
            serviceTimesSel.DateTimeRangeSelection.EndDate          = AStartDate.AddHours   (iGetTachoData_DeltaHours);
            if (AStartDate.AddHours(iGetTachoData_DeltaHours) >= DateTime.Now)
              serviceTimesSel.DateTimeRangeSelection.EndDate        = null;
            tachoResult                                             = Local_Get_ServiceTimesTachoDetail_V5(serviceTimesSel);
            }
          }
        else
          {
          // This branch makes a single request for changes since the last request, with no paging.
          serviceTimesSel.DateTimeSelection = new TorsafenWebSerwice.DateTimeSelection()
                                              {
                                              DateTimeType = enumSelectionDateTimeType.GET_MODIFIED_SINCE_LAST_REQUEST
                                              };
          TorsafenWebSerwice.GetServiceTimesTachoDetailResult_V5   tachoResult = Local_Get_ServiceTimesTachoDetail_V5(serviceTimesSel);
          errorMessage    = FormatError   (tachoResult.Errors);
          warningMessage  = FormatWarning (tachoResult.Warnings);
          if (tachoResult.ServiceTimes != null && tachoResult.ServiceTimes.Length > 0)
            {
            foreach (TorsafenWebSerwice.ServiceTimeTachoDetail_V5 item in tachoResult.ServiceTimes) tachoList.Add(item);
            }
          }


        // Sorting happens before the enumerator is taken, so IsNextTachoData walks the items in
        // Compare order.
        tachoList.Sort(Compare);
        tachoEnum   = tachoList.GetEnumerator();
        tachoEnum.Reset();
        return tachoList.Count;
        }
      catch (Exception ex)
        {
        if (serviceTimesSel != null) FormatExceptionError(ex, serviceTimesSel.DateTimeRangeSelection);
        else                         FormatExceptionError(ex);
        }
      return -1;
      }
    public bool IsNextTachoData()
      {
      // tachoEnum is passed by ref to the shared helper.
      return IsNextEnumList(ref tachoEnum);
      }
    public String GetNextTachoData()
      {
      errorMessage    =  String.Empty;
      warningMessage  =  String.Empty;
      try
        {
        // Reads Current without advancing, and formats it with ToXmlDoc rather than ToXmlNode as
        // the report and instruction readers do.
        return ToXmlDoc((TorsafenWebSerwice.ServiceTimeTachoDetail_V5) tachoEnum.Current);
        }
      catch (Exception ex)
        {
        FormatExceptionError(ex);
        }
      return String.Empty;
      }

    #endregion
    }
  }
