/*
 * Copies model objects field by field through overloaded AssignFrom extension methods and always
 * returns the target it was called on. A null target is returned unchanged, and a null source is
 * usually replaced by a shared default-constructed instance. Nested objects and lists are handled
 * by calling the matching overload, either on the target's existing member or on a freshly
 * constructed object for each list item. The TachoData overload does more than copy: it first
 * builds a continuous timeline of raw tacho records between Begin and End, filling holes with
 * virtual rest items. It then snaps that timeline to a whole-minute grid anchored at Begin, giving
 * each split minute to the activity with the most seconds in it.
 */
using System;
using System.Collections.Generic;
using dalteza.models;
using dalteza.models.activities;
using dalteza.models.algorithm;

using dalteza.models.simulation;
using dalteza.models.statistics;
using dalteza.models.tacho;
using DailyRest = dalteza.models.statistics.DailyRest;
using RestItemInfo = dalteza.models.statistics.RestItemInfo;

namespace dalteza.extensions
{
  /// <summary>
  /// Every overload checks the target for null first, so a nested call on a target member that is
  /// null returns without copying anything and throws nothing.
  /// </summary>
  public static class ExtensionsAssignFromType
  {
    /// <summary>
    /// These shared defaults stand in for a null source. Every null-source call reads the same
    /// instance, so a change to one would alter every later copy made from a null source.
    /// </summary>
    private static readonly TachoDataItem EmptyTachoDataItem = new TachoDataItem();
    private static readonly TachoRawData EmptyTachoRawData = new TachoRawData();
    private static readonly TachoRawDataItem EmptyTachoRawDataItem = new TachoRawDataItem();

