using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace dalteza.Tests
{
    /// <summary>Calls the exports as the native host does, and writes tachograph timelines.</summary>
    static class Tacho
    {
        public const int Drive = 1, Work = 2, Duty = 3, Rest = 4;

        public static string Export(string name, string xml)
        {
            var export = ExportHost.Program.FindExport(typeof(TachoStat).Assembly, name);
            var args = new object[] { xml, null };
            export.Invoke(null, args);
            return (string)args[1];
        }

        /// <summary>The driver-hours status of a timeline, through the CalculateTachoStat export.</summary>
        public static XElement Stat(string timeline) => XElement.Parse(Export("CalculateTachoStat", timeline)).Element("calculate_data");

        public static string Dt(DateTime dt) => dt.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);

        public static DateTime Date(string text) => DateTime.ParseExact(text, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);

        /// <summary>A normalised timeline (calculate_data) from consecutive (status, minutes) parts starting
        /// at start; calculate_dt is the end of the last part unless given.</summary>
        public static string Timeline(DateTime start, IEnumerable<(int status, int minutes)> parts, bool team = false, DateTime? calculateDt = null)
        {
            var items = new StringBuilder();
            var dt = start;
            var lp = 0;
            foreach (var (status, minutes) in parts)
            {
                items.AppendFormat("<tacho lp=\"{0}\" status=\"{1}\" start=\"{2}\" stop=\"{3}\" t=\"{4}\" vehicleId=\"5\"{5}/>",
                    ++lp, status, Dt(dt), Dt(dt.AddMinutes(minutes)), minutes, team ? " team=\"1\"" : "");
                dt = dt.AddMinutes(minutes);
            }
            return $"<calculate_data driver_id=\"3\" calculate_dt=\"{Dt(calculateDt ?? dt)}\">{items}</calculate_data>";
        }

        public static List<(int, int)> Parts(params int[] statusMinutes)
        {
            var parts = new List<(int, int)>();
            for (int i = 0; i < statusMinutes.Length; i += 2)
                parts.Add((statusMinutes[i], statusMinutes[i + 1]));
            return parts;
        }

        /// <summary>A 9h driving day in 24h: 4h30 drive, 45 min break, 4h30 drive, then rest to the next day.</summary>
        public static IEnumerable<(int, int)> Day9h() => Parts(Drive, 270, Rest, 45, Drive, 270, Rest, 855);

        public static int Int(this XElement stat, string element, string attribute) => (int)stat.Element(element).Attribute(attribute);

        public static string Text(this XElement stat, string element, string attribute) => (string)stat.Element(element)?.Attribute(attribute);
    }
}
