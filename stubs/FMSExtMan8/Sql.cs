// Part of the FMSExtMan8 stand-in: answers Organisation.ExecuteSQLQuery for the query shapes 002_QuadeLix sends,
// from the data file's tables (no SQL engine). The shape is told by the tables the query names (FuelUsage's by
// the whole query: 002's select list with its where or order by); its filters are read from the query text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace FMSExtMan8
{
    /// <summary>
    /// Query text is matched by regular expressions, in a fixed order, against four joined shapes
    /// and then a bare select * from one table; anything else throws. Each shape reads its filter
    /// bounds and dates from the text through Int and Date, filters and joins the data file's rows
    /// in memory, and passes them to Result, which applies a leading top n to every shape. Sub-trip
    /// rows take their neighbours' halt and depart times and GPS points from the other tables.
    /// Message rows take per-state timestamps from the state history. Terminal rows pair an entry
    /// with the next block of the same vehicle.
    /// </summary>
    internal static class Sql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;

        static int? Int(string sql, string pattern)
        {
            Match m = Regex.Match(sql, pattern, I);
            return m.Success ? int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : (int?)null;
        }

        static DateTime? Date(string sql, string pattern)
        {
            Match m = Regex.Match(sql, pattern + @"\s*convert\(datetime,\s*'([^']*)'", I);
            return m.Success ? DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : (DateTime?)null;
        }

        static object V(XElement row, string column) => row == null ? null : Data.Value(row, column);

        static int Cmp(object a, object b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : ((IComparable)a).CompareTo(b);

        static ADOR.Recordset Result(string sql, string[] columns, IEnumerable<object[]> rows)
        {
            int? top = Int(sql, @"^\s*select\s+top\s+(-?\d+)");
            if (top < 0) throw new InvalidOperationException("Incorrect syntax near '-'.");
            return new ADOR.Recordset(columns, (top.HasValue ? rows.Take(top.Value) : rows).ToList());
        }

        public static ADOR.Recordset Execute(string sql)
        {
            if (Regex.IsMatch(sql, @"from\s+dbo\.FMTerminalData\s+f\b", I)) return TerminalData(sql);
            if (Regex.IsMatch(sql, @"from\s+dbo\.MessageStateHistory\s+st\b", I)) return StateMessages(sql);
            if (Regex.IsMatch(sql, @"from\s+SubTripData\s+st\b", I)) return SubTrips(sql);
            if (Regex.IsMatch(sql, FuelQuery, I)) return Fuel(sql);
            Match t = Regex.Match(sql, @"^\s*select\s+(?:top\s+-?\d+\s+)?\*\s+from\s+(?:dbo\.)?(\w+)\s*$", I);
            if (!t.Success) throw new InvalidOperationException("Query not supported by the FMSExtMan8 stand-in: " + sql);
            List<XElement> table = Data.Table(t.Groups[1].Value);
            string[] columns = table.SelectMany(r => r.Attributes().Select(a => a.Name.LocalName)).Distinct().ToArray();
            return Result(sql, columns, table.Select(r => columns.Select(c => V(r, c)).ToArray()));
        }

        static readonly string[] FuelColumns = { "iVehicleID", "liFuelKey", "dtFillDate", "fFillOdo", "liEngineSeconds", "fLitres", "fCost", "sCur", "fBaseCost", "sBaseCur" };
        static readonly string FuelQuery = @"^\s*select\s+(?:top\s+-?\d+\s+)?" + string.Join(@"\s*,\s*", FuelColumns) + @"\s+from\s+FuelUsage\s+"
            + @"(?:where\s+liFuelKey\s*>=\s*-?\d+(?:\s+and\s+liFuelKey\s*<=\s*-?\d+)?|order\s+by\s+dtFillDate\s+desc)\s*$";

        static ADOR.Recordset Fuel(string sql)
        {
            int? from = Int(sql, @"liFuelKey\s*>=\s*(-?\d+)"), to = Int(sql, @"liFuelKey\s*<=\s*(-?\d+)");
            IEnumerable<XElement> rows = Data.Table("FuelUsage")
                .Where(r => (from == null || (int)V(r, "liFuelKey") >= from) && (to == null || (int)V(r, "liFuelKey") <= to));
            if (Regex.IsMatch(sql, @"order\s+by\s+dtFillDate\s+desc", I))
                rows = rows.OrderByDescending(r => (DateTime)V(r, "dtFillDate"));
            return Result(sql, FuelColumns, rows.Select(r => FuelColumns.Select(c => V(r, c)).ToArray()));
        }

        static readonly string[] TripColumns = { "liTripID", "iSeq", "iVehicleID", "iDriverID", "dtPrevHalt", "dtNextDepart", "dtTripStart", "dtDepart", "dtHalt",
            "dtTripEnd", "fTripDistance", "ucMaxSpeed", "liMaxRPM", "fLitres", "fOdometer", "StartLON", "StartLAT", "StopLON", "StopLAT" };

        static ADOR.Recordset SubTrips(string sql)
        {
            List<XElement> subs = Data.Table("SubTripData"), trips = Data.Table("TripData"), gps = Data.Table("GPSData");
            int? startID = Int(sql, @"st\.liTripID\s*>\s*(-?\d+)"), startSeq = Int(sql, @"st\.iSeq\s*>=\s*(-?\d+)");
            DateTime? startDT = Date(sql, @"coalesce\(st\.dtDepart,\s*t\.dtTripStart\)\s*>=");
            XElement Sub(object trip, int seq) => subs.FirstOrDefault(s => Equals(V(s, "liTripID"), trip) && (int)V(s, "iSeq") == seq);
            XElement Gps(object id) => gps.FirstOrDefault(g => id != null && Equals(V(g, "liGPSID"), id));
            var rows = new List<object[]>();
            foreach (XElement st in subs)
            {
                object tripID = V(st, "liTripID");
                int seq = (int)V(st, "iSeq");
                XElement t = trips.FirstOrDefault(x => Equals(V(x, "liTripID"), tripID));
                if (t == null || !((int?)V(t, "iVehicleID") > 0)) continue;
                if (startID != null && !((int)tripID > startID || ((int)tripID == startID && seq >= startSeq))) continue;
                if (startDT != null && !((DateTime?)(V(st, "dtDepart") ?? V(t, "dtTripStart")) >= startDT)) continue;
                XElement p1 = Gps(V(st, "liStartGPSID")), p2 = Gps(V(st, "liEndGPSID"));
                rows.Add(new[] { tripID, seq, V(t, "iVehicleID"), V(t, "iDriverID"), V(Sub(tripID, seq - 1), "dtHalt"), V(Sub(tripID, seq + 1), "dtDepart"),
                    V(t, "dtTripStart"), V(st, "dtDepart"), V(st, "dtHalt"), V(t, "dtTripEnd"), V(st, "fTripDistance"), V(st, "ucMaxSpeed"), V(st, "liMaxRPM"),
                    V(st, "fLitres"), V(st, "fOdometer"), V(p1, "fLongitude"), V(p1, "fLatitude"), V(p2, "fLongitude"), V(p2, "fLatitude") });
            }
            return Result(sql, TripColumns, rows.OrderBy(r => (int)r[0]).ThenBy(r => (int)r[1]));
        }

        static readonly string[] MsgColumns = { "veh", "id", "dtMade", "dtSent", "dtRcv", "dtRead", "msgType", "msgUrgent", "msg" };

        static ADOR.Recordset StateMessages(string sql)
        {
            List<XElement> history = Data.Table("MessageStateHistory"), messages = Data.Table("Messages");
            DateTime? startDT = Date(sql, @"st\.dtTimeStamp\s*>");
            Match types = Regex.Match(sql, @"m\.ucMessageType\s+in\s*\(([^)]*)\)", I);
            HashSet<int> typeSet = types.Success
                ? new HashSet<int>(types.Groups[1].Value.Split(',').Where(s => s.Trim() != "NULL").Select(s => int.Parse(s.Trim(), CultureInfo.InvariantCulture)))
                : null;
            bool desc = Regex.IsMatch(sql, @"order\s+by\s+st\.dtTimeStamp\s+desc", I);
            object Stamp(object id, Func<IEnumerable<DateTime>, DateTime> agg, int? state)
            {
                var stamps = history.Where(h => Equals(V(h, "liMessageID"), id) && (state == null || (int)V(h, "ucState") == state))
                    .Select(h => (DateTime)V(h, "dtTimeStamp")).ToList();
                return stamps.Count == 0 ? null : (object)agg(stamps);
            }
            var rows = new List<Tuple<DateTime, int, object[]>>();
            foreach (XElement st in history)
            {
                object id = V(st, "liMessageID");
                XElement m = messages.FirstOrDefault(x => Equals(V(x, "liMessageID"), id));
                string prm = (string)V(m, "sParams");
                if (!((int)V(st, "ucState") == 1 || (prm != null && prm.ToUpperInvariant().StartsWith("DESC=INFO:")))) continue;
                DateTime stamp = (DateTime)V(st, "dtTimeStamp");
                if (startDT != null && !(stamp > startDT)) continue;
                if (!((int?)V(m, "ucOrigin") == 0)) continue;
                if (typeSet != null && !typeSet.Contains((int)V(m, "ucMessageType"))) continue;
                rows.Add(Tuple.Create(stamp, (int)id, new[] { V(m, "iVehicleID"), id, Stamp(id, Enumerable.Min, null), Stamp(id, Enumerable.Max, 4),
                    Stamp(id, Enumerable.Max, 9), Stamp(id, Enumerable.Max, 18), V(m, "ucMessageType"), V(m, "bCritical"), prm }));
            }
            var ordered = desc ? rows.OrderByDescending(r => r.Item1).ThenByDescending(r => r.Item2) : rows.OrderBy(r => r.Item1).ThenBy(r => r.Item2);
            return Result(sql, MsgColumns, ordered.Select(r => r.Item3));
        }

        static readonly string[] TerminalColumns = { "Macro", "MacroExt", "VehID", "DrvID", "Seq", "RecID", "dtStart", "dtEnd", "OdoStart", "OdoEnd", "vt1", "vt2",
            "Ilosc", "Jm", "Kwota", "Waluta", "Opis" };
        static readonly string[] FirstMenus = { "FAMNT", "G003T", "G002T", "IO01D", "PO01D", "COSCD", "F210D", "F220D", "F230D", "F310D", "F320D", "F330T", "F110D", "F120D" };
        static readonly string[] NextMenus = { "FCOST", "G001D", "IO02D", "PO02D" };
        static readonly string[] AmountMenus = { "FAMNT", "G002T", "G003T", "F230D", "F330T" };
        static readonly string[] CostMenus = { "IO01D", "PO01D" };
        static readonly string[] TextMenus = { "F110D", "F120D" };

        static ADOR.Recordset TerminalData(string sql)
        {
            List<XElement> data = Data.Table("FMTerminalData");
            int x = Int(sql, @"f\.liEventKey\s*>=\s*(-?\d+)") ?? int.MinValue, y = Int(sql, @"f\.liEventKey\s*<=\s*(-?\d+)") ?? int.MaxValue;
            DateTime? dtStart = Date(sql, @"coalesce\(f\.dtEnd,\s*n\.dtEnd\)\s*>=");
            bool desc = Regex.IsMatch(sql, @"order\s+by\s+f\.liEventKey\s+desc", I);
            var rows = new List<object[]>();
            foreach (XElement f in data)
            {
                string menu = (string)V(f, "sMenuID") ?? "";
                int key = (int)V(f, "liEventKey");
                if (key < x || key > y || !FirstMenus.Contains(menu)) continue;
                XElement n = data.FirstOrDefault(r => (int)V(r, "liBlockSeq") == (int)V(f, "liBlockSeq") + 1 && Equals(V(r, "iVehicleID"), V(f, "iVehicleID"))
                    && NextMenus.Contains((string)V(r, "sMenuID")));
                if (dtStart != null && !((DateTime?)(V(f, "dtEnd") ?? V(n, "dtEnd")) >= dtStart)) continue;
                bool amount = AmountMenus.Contains(menu), cost = CostMenus.Contains(menu);
                rows.Add(new[] { menu, (object)V(n, "sMenuID") ?? "", V(f, "iVehicleID"), V(f, "iDriverID"), V(f, "liBlockSeq"), key, V(f, "dtEnd"), V(n, "dtEnd"),
                    V(f, "fEndOdo"), V(n, "fEndOdo"), V(f, "ucValueType"), V(n, "ucValueType"),
                    (amount ? V(f, "sValue") : "") ?? "", (amount ? V(f, "sMenuItemCode") : "") ?? "",
                    (cost ? V(f, "lfValue") : V(n, "lfValue")) ?? 0.0, (cost ? V(f, "sMenuItemCode") : V(n, "sMenuItemCode")) ?? "",
                    (cost ? V(n, "sValue") : TextMenus.Contains(menu) ? V(f, "sValue") : "") ?? "" });
            }
            return Result(sql, TerminalColumns, desc ? rows.OrderByDescending(r => (int)r[5]) : rows.OrderBy(r => (int)r[5]));
        }
    }
}
