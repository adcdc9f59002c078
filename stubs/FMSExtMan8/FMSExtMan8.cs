// Stand-in for the fleet-management vendor's COM type library FMSExtMan8 ("ExtMan" v8), with only the members
// 002_QuadeLix calls. Organisations, vehicles, drivers, GPS positions, messages, events, users and the database
// tables its SQL reads (FuelUsage, SubTripData, TripData, GPSData, Messages, MessageStateHistory, FMTerminalData)
// come from an XML data file: the path in the environment variable FMSEXTMAN8_DATA, else FMSExtMan8.xml beside
// this DLL. Organisation.ExecuteSQLQuery runs no SQL engine: it recognises the query shapes 002 sends by the
// tables they name (FuelUsage's by the whole query), reads their filters (TOP, key bounds, dates, type lists, order)
// and computes the rows from the tables; any other "select * from TABLE" returns that table's rows (TOP honoured),
// and any other query is refused.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace FMSExtMan8
{
    public enum CommsTransports { ctDefault = 0, ctGPRS = 1, ctSMS = 2 }
    public enum UnitTypes { utUnknown = 0, utFM200 = 1, utFM300 = 2 }
    public enum EventTypes { etUnknown = 0, etOverSpeed = 1, etIdle = 2, etHarshBraking = 3 }

    /// <summary>The data file's contents, loaded once per process.</summary>
    internal static class Data
    {
        static XElement root;
        public static XElement Root
        {
            get
            {
                if (root == null)
                {
                    string path = Environment.GetEnvironmentVariable("FMSEXTMAN8_DATA");
                    if (string.IsNullOrEmpty(path))
                        path = Path.Combine(Path.GetDirectoryName(typeof(Data).Assembly.Location), "FMSExtMan8.xml");
                    root = XElement.Load(path);
                }
                return root;
            }
        }

        /// <summary>Fills the public settable properties of item from the element's attributes.</summary>
        public static T Fill<T>(XElement e, T item)
        {
            foreach (XAttribute a in e.Attributes())
            {
                var p = typeof(T).GetProperty(a.Name.LocalName);
                if (p == null || !p.CanWrite) continue;
                Type t = p.PropertyType;
                object v = t.IsEnum ? Enum.Parse(t, a.Value) : Convert.ChangeType(a.Value, t, CultureInfo.InvariantCulture);
                p.SetValue(item, v);
            }
            return item;
        }

        /// <summary>A table column's value by the column's type prefix (dt date, b bit, lf float, f real, s text, else int); null when absent.</summary>
        public static object Value(XElement row, string column)
        {
            XAttribute a = row.Attribute(column);
            if (a == null) return null;
            string v = a.Value;
            if (column.StartsWith("dt")) return DateTime.Parse(v, CultureInfo.InvariantCulture);
            if (column.StartsWith("b")) return v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (column.StartsWith("lf")) return double.Parse(v, CultureInfo.InvariantCulture);
            if (column.StartsWith("f")) return float.Parse(v, CultureInfo.InvariantCulture);
            if (column.StartsWith("s")) return v;
            return int.Parse(v, CultureInfo.InvariantCulture);
        }

        public static List<XElement> Table(string name)
        {
            XElement t = Root.Elements("Table").FirstOrDefault(x => string.Equals((string)x.Attribute("name"), name, StringComparison.OrdinalIgnoreCase));
            if (t == null) throw new InvalidOperationException("Invalid object name '" + name + "'.");
            return t.Elements("Row").ToList();
        }
    }

    /// <summary>A 1-based collection as the type library's collections are.</summary>
    public class Collection<T>
    {
        protected readonly List<T> items;
        internal Collection(IEnumerable<T> items) { this.items = items.ToList(); }
        public int Count => items.Count;
        public T get_ItemByIndex(int index)
        {
            if (index < 1 || index > items.Count) throw new ArgumentOutOfRangeException("index", "Index out of range");
            return items[index - 1];
        }
    }

    public class ExtMan
    {
        Organisations organisations;

        public void Login(string user, string password, string sessionID)
        {
            bool known = Data.Root.Elements("User").Any(u => (string)u.Attribute("Name") == user && (string)u.Attribute("Password") == password);
            if (!known) throw new UnauthorizedAccessException("Login failed for user '" + user + "'");
            organisations = new Organisations(Data.Root.Elements("Organisation").Select(o => new Organisation(o)));
        }

        public Organisations Organisations
        {
            get
            {
                if (organisations == null) throw new InvalidOperationException("Not logged in");
                return organisations;
            }
        }
    }

    public class Organisations : Collection<Organisation>
    {
        internal Organisations(IEnumerable<Organisation> items) : base(items) { }
        public Organisation get_ItemByID(int id)
        {
            Organisation o = items.FirstOrDefault(x => x.ID == id);
            if (o == null) throw new ArgumentException("No organisation with ID " + id);
            return o;
        }
    }

    public class Vehicles : Collection<Vehicle>
    {
        internal Vehicles(IEnumerable<Vehicle> items) : base(items) { }
        public Vehicle get_ItemByID(int id)
        {
            Vehicle v = items.FirstOrDefault(x => x.ID == id);
            if (v == null) throw new ArgumentException("No vehicle with ID " + id);
            return v;
        }
    }

    public class Drivers : Collection<Driver> { internal Drivers(IEnumerable<Driver> items) : base(items) { } }
    public class GPSPositions : Collection<GPSPosition> { internal GPSPositions(IEnumerable<GPSPosition> items) : base(items) { } }
    public class Messages : Collection<Message> { internal Messages(IEnumerable<Message> items) : base(items) { } }
    public class Events : Collection<Event> { internal Events(IEnumerable<Event> items) : base(items) { } }

    public class Organisation
    {
        readonly List<GPSPosition> positions;
        internal readonly List<Message> messages;
        readonly List<Event> events;

        internal Organisation(XElement e)
        {
            Data.Fill(e, this);
            Vehicles = new Vehicles(e.Elements("Vehicle").Select(x => Data.Fill(x, new Vehicle { Organisation = this })));
            Drivers = new Drivers(e.Elements("Driver").Select(x => Data.Fill(x, new Driver())));
            positions = e.Elements("GPSPosition").Select(x => Data.Fill(x, new GPSPosition())).OrderBy(x => x.ID).ToList();
            messages = e.Elements("Message").Select(x => Data.Fill(x, new Message())).OrderBy(x => x.ID).ToList();
            events = e.Elements("Event").Select(x => Data.Fill(x, new Event())).OrderBy(x => x.ID).ToList();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public Vehicles Vehicles { get; }
        public Drivers Drivers { get; }

        // "active": only positions of vehicles that are in the organisation's vehicle list.
        IEnumerable<GPSPosition> Active(IEnumerable<GPSPosition> list, bool active) =>
            active ? list.Where(p => Vehicles.Count > 0 && Enumerable.Range(1, Vehicles.Count).Any(i => Vehicles.get_ItemByIndex(i).ID == p.VehicleID)) : list;

        public GPSPositions get_GPSPositionsXMostRecent(int x) => new GPSPositions(positions.Skip(Math.Max(0, positions.Count - x)));
        public GPSPositions get_GPSPositionsByIDBetweenXY(int x, int y, bool active) => new GPSPositions(Active(positions.Where(p => p.ID >= x && p.ID <= y), active));
        public GPSPositions get_GPSPositionsSinceID(int id, bool active) => new GPSPositions(Active(positions.Where(p => p.ID >= id), active));
        public GPSPositions get_GPSPositionsAfterDate(DateTime date) => new GPSPositions(positions.Where(p => p.TimeStamp > date));
        public GPSPositions get_GPSPositionsByDateRange(DateTime from, DateTime to) => new GPSPositions(positions.Where(p => p.TimeStamp >= from && p.TimeStamp <= to));

        static HashSet<int> Ids(string list) =>
            new HashSet<int>((list ?? "").Split(',').Select(s => int.TryParse(s.Trim(), out int v) ? v : (int?)null).Where(v => v.HasValue).Select(v => v.Value));

        IEnumerable<Message> OfTypes(string types) { var t = Ids(types); return messages.Where(m => t.Count == 0 || t.Contains(m.MessageType)); }
        public Messages get_MessagesXMostRecent(int x, string types) { var l = OfTypes(types).ToList(); return new Messages(l.Skip(Math.Max(0, l.Count - x))); }
        public Messages get_MessagesAfterDate(DateTime from, string types) => new Messages(OfTypes(types).Where(m => m.LatestStatusDate > from));
        public Messages get_MessagesByDateRange(DateTime from, DateTime to, string types) => new Messages(OfTypes(types).Where(m => m.LatestStatusDate >= from && m.LatestStatusDate <= to));

        IEnumerable<Event> OfIds(string ids) { var t = Ids(ids); return events.Where(e => t.Count == 0 || t.Contains(e.EventDescriptionID)); }
        public Events get_EventsXMostRecent(int x, string ids) { var l = OfIds(ids).ToList(); return new Events(l.Skip(Math.Max(0, l.Count - x))); }
        public Events get_EventsByID(int id) => new Events(events.Where(e => e.ID == id));
        public Events get_EventsByIDBetweenXY(int x, int y, string ids) => new Events(OfIds(ids).Where(e => e.ID >= x && e.ID <= y));
        public Events get_EventsSinceID(int id, string ids) => new Events(OfIds(ids).Where(e => e.ID >= id));
        public Events get_EventsAfterDate(DateTime from, string ids) => new Events(OfIds(ids).Where(e => e.StartTime > from));
        public Events get_EventsByDateRange(DateTime from, DateTime to, string ids) => new Events(OfIds(ids).Where(e => e.StartTime >= from && e.StartTime <= to));

        public ADOR.Recordset ExecuteSQLQuery(ref string sql) => Sql.Execute(sql);
    }

    public class Vehicle
    {
        internal Organisation Organisation;
        public int ID { get; set; }
        public string RegistrationNumber { get; set; }
        public UnitTypes UnitType { get; set; }
        public string Description { get; set; }
        public string FullDescription { get; set; }
        public int DefaultDriverID { get; set; }
        public bool UnitCapableOfJobsAndFreeTextMessaging { get; set; }

        /// <summary>Queues an outgoing message for this vehicle in the organisation's message list; returns its ID.</summary>
        int Queue(Message m)
        {
            m.ID = Organisation.messages.Count == 0 ? 1 : Organisation.messages.Max(x => x.ID) + 1;
            m.VehicleID = ID;
            m.Direction = 1;
            m.LatestStatusDate = DateTime.Now;
            Organisation.messages.Add(m);
            return m.ID;
        }

        public int SendFreeTextMessage(string subject, string body, string response, bool urgent, DateTime expiry,
            bool notifyWhenRead, bool notifyWhenReplied, bool notifyWhenDeleted, ref CommsTransports transport)
        {
            if (!UnitCapableOfJobsAndFreeTextMessaging) throw new InvalidOperationException("Unit cannot receive free text messages");
            return Queue(new Message { Subject = subject, Body = body, Notes = response, Urgent = urgent, ExpiryDate = expiry, LatestStatus = 4 });
        }

        public int AddJobMessage(string subject, string body, string jobNumber, bool urgent, DateTime startDate, DateTime expiry, string addressList,
            ref bool f1, ref bool f2, ref bool f3, ref bool f4, ref bool f5, ref bool f6, ref bool f7, ref bool f8, ref bool f9,
            bool send, ref CommsTransports transport)
        {
            return Queue(new Message { MessageType = 2, Subject = subject, Body = body, JobNumber = jobNumber, Urgent = urgent, JobStartDate = startDate,
                ExpiryDate = expiry, JobAddressLocationIDList = addressList, LatestStatus = send ? 4 : 1 });
        }

        public void SendJobMessage(ref int messageID)
        {
            int id = messageID;
            Message m = Organisation.messages.FirstOrDefault(x => x.ID == id && x.VehicleID == ID && x.MessageType == 2);
            if (m == null) throw new ArgumentException("No job message " + id + " for vehicle " + ID);
            m.LatestStatus = 4;
            m.LatestStatusDate = DateTime.Now;
        }
    }

    public class Driver
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string EmployeeNumber { get; set; }
        public string ExtendedID { get; set; }
    }

    public class GPSPosition
    {
        public int VehicleID { get; set; }
        public int DriverID { get; set; }
        public int ID { get; set; }
        public int Satellites { get; set; }
        public DateTime TimeStamp { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public int AgeOfReadingSeconds { get; set; }
        public int AltitudeMeters { get; set; }
        public int DistanceSinceReadingMeters { get; set; }
        public double HDOP { get; set; }
        public int Heading { get; set; }
        public int VelocityKph { get; set; }
    }

    public class Message
    {
        public int VehicleID { get; set; }
        public int ID { get; set; }
        public int MessageType { get; set; }
        public DateTime ExpiryDate { get; set; }
        public int Direction { get; set; }
        public string JobAddressLocationIDList { get; set; }
        public string JobNumber { get; set; }
        public DateTime JobStartDate { get; set; }
        public int LatestStatus { get; set; }
        public DateTime LatestStatusDate { get; set; }
        public bool Urgent { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string Notes { get; set; }
        public string NotesRaw { get; set; }
    }

    public class Event
    {
        public int VehicleID { get; set; }
        public int DriverID { get; set; }
        public int ID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public EventTypes EventType { get; set; }
        public double DistanceKm { get; set; }
        public int EndGPSPositionID { get; set; }
        public double EndOdometerKm { get; set; }
        public int EventDescriptionID { get; set; }
        public double FuelUsedLitres { get; set; }
        public int Occurrances { get; set; }
        public int StartGPSPositionID { get; set; }
        public double StartOdometerKm { get; set; }
        public int TotalDurationSeconds { get; set; }
        public double Value { get; set; }
        public string ValueFormatted { get; set; }
    }
}