    /// <summary>
    /// Rebuilds Items from scratch. The first pass fills newList with a gap-free sequence of
    /// records; the second pass aligns those records to minutes and appends or merges them into
    /// element.Items.
    /// </summary>
    public static TachoData AssignFrom(this TachoData element, TachoRawData source)
    {
      if (element == null)
      {
        return null;
      }

      if (source == null)
      {
        source = EmptyTachoRawData;
      }

      // Items is emptied before rebuilding. The rebuilt list holds the TachoDataItem objects from
      // newList themselves, not copies of them.
      element.Items.Clear();
      element.DriverId = source.DriverId;
      element.CalculateDt = source.End;


      // lp numbers the records in newList. The second pass renumbers each record appended to
      // element.Items with its 1-based position there.
      var lp = 0;
      //Create + Add activity
      var rest = new TachoDataItem
      {
        Lp = ++lp,
        Mode = TachoActivityMode.rest,
        Start = source.Begin,
        Stop = source.Begin,
        IsVirtual = true
      };

      // The starting record is a zero-length virtual rest at Begin. Throughout the loop, rest is
      // always the last item of newList and is either extended or replaced by a new last item.
      var newList = new List<TachoDataItem> {rest};

      // Holds the mode of the record just left when Check_038 returned false at a contiguous mode
      // change. A gap, or Check_038 returning true, resets it to none.
      var uniqueActivityMode = TachoActivityMode.none;
      foreach (var originalTachoActivity in source.Items)
      {
        // Items starting before Begin are clipped, and the raw item itself is modified. Example:
        // Begin 08:00:00 and an item at 07:58:00 with Sec 300 give dt1 = -120, so Dt becomes
        // 08:00:00 and Sec becomes 180.
        var dt1 = (int) (originalTachoActivity.Dt - rest.Start).TotalSeconds;
        if (originalTachoActivity.Dt < rest.Start)
        {
          originalTachoActivity.Dt = rest.Start;
          originalTachoActivity.Sec += dt1;
        }

        // Items whose Sec is zero or less are ignored, including those left wholly before Begin
        // after clipping. Sec is used only for this test; the record's end comes from the raw
        // Stop.
        if (originalTachoActivity.Sec > 0)
        {
          // On an overlap, the current record is cut back to the new item's start. As a result dt1
          // below is never negative, and only the zero and positive branches can run.
          if (originalTachoActivity.Dt < rest.Stop)
          {
            rest.Stop = originalTachoActivity.Dt;
          }

          dt1 = (int) (originalTachoActivity.Dt - rest.Stop).TotalSeconds;
          // The item starts exactly where the current record ends. A zero-length current record,
          // such as the initial rest when the first item starts at Begin, is overwritten in place.
          // The raw overload does not copy Lp, so that record keeps its number.
          if (dt1 == 0)
          {
            //ten sam czas rozpoczęcia
            if (rest.Start == rest.Stop)
            {
              //pierwszy element
              rest.AssignFrom(originalTachoActivity);
            }
            else
              //ten sam rodzaj aktywności
              if (rest.Mode == originalTachoActivity.Mode && rest.IsVirtual == originalTachoActivity.IsVirtual &&
                  rest.VehicleId == originalTachoActivity.VehicleId)
              {
                // A contiguous item of the same mode, virtual flag and vehicle only lengthens the
                // current record.
                rest.Stop = originalTachoActivity.Stop;
              }
              else
              {
                //jesteśmy w innym rodzaju aktywności
                //czy jest to już krótki odpoczynek i można to liczyć jako odpoczynek?
                if (rest.Check_038(uniqueActivityMode, originalTachoActivity.Mode))
                {
                  // A true result clears the remembered mode. Otherwise the mode of the record
                  // being left is remembered for the next Check_038 call.
                  uniqueActivityMode = TachoActivityMode.none;
                }
                else
                {
                  uniqueActivityMode = rest.Mode;
                }


                // This repeats the earlier same-kind test: it is true only when Check_038 has just
                // turned the item into the record's mode, which then joins it; otherwise a new
                // item is started.
                if (rest.Mode == originalTachoActivity.Mode && rest.IsVirtual == originalTachoActivity.IsVirtual
                                                            && rest.VehicleId == originalTachoActivity.VehicleId)
                {
                  rest.Stop = originalTachoActivity.Stop;
                }
                else
                {
                  // Lp is set after AssignFrom because the raw overload leaves Lp untouched.
                  rest = new TachoDataItem();
                  rest.AssignFrom(originalTachoActivity);
                  rest.Lp = ++lp;
                  newList.Add(rest);
                }
              }
          }
          else if (dt1 > 0)
          {
            // There is a gap between the current record's end and the item's start.
            uniqueActivityMode = TachoActivityMode.none;
            //mamy lukę
            if (rest.Mode == TachoActivityMode.rest && rest.IsVirtual)
            {
              //istniejącą aktywność przedłużamy jako przerwę
              rest.Stop = originalTachoActivity.Dt;
            }
            else
            {
              //dodajemy odpoczynek
              rest = new TachoDataItem
              {
                Lp = ++lp,
                VehicleId = rest.VehicleId,
                Mode = TachoActivityMode.rest,
                Start = rest.Stop,
                Stop = originalTachoActivity.Dt,
                IsVirtual = true
              };
              // The filler rest spans the gap and inherits the vehicle of the record it follows.
              newList.Add(rest);
            }

            // After a gap the item always starts its own record, even when it matches the mode of
            // the record before the gap.
            rest = new TachoDataItem();
            rest.AssignFrom(originalTachoActivity);
            rest.Lp = ++lp;
            newList.Add(rest);
          }
        }
      }


      // newList is never empty because it starts with the initial rest. With no usable items, that
      // rest runs Begin..Begin and is extended to End when End is at least a minute later.
      rest = newList[newList.Count - 1];
      // A final record running past End is clipped. A tail shorter than one minute is left without
      // a filler.
      if (rest.Stop > source.End)
      {
        rest.Stop = source.End;
      }
      else if ((source.End - rest.Stop).TotalMinutes >= 1)
      {
        if (rest.Mode == TachoActivityMode.rest && rest.IsVirtual)
        {
          rest.Stop = source.End;
        }
        else
        {
          // The final record is a real activity, so a separate virtual rest covers the tail up to
          // End.
          newList.Add(new TachoDataItem
          {
            Lp = ++lp,
            VehicleId = rest.VehicleId,
            Mode = TachoActivityMode.rest,
            Start = rest.Stop,
            Stop = source.End,
            IsVirtual = true
          });
        }
      }

      // minuteNext is the next unassigned minute boundary. It starts at Begin and only ever
      // advances by whole minutes, so the grid follows Begin rather than the clock's own minutes.
      DateTime minuteNext = source.Begin;
      // dtVirtualToAdd is the pending one-minute item for the minute starting at minuteNext.
      // dtVirtualSeconds is the largest share of that minute seen so far.
      int dtVirtualSeconds = 0;
      TachoDataItem dtVirtualToAdd = null;
      foreach (var list in newList)
      {
        int seconds = list.Seconds;
        // Example: minuteNext 08:00:00 and an item starting 08:00:20 lasting 200 s. Front = (60 -
        // 20) % 60 = 40, back = (200 - 40) % 60 = 40, and middle = 120. The item keeps
        // 08:01–08:03, while its 40 s pieces compete for 08:00 and 08:03.
        int periodFront = (60 - (int) (list.Start - minuteNext).TotalSeconds % 60) % 60;
        int periodBack = (seconds - periodFront) % 60;
        // The item ends inside its first minute. Example: start offset 20 and 15 s long give front
        // 40 and back -25, which become front 15 and back 0. The whole item then only competes for
        // that one minute.
        if (periodBack < 0)
        {
          periodFront = periodFront + periodBack;
          periodBack = 0;
        }

        // The middle is always a whole number of minutes, because the front and back remainders
        // have been taken off.
        int periodMiddle = seconds - periodFront - periodBack;
        // A front piece competes for the pending minute. If no minute is pending yet, this item
        // opens it with its own mode.
        if (periodFront > 0)
        {
          if (dtVirtualToAdd == null)
          {
            dtVirtualSeconds = periodFront;
            dtVirtualToAdd = new TachoDataItem
            {
              Lp = -1,
              VehicleId = list.VehicleId,
              Mode = list.Mode,
              Start = minuteNext,
              Stop = minuteNext.AddMinutes(1),
              IsVirtual = true
            };
          }
          else if (dtVirtualSeconds <= periodFront)
          {
            // A later piece wins the minute when it is at least as long as the current best, so
            // ties go to the later item. A shorter piece leaves the pending minute unchanged.
            dtVirtualSeconds = periodFront;
            dtVirtualToAdd.VehicleId = list.VehicleId;
            dtVirtualToAdd.Mode = list.Mode;
          }
        }

        // The item extends past the contested minute, so that minute is settled now.
        if (periodMiddle > 0 || periodBack > 0)
        {
          if (dtVirtualToAdd != null)
          {
            // The settled minute is consumed, so the middle part starts one minute later.
            minuteNext = dtVirtualToAdd.Stop;

            var lastElement = element.Items.Count > 0 ? element.Items[element.Items.Count - 1] : null;
            // The item is appended unless Check_merge, given the last and second-to-last items,
            // returns true. In that case the item is not added, and Lp reflects its position only
            // when it is appended.
            if (lastElement == null || !lastElement.Check_merge(dtVirtualToAdd,
                  element.Items.Count > 1 ? element.Items[element.Items.Count - 2] : null))
            {
              element.Items.Add(dtVirtualToAdd);
              dtVirtualToAdd.Lp = element.Items.Count;
            }

            dtVirtualSeconds = 0;
            dtVirtualToAdd = null;
          }
        }

        if (periodMiddle > 0)
        {
          // The record's own times are rewritten to the aligned range. In the example above it
          // becomes 08:01:00–08:03:00.
          list.Start = minuteNext;
          list.Stop = minuteNext.AddSeconds(periodMiddle);
          minuteNext = list.Stop;
          
          var lastElement = element.Items.Count > 0 ? element.Items[element.Items.Count - 1] : null;
          if (lastElement == null || !lastElement.Check_merge(list,
                element.Items.Count > 1 ? element.Items[element.Items.Count - 2] : null))
          {
            element.Items.Add(list);
            list.Lp = element.Items.Count;
          }
        }


        // A back piece always opens a fresh pending minute, because any earlier one was settled
        // above whenever back is positive.
        if (periodBack > 0)
        {
          dtVirtualSeconds = periodBack;
          dtVirtualToAdd = new TachoDataItem
          {
            Lp = -1,
            VehicleId = list.VehicleId,
            Mode = list.Mode,
            Start = minuteNext,
            Stop = minuteNext.AddMinutes(1),
            IsVirtual = true
          };
        }

      }

      // Only newList's references are dropped. Records already placed in element.Items stay there.
      newList.Clear(); //zwalnianie pamięci
      return element;
    }

