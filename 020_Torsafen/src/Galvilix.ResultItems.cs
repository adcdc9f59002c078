/*
 * Defines three private helper classes nested in Galvilix that hold data records: a task status
 * snapshot linking a modification time, vehicle, driver and place; an activity info paired with a
 * version number; and a wrapper around an activity report detail item. DrivingData.Compare gives a
 * total ordering for sorting the wrappers, and DrivingData.ToString renders a recognised activity
 * as one semicolon-separated text line.
 */
using System;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Security.Policy;
using System;
using System.Diagnostics.Eventing;

using Torsafen.TorsafenWebSerwice;
using System.Security.Cryptography.X509Certificates;


namespace Torsafen
{
    public partial class Galvilix
    {

        private class TaskStatuses
        {
            public long VehId;
            public long DrvId;
            public DateTime ModificationDate;
            public PlaceInterfaceResult_V4 Place;
            public TaskStatuses(DateTime dt_modify, long veh_id, long drv_id, PlaceInterfaceResult_V4 place)
            {
                ModificationDate = dt_modify;
                VehId = veh_id;
                DrvId = drv_id;
                Place = place;
            }
        }

        private class IS_Info
        {
            public ActivityInfo info;
            /// <summary>
            /// The -1 default is always overwritten, because the only constructor assigns version.
            /// </summary>
            public int version = -1;
            public IS_Info(int version, ActivityInfo info)
            {
                this.version = version;
                this.info = info;
            }
        }

        private class DrivingData
        {
            public ActivityReportDetailItem_V7 item;

            public DrivingData(ActivityReportDetailItem_V7 I)
            {
                item = I;
            }

            /// <summary>
            /// Matches the Comparison&lt;DrivingData&gt; shape, so it can be passed to List.Sort. A
            /// wrapper with a null item sorts before any non-null one, and two null items compare
            /// equal.
            /// </summary>
            public static int Compare(DrivingData x, DrivingData y)
            {
                if ((x.item == null) && (y.item == null))
                    return 0;
                else if (x.item == null)
                    return -1;
                else if (y.item == null)
                    return 1;
                else
                {
                    if(x.item.ModificationDate < y.item.ModificationDate)
                        return -1;
                    else if(x.item.ModificationDate > y.item.ModificationDate)
                        return 1;
                    else
                    {
                        if(x.item.BeginDate < y.item.BeginDate)
                            return -1;
                        else if(x.item.BeginDate > y.item.BeginDate)
                            return 1;
                        else
                        {
                            // EndDate is nullable. When either side has no value, both lifted
                            // comparisons are false, so the method falls through to return 0.
                            if (x.item.EndDate < y.item.EndDate)
                                return -1;
                            else if (x.item.EndDate > y.item.EndDate)
                                return 1;
                        }
                    }

                    return 0;
                }
            }

            public override string ToString()
            {
                string data = null;
                // If there is no working code, data stays null and the method returns null.
                if (this.item.WorkingCode != null)
                {
                    // The one-letter and two-letter codes map to the same label. Each label is six
                    // characters long, so the first column lines up.
                    switch (this.item.WorkingCode.Code)
                    {
                        case "RD":
                            data = "JAZDA ";
                            break;
                        case "AA":
                        case "A":
                            data = "PRACA ";
                            break;
                        case "AO":
                        case "O":
                            data = "DYZUR ";
                            break;
                        case "AR":
                        case "R":
                            data = "POSTOJ";
                            break;
                        default: break;
                    }
                }


                if (!string.IsNullOrEmpty(data))
                {
                    double q = this.item.KmEnd - this.item.KmBegin;
                    // Gives consumption per 100 km, truncated (not rounded) to two decimals. For
                    // example, consumption 12.345 over 150 km gives 123450 / 150 = 823, and 823 /
                    // 100.0 = 8.23. A zero or negative distance yields 0 and avoids dividing by
                    // zero.
                    q = q <= 0 ? 0 : (int)(this.item.Consumption * 10000 / q) / 100.0;
                    // A missing EndDate becomes an empty field, so the column count stays fixed.
                    // The line ends with a trailing separator.
                    return data + " ; "
                        + this.item.ID.ToString() + " ; "
                        + this.item.ModificationDate.ToString("yyyy-MM-dd HH:mm:ss,fff") + " ; "
                        + this.item.Vehicle.TorsafenID.ToString() + " ; "
                        + this.item.Driver.TorsafenID.ToString() + " ; "
                        + this.item.BeginDate.ToString("yyyy-MM-dd HH:mm:ss,fff") + " ; "
                        + (this.item.EndDate.HasValue ? this.item.EndDate.Value.ToString("yyyy-MM-dd HH:mm:ss,fff") : "") + " ; "
                        + this.item.KmBegin.ToString() + " ; "
                        + this.item.KmEnd.ToString() + " ; "
                        + (this.item.KmEnd - this.item.KmBegin).ToString() + " ; "
                        + this.item.Consumption.ToString() + " ; "
                        + q.ToString() + " ; "
                        + this.item.Position.Longitude.ToString() + " ; "
                        + this.item.Position.Latitude.ToString() + " ; "
                        + this.item.Position.CountryCode.ToString() + " ; ";
                }

                // Reached for any code outside the switch cases, so callers get null instead of a
                // line.
                return null;
            }
        }
        // ==================================== END CLASSES ==============================

    }
}