    /// <summary>
    /// Copies every field, including Id and Lp. A null source yields the default values of the
    /// shared empty item.
    /// </summary>
    public static TachoDataItem AssignFrom(this TachoDataItem element, TachoDataItem source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyTachoDataItem;
        }

        element.Id = source.Id;
        element.Lp = source.Lp;
        element.VehicleId = source.VehicleId;
        element.Mode = source.Mode;
        element.Start = source.Start; 
        element.Stop = source.Stop;
        element.IsTeam = source.IsTeam;
        element.IsFerry = source.IsFerry;
        element.IsForeign = source.IsForeign;
        element.IsVirtual = source.IsVirtual;
      }

      return element;
    }

    /// <summary>
    /// Start is taken from the raw Dt. Lp and Sec are not copied, so callers set Lp themselves.
    /// </summary>
    public static TachoDataItem AssignFrom(this TachoDataItem element, TachoRawDataItem source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyTachoRawDataItem;
        }

        element.Id = source.Id;
        element.VehicleId = source.VehicleId;
        element.Mode = source.Mode;
        element.Start = source.Dt;
        element.Stop = source.Stop;
        element.IsTeam = source.IsTeam;
        element.IsFerry = source.IsFerry;
        element.IsForeign = source.IsForeign;
        element.IsVirtual = source.IsVirtual;
      }

      return element;
    }

    /// <summary>
    /// Both lists are deep-copied into the target's existing list objects. If one of those lists is
    /// null on the target, that copy does nothing.
    /// </summary>
    public static DailyRest AssignFrom(this DailyRest element, DailyRest source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyDailyRest;
        }

        element.Used = source.Used;
        element.Left = source.Left;
        element.Min = source.Min;
        element.Last = source.Last;
        element.Next = source.Next;
        element.Is3h = source.Is3h;
        element.IsCrew = source.IsCrew;
        element.LastItems.AssignFrom(source.LastItems);
        element.Items.AssignFrom(source.Items);
      }

      return element;
    }

    /// <summary>
    /// Copies only Used, Left and Max; Drive4h30, DriveOneWeek, DriveTwoWeeks and Rest9h below
    /// follow the same three-field pattern.
    /// </summary>
    public static Drive10h AssignFrom(this Drive10h element, Drive10h source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyDrive10h;
        }

        element.Used = source.Used;
        element.Left = source.Left;
        element.Max = source.Max;
      }

      return element;
    }

    public static Drive4h30 AssignFrom(this Drive4h30 element, Drive4h30 source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyDrive4h30;
        }

        element.Used = source.Used;
        element.Left = source.Left;
        element.Max = source.Max;
      }

      return element;
    }

    /// <summary>
    /// Same as the drive limits above, plus the IsDrive10 flag.
    /// </summary>
    public static DriveDay AssignFrom(this DriveDay element, DriveDay source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyDriveDay;
        }

        element.Used = source.Used;
        element.Left = source.Left;
        element.Max = source.Max;
        element.IsDrive10 = source.IsDrive10;
      }

      return element;
    }

    public static DriveOneWeek AssignFrom(this DriveOneWeek element, DriveOneWeek source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyDriveOneWeek;
        }

        element.Used = source.Used;
        element.Left = source.Left;
        element.Max = source.Max;
      }

      return element;
    }

    public static DriveTwoWeeks AssignFrom(this DriveTwoWeeks element, DriveTwoWeeks source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyDriveTwoWeeks;
        }

        element.Used = source.Used;
        element.Left = source.Left;
        element.Max = source.Max;
      }

      return element;
    }

    /// <summary>
    /// Only Used is copied; WorkDay below does the same.
    /// </summary>
    public static DutyDay AssignFrom(this DutyDay element, DutyDay source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyDutyDay;
        }

        element.Used = source.Used;
      }

      return element;
    }

    /// <summary>
    /// Only Dt is copied; StartOfDay and StartOfWeek below do the same.
    /// </summary>
    public static LastActivity AssignFrom(this LastActivity element, LastActivity source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyLastActivity;
        }

        element.Dt = source.Dt;
      }

      return element;
    }

    /// <summary>
    /// Copies Dt, Status and Time.
    /// </summary>
    public static LastTacho AssignFrom(this LastTacho element, LastTacho source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyLastTacho;
        }

        element.Dt = source.Dt;
        element.Status = source.Status;
        element.Time = source.Time;
      }

      return element;
    }

    /// <summary>
    /// The target is emptied and refilled with new RestItemInfo copies, so the two lists never
    /// share item objects. A null source leaves the target empty.
    /// </summary>
    public static List<RestItemInfo> AssignFrom(this List<RestItemInfo> element, List<RestItemInfo> source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyRestItemInfoList;
        }

        element.Clear();

        if (source.Count > 0)
        {
          foreach (var list in source)
          {
            element.Add(new RestItemInfo().AssignFrom(list));
          }
        }
      }

      return element;
    }

    /// <summary>
    /// The timing fields are copied directly. CalculateData is copied into the target's existing
    /// CalculateData object, which is not replaced.
    /// </summary>
    public static Response AssignFrom(this Response element, Response source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyResponse;
        }

        element._timeReadXML = source._timeReadXML;
        element._timeCreateDailyRestList = source._timeCreateDailyRestList;
        element._timeCreateWeeklyRestSolutionList = source._timeCreateWeeklyRestSolutionList;
        element._timeCreateDailyDrivingPeriodList = source._timeCreateDailyDrivingPeriodList;
        element._timeCreateResponse = source._timeCreateResponse;
        element.CalculateData.AssignFrom(source.CalculateData);        
      }

      return element;
    }

    public static Rest9h AssignFrom(this Rest9h element, Rest9h source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyRest9h;
        }

        element.Used = source.Used;
        element.Left = source.Left;
        element.Max = source.Max;
      }

      return element;
    }

    /// <summary>
    /// Copies ItemType, Time and Dt.
    /// </summary>
    public static RestItemInfo AssignFrom(this RestItemInfo element, RestItemInfo source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyRestItemInfo;
        }

        element.ItemType = source.ItemType;
        element.Time = source.Time;
        element.Dt = source.Dt;
      }

      return element;
    }

    public static StartOfDay AssignFrom(this StartOfDay element, StartOfDay source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyStartOfDay;
        }

        element.Dt = source.Dt;
      }

      return element;
    }

    public static StartOfWeek AssignFrom(this StartOfWeek element, StartOfWeek source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyStartOfWeek;
        }

        element.Dt = source.Dt;
      }

      return element;
    }

    /// <summary>
    /// Scalars are copied directly. Each nested member is copied into the target's own instance, so
    /// the target's member objects are reused, never swapped for the source's.
    /// </summary>
    public static Statistics AssignFrom(this Statistics element, Statistics source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyStatistics;
        }

        element.DriverId = source.DriverId;
        element.CalculateDt = source.CalculateDt;
        element.Error = source.Error;
        element.StartOfWeek.AssignFrom(source.StartOfWeek);
        element.StartOfDay.AssignFrom(source.StartOfDay);
        element.LastActivity.AssignFrom(source.LastActivity);
        element.LastTacho.AssignFrom(source.LastTacho);
        element.Drive10h.AssignFrom(source.Drive10h);
        element.Rest9h.AssignFrom(source.Rest9h);
        element.WorkDay.AssignFrom(source.WorkDay);
        element.DutyDay.AssignFrom(source.DutyDay);
        element.Drive4h30.AssignFrom(source.Drive4h30);
        element.DriveDay.AssignFrom(source.DriveDay);
        element.DriveOneWeek.AssignFrom(source.DriveOneWeek);
        element.DriveTwoWeeks.AssignFrom(source.DriveTwoWeeks);
        element.DailyRest.AssignFrom(source.DailyRest);
        element.WeeklyRest.AssignFrom(source.WeeklyRest);
        // UnclaimedCompensations has no shared default. A null source here simply clears the
        // target's list.
        element.UnclaimedCompensations.AssignFrom(source.UnclaimedCompensations);
      }

      return element;
    }

    /// <summary>
    /// Copies Lp, Time, DueDate and RestStart.
    /// </summary>
    public static UnclaimedCompensation AssignFrom(this UnclaimedCompensation element, UnclaimedCompensation source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyUnclaimedCompensation;
        }

        element.Lp = source.Lp;
        element.Time = source.Time;
        element.DueDate = source.DueDate;
        element.RestStart = source.RestStart;
      }

      return element;
    }

    /// <summary>
    /// This overload uses no empty default. The target's list is always cleared, and a null source
    /// leaves it empty.
    /// </summary>
    public static UnclaimedCompensations AssignFrom(this UnclaimedCompensations element, UnclaimedCompensations source)
    {
      if (element != null)
      {
        element.CompensationLists.Clear();

        if (source != null)
        {
          foreach (var list in source.CompensationLists)
          {
            element.CompensationLists.Add(new UnclaimedCompensation().AssignFrom(list));
          }
        }
      }

      return element;
    }

    public static WeeklyRest AssignFrom(this WeeklyRest element, WeeklyRest source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyWeeklyRest;
        }

        element.Used = source.Used;
        element.Left = source.Left;
        element.Min = source.Min;
        element.Last = source.Last;
        element.Last45hStart = source.Last45hStart;
        element.Last45hStop = source.Last45hStop;
        element.LastUsed = source.LastUsed;
        element.Shortened = source.Shortened;
        element.TimeToNext = source.TimeToNext;
        element.Next = source.Next;
        element.LastItems.AssignFrom(source.LastItems);
        element.Items.AssignFrom(source.Items);
      }

      return element;
    }

    public static WorkDay AssignFrom(this WorkDay element, WorkDay source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyWorkDay;
        }

        element.Used = source.Used;
      }

      return element;
    }

    /// <summary>
    /// Static fields are initialised in textual order before any static method of the class runs.
    /// Declaring these after the methods that use them is therefore fine.
    /// </summary>
    private static readonly DailyRest EmptyDailyRest = new DailyRest();
    private static readonly Drive10h EmptyDrive10h = new Drive10h();
    private static readonly Drive4h30 EmptyDrive4h30 = new Drive4h30();
    private static readonly DriveDay EmptyDriveDay = new DriveDay();
    private static readonly DriveOneWeek EmptyDriveOneWeek = new DriveOneWeek();
    private static readonly DriveTwoWeeks EmptyDriveTwoWeeks = new DriveTwoWeeks();
    private static readonly DutyDay EmptyDutyDay = new DutyDay();
    private static readonly LastActivity EmptyLastActivity = new LastActivity();
    private static readonly LastTacho EmptyLastTacho = new LastTacho();
    private static readonly Response EmptyResponse = new Response();
    private static readonly Rest9h EmptyRest9h = new Rest9h();
    private static readonly RestItemInfo EmptyRestItemInfo = new RestItemInfo();
    private static readonly List<RestItemInfo> EmptyRestItemInfoList = new List<RestItemInfo>();
    private static readonly StartOfDay EmptyStartOfDay = new StartOfDay();
    private static readonly StartOfWeek EmptyStartOfWeek = new StartOfWeek();
    private static readonly Statistics EmptyStatistics = new Statistics();
    private static readonly UnclaimedCompensation EmptyUnclaimedCompensation = new UnclaimedCompensation();
    private static readonly WeeklyRest EmptyWeeklyRest = new WeeklyRest();
    private static readonly WorkDay EmptyWorkDay = new WorkDay();

    /// <summary>
    /// Activity is read before the null substitution, so a null source gives a null Activity rather
    /// than the default's.
    /// </summary>
    public static ActivityWeeklyRest AssignFrom(this ActivityWeeklyRest element, ActivityWeeklyRest source)
    {
      if (element != null)
      {
        element.Activity = source?.Activity;
        if (source == null)
        {
          source = EmptyActivityWeeklyRest;
        }

        element.Type = source.Type;
        element.RestMinutes = source.RestMinutes;
        element.CompensationAnotherRests = source.CompensationAnotherRests;
        element.CompensationForeignRests = source.CompensationForeignRests;

        // The target's RequiredCompensation must not be null, or this line throws. The
        // Compensation reference is shared with the source, not copied, and becomes null when the
        // source has no RequiredCompensation.
        element.RequiredCompensation.Compensation = source?.RequiredCompensation?.Compensation;
      }

      return element;
    }

    /// <summary>
    /// Copies all six compensation fields, including ClaimedByActivityId.
    /// </summary>
    public static Compensation AssignFrom(this Compensation element, Compensation source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyCompensation;
        }

        element.ActivityId = source.ActivityId;
        element.RestType = source.RestType;
        element.RestStop = source.RestStop;
        element.Minutes = source.Minutes;
        element.Deadline = source.Deadline;
        element.ClaimedByActivityId = source.ClaimedByActivityId;
      }

      return element;
    }

    /// <summary>
    /// Weeks, Violations and Compensations are appended without clearing, so items add to whatever
    /// the target already holds.
    /// </summary>
    public static GlobalSolution AssignFrom(this GlobalSolution element, GlobalSolution source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyGlobalSolution;
        }

        element.NumberOfReducedRests = source.NumberOfReducedRests;
        element.NumberOfRegularRests = source.NumberOfRegularRests;
        element.Amount = source.Amount;
        element.CurrentSolutionTwoWeeks = source.CurrentSolutionTwoWeeks;
        element.CurrentSolutionTwoRestsInTwoWeeks = source.CurrentSolutionTwoRestsInTwoWeeks;
        element.CurrentSolutionOneRestInTwoWeeks = source.CurrentSolutionOneRestInTwoWeeks;
        element.CurrentSolutionPeriodBetweenRests1 = source.CurrentSolutionPeriodBetweenRests1;
        element.CurrentSolutionPeriodBetweenRests2 = source.CurrentSolutionPeriodBetweenRests2;

        // When the source has no exception, the target keeps its current TwoWeeklyRestException.
        if (source.TwoWeeklyRestException != null)
        {
          element.TwoWeeklyRestException = new TwoWeeklyRestException().AssignFrom(source.TwoWeeklyRestException);
        }

        foreach (var param in source.Weeks)
        {
          // Each week is copied with inPartialSolution set to false.
          element.Weeks.Add(new Solution().AssignFrom(param, false));
        }

        foreach (var param in source.Violations)
        {
          element.Violations.Add(new Violation().AssignFrom(param));
        }

        foreach (var param in source.Compensations)
        {
          element.Compensations.Add(new Compensation().AssignFrom(param));
        }
      }

      return element;
    }

    /// <summary>
    /// Rests is replaced by a new list, so the target's previous list object is left untouched.
    /// Each rest is constructed with the inPartialSolution flag before its fields are copied.
    /// </summary>
    public static Solution AssignFrom(this Solution element, Solution source, bool inPartialSolution)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptySolution;
        }

        element.Index = source.Index;
        element.NumberOfRegularRests = source.NumberOfRegularRests;
        element.NumberOfReducedRests = source.NumberOfReducedRests;
        element.NumberOfReducedForeignRests = source.NumberOfReducedForeignRests;
        element.WeekStart = source.WeekStart;
        element.WeekStop = source.WeekStop;

        element.Rests = new List<ActivityWeeklyRest>();
        foreach (var param in source.Rests)
        {
          element.Rests.Add(new ActivityWeeklyRest(inPartialSolution).AssignFrom(param));
        }
      }

      return element;
    }

    public static TwoWeeklyRestException AssignFrom(this TwoWeeklyRestException element, TwoWeeklyRestException source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyTwoWeeklyRestException;
        }

        element.FirstWeek = source.FirstWeek;
        // Each of the three rests becomes a new object. A null source rest yields a copy of the
        // default with a null Activity.
        element.FirstShortRest = new ActivityWeeklyRest().AssignFrom(source.FirstShortRest);
        element.SecondShortRest = new ActivityWeeklyRest().AssignFrom(source.SecondShortRest);
        element.LongRestWithCompensation = new ActivityWeeklyRest().AssignFrom(source.LongRestWithCompensation);
      }


      return element;
    }

    /// <summary>
    /// Copies ActivityId, TariffId, Start, Stop and Amount.
    /// </summary>
    public static Violation AssignFrom(this Violation element, Violation source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyViolation;
        }

        element.ActivityId = source.ActivityId;
        element.TariffId = source.TariffId;
        element.Start = source.Start;
        element.Stop = source.Stop;
        element.Amount = source.Amount;
      }

      return element;
    }

    private static readonly ActivityWeeklyRest EmptyActivityWeeklyRest = new ActivityWeeklyRest();
    private static readonly Compensation EmptyCompensation = new Compensation();
    private static readonly GlobalSolution EmptyGlobalSolution = new GlobalSolution();
    private static readonly Solution EmptySolution = new Solution();
    private static readonly TwoWeeklyRestException EmptyTwoWeeklyRestException = new TwoWeeklyRestException();
    private static readonly Violation EmptyViolation = new Violation();

    /// <summary>
    /// Copies all ten simulation item fields, including both driver modes.
    /// </summary>
    public static SimulationItem AssignFrom(this SimulationItem element, SimulationItem source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptySimulationItem;
        }

        element.SolutionId = source.SolutionId;
        element.Time = source.Time;
        element.Info = source.Info;
        element.Dt = source.Dt;
        element.DtTask = source.DtTask;
        element.DtTaskMax = source.DtTaskMax;
        element.IsLock = source.IsLock;
        element.Mode = source.Mode;
        element.ModeDriver1 = source.ModeDriver1;
        element.ModeDriver2 = source.ModeDriver2;
      }

      return element;
    }

    /// <summary>
    /// Copies Type and Count.
    /// </summary>
    public static SimulationParamUseInfo AssignFrom(this SimulationParamUseInfo element, SimulationParamUseInfo source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptySimulationParamUseInfo;
        }

        element.Type = source.Type;
        element.Count = source.Count;
      }

      return element;
    }

    public static SimulationSolution AssignFrom(this SimulationSolution element, SimulationSolution source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptySimulationSolution;
        }

        element.Id = source.Id;

        // Violations and Parent are assigned by reference, so the copy shares them with the
        // source.
        element.Violations = source.Violations;
        element.ActiveDriver = source.ActiveDriver;

        element.Status = source.Status;
        element.Error = source.Error;
        element.Parent = source.Parent;

        element.DtBegin = source.DtBegin;
        element.MinutesDriveUsed = source.MinutesDriveUsed;
        element.MinutesCurrent = source.MinutesCurrent;

        element.DebugMode = source.DebugMode;
        element.SolutionHashValue = source.SolutionHashValue;

        // The driver statistics are deep-copied only when present in the source. Otherwise the
        // target keeps its own.
        if (source.Driver1 != null)
        {
          element.Driver1 = new Statistics().AssignFrom(source.Driver1);
        }

        if (source.Driver2 != null)
        {
          element.Driver2 = new Statistics().AssignFrom(source.Driver2);
        }

        // The target's lists are emptied before refilling, so they end up holding copies of the
        // source items only.
        element.Used.Clear();
        element.DailyDriveVariants.Clear();
        element.DailyRestVariants.Clear();
        element.JoinWaitWithRestVariants.Clear();
        element.RestOnStartVariants.Clear();
        element.WeeklyRestVariants.Clear();

        foreach (var param in source.Used)
        {
          element.Used.Add(new SimulationParamUseInfo().AssignFrom(param));
        }

        foreach (var param in source.DailyDriveVariants)
        {
          // The variant copies are built with SimulationParamType.None. The variant overloads copy
          // only Minutes, Next and UseInfo, so whatever that constructor argument sets is not
          // taken from the source.
          element.DailyDriveVariants.Add(new VariantDailyDrive(SimulationParamType.None).AssignFrom(param));
        }

        foreach (var param in source.DailyRestVariants)
        {
          element.DailyRestVariants.Add(new VariantDailyRest(SimulationParamType.None).AssignFrom(param));
        }

        foreach (var param in source.JoinWaitWithRestVariants)
        {
          element.JoinWaitWithRestVariants.Add(new VariantJoinWaitWithRest(SimulationParamType.None).AssignFrom(param));
        }

        foreach (var param in source.RestOnStartVariants)
        {
          element.RestOnStartVariants.Add(new VariantRestOnStart(SimulationParamType.None).AssignFrom(param));
        }

        foreach (var param in source.WeeklyRestVariants)
        {
          element.WeeklyRestVariants.Add(new VariantWeeklyRest(SimulationParamType.None).AssignFrom(param));
        }

        // Result is cleared first, like the variant lists above, so the copy holds only source items.
        element.Result.Clear();
        foreach (var param in source.Result)
        {
          element.Result.Add(new SimulationItem().AssignFrom(param));
        }
      }

      return element;
    }

    /// <summary>
    /// Copies Minutes and UseInfo.
    /// </summary>
    public static VariantDailyDrive AssignFrom(this VariantDailyDrive element, VariantDailyDrive source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyVariantDailyDrive;
        }

        element.Minutes = source.Minutes;
        element.UseInfo = source.UseInfo;
      }

      return element;
    }

    /// <summary>
    /// Copies Minutes, Next and UseInfo; VariantWeeklyRest below copies the same three.
    /// </summary>
    public static VariantDailyRest AssignFrom(this VariantDailyRest element, VariantDailyRest source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyVariantDailyRest;
        }

        element.Minutes = source.Minutes;
        element.Next = source.Next;
        element.UseInfo = source.UseInfo;
      }

      return element;
    }

    /// <summary>
    /// Copies only UseInfo; VariantRestOnStart below does the same.
    /// </summary>
    public static VariantJoinWaitWithRest AssignFrom(this VariantJoinWaitWithRest element,
      VariantJoinWaitWithRest source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyVariantJoinWaitWithRest;
        }

        element.UseInfo = source.UseInfo;
      }

      return element;
    }

    public static VariantRestOnStart AssignFrom(this VariantRestOnStart element, VariantRestOnStart source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyVariantRestOnStart;
        }

        element.UseInfo = source.UseInfo;
      }

      return element;
    }

    public static VariantWeeklyRest AssignFrom(this VariantWeeklyRest element, VariantWeeklyRest source)
    {
      if (element != null)
      {
        if (source == null)
        {
          source = EmptyVariantWeeklyRest;
        }

        element.Minutes = source.Minutes;
        element.Next = source.Next;
        element.UseInfo = source.UseInfo;
      }

      return element;
    }

    private static readonly SimulationItem EmptySimulationItem = new SimulationItem();

    private static readonly SimulationParamUseInfo EmptySimulationParamUseInfo = new SimulationParamUseInfo();

    private static readonly SimulationSolution EmptySimulationSolution = new SimulationSolution();

    /// <summary>
    /// The variant defaults are built with SimulationParamType.None because their constructors
    /// require a SimulationParamType.
    /// </summary>
    private static readonly VariantDailyDrive EmptyVariantDailyDrive =
      new VariantDailyDrive(SimulationParamType.None);

    private static readonly VariantDailyRest EmptyVariantDailyRest =
      new VariantDailyRest(SimulationParamType.None);

    private static readonly VariantJoinWaitWithRest EmptyVariantJoinWaitWithRest =
      new VariantJoinWaitWithRest(SimulationParamType.None);

    private static readonly VariantRestOnStart EmptyVariantRestOnStart =
      new VariantRestOnStart(SimulationParamType.None);

    private static readonly VariantWeeklyRest EmptyVariantWeeklyRest =
      new VariantWeeklyRest(SimulationParamType.None);
  }
}
