/*
 * Fills existing model objects from XML through Load extension methods, overwriting the fields
 * they read. Each node overload first locates its element with GetFirstNode, then copies
 * attributes through the Utils converters and, for lists, loads one fresh child object per
 * matching descendant. String overloads parse the text into an XmlDocument and pass its document
 * element on. Composite loaders such as Statistics, Response and Simulation hand their own node to
 * the child loaders, so a child element is found at any depth beneath it. In most overloads a null
 * element or a missing node leaves the object as it was and returns it unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using dalteza.models.tacho;
using dalteza.models.event_dalteza;
using dalteza.models;
using System.Globalization;
using System.Collections.Generic;
using dalteza.models.statistics;
using dalteza.models.algorithm;
using dalteza.models.simulation;

namespace dalteza.extensions
{
    /** umieszczone w obiektach load : wczytuje plik xml do obiektu OVERWRITE ! */
    public static class ExtensionsLoadFromXml
    {
        /// <summary>
        /// Picks the element a loader reads. A blank name means the root as given, which may be
        /// null. A root that already carries the name is returned itself. Otherwise the first
        /// descendant with that name in document order is returned, and a null root yields null.
        /// </summary>
        private static XmlNode GetFirstNode(this XmlNode root, string nodeName = null)
        {
            if (String.IsNullOrWhiteSpace(nodeName))
                return root;

            // This check is needed because callers pass nodes chosen by SelectNodes that already
            // are the wanted element, and a .// search from such a node covers only its
            // descendants, so it would miss the node itself.
            if (root?.Name == nodeName)    // jeżeli ten element węzła jest tym, którego szukamy to ta ścieżka
                return root;

            // Example: from a response element with the name calculate_data, this returns the
            // first calculate_data at any depth below it, not only a direct child.
            return root?.SelectSingleNode(".//"+nodeName);
        }

        /// <summary>
        /// Reads the calculate_data layout: the driver_id and calculate_dt attributes plus one
        /// TachoDataItem per tacho descendant. Items is not cleared first, so loading into an
        /// object that already holds items appends to them.
        /// </summary>
        public static TachoData Load(this TachoData element, XmlNode root, string nodeName = "calculate_data")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.DriverId = Utils.AttrAsInt(firstNode, "driver_id");
                // A missing attribute gives a null string, so TryParse fails and the value becomes
                // DateTime.MinValue. Text with no zone or offset is taken as local time.
                element.CalculateDt = DateTime.TryParse(firstNode.Attributes["calculate_dt"]?.Value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dtResult) ? dtResult : DateTime.MinValue;
                var nodeList = firstNode.SelectNodes(".//tacho");
                foreach (XmlNode childNode in nodeList) {
                    var item = new TachoDataItem();
                    // Each child node is itself named tacho, so GetFirstNode returns it directly
                    // rather than searching inside it.
                    Load(item, childNode, "tacho");
                    element.Items.Add(item);
                }
            }

            return element;
        }

        /// <summary>
        /// Attribute names differ from the raw item: the vehicle comes from vehicleId and the mode
        /// number from status. Each flag is true only when its attribute equals 1.
        /// </summary>
        public static TachoDataItem Load(this TachoDataItem element, XmlNode root, string nodeName = "tacho")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Lp = Utils.AttrAsInt(firstNode, "lp");
                element.Id = Utils.AttrAsInt(firstNode, "id");
                element.VehicleId = Utils.AttrAsInt(firstNode, "vehicleId");
                element.ModeInt = Utils.AttrAsInt(firstNode, "status");
                element.IsTeam = Utils.AttrAsInt(firstNode, "team") == 1;
                element.IsFerry = Utils.AttrAsInt(firstNode, "ferry") == 1;
                element.IsForeign = Utils.AttrAsInt(firstNode, "foreign") == 1;
                element.IsVirtual = Utils.AttrAsInt(firstNode, "virtual") == 1;
                element.Start = DateTime.TryParse(firstNode.Attributes["start"]?.Value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dtResultStart) ? dtResultStart : DateTime.MinValue;
                element.Stop = DateTime.TryParse(firstNode.Attributes["stop"]?.Value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dtResultStop) ? dtResultStop : DateTime.MinValue;
            }

            return element;
        }
        
        /// <summary>
        /// XmlResolver is cleared before parsing so DTDs or external references in the text are not
        /// resolved. LoadXml throws on malformed text, and the document element becomes the root
        /// that is searched.
        /// </summary>
        public static TachoRawData Load(this TachoRawData element, string xmlData, string nodeName = "tacho_raw_data")
        {
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlData);
            var xmlDoc = doc.DocumentElement;
            return element.Load(xmlDoc, nodeName);
        }

        /// <summary>
        /// Reads driver_id, begin and end, then adds one TachoRawDataItem per item descendant; as
        /// with TachoData, existing Items are kept and the new ones are appended.
        /// </summary>
        public static TachoRawData Load(this TachoRawData element, XmlNode root, string nodeName = "tacho_raw_data")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.DriverId = Utils.AttrAsInt(firstNode, "driver_id");
                element.Begin = DateTime.TryParse(firstNode.Attributes["begin"]?.Value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dtResultBegin) ? dtResultBegin : DateTime.MinValue;
                element.End = DateTime.TryParse(firstNode.Attributes["end"]?.Value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dtResultEnd) ? dtResultEnd : DateTime.MinValue;
                var nodeList = firstNode.SelectNodes(".//item");
                foreach (XmlNode childNode in nodeList) {
                    var item = new TachoRawDataItem();
                    item.Load(childNode, "item");
                    element.Items.Add(item);
                }
            }

            return element;
        }

        public static TachoRawDataItem Load(this TachoRawDataItem element, XmlNode root, string nodeName = "item")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Lp = Utils.AttrAsInt(firstNode, "lp");
                element.Id = Utils.AttrAsInt(firstNode, "id");
                // The raw format uses the short names veh and mode, which the TachoDataItem loader
                // reads as vehicleId and status.
                element.VehicleId = Utils.AttrAsInt(firstNode, "veh");
                element.ModeInt = Utils.AttrAsInt(firstNode, "mode");
                // Sec is read only here; the converted TachoDataItem instead carries Start and
                // Stop times.
                element.Sec = Utils.AttrAsInt(firstNode, "sec");
                element.IsTeam = Utils.AttrAsInt(firstNode, "team") == 1;
                element.IsForeign = Utils.AttrAsInt(firstNode, "foreign") == 1;
                element.IsFerry = Utils.AttrAsInt(firstNode, "ferry") == 1;
                // This flag is inverted: IsVirtual is true when ok equals 0, whereas team, foreign
                // and ferry are true only on 1.
                element.IsVirtual = Utils.AttrAsInt(firstNode, "ok") == 0;
                element.Dt = DateTime.TryParse(firstNode.Attributes["dt"]?.Value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dtResult) ? dtResult : DateTime.MinValue;
            }

            return element;
        }

        /// <summary>
        /// Unlike the tacho loaders, both rest lists are cleared before reading, so repeated loads
        /// replace the entries rather than adding to them. This clearing happens only when a
        /// daily_rest node is found.
        /// </summary>
        public static DailyRest Load(this DailyRest element, XmlNode root, string nodeName = "daily_rest")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
                element.Left = Utils.AttrAsInt(firstNode, "left");
                element.Min = Utils.AttrAsInt(firstNode, "min");
                element.Last = Utils.AttrAsDateTime(firstNode, "last");
                element.Next = Utils.AttrAsDateTime(firstNode, "next");
                element.Is3h = Utils.AttrAsInt(firstNode, "is3h");
                element.IsCrew = Utils.AttrAsInt(firstNode, "team");
                element.LastItems.Clear();
                element.Items.Clear();
                // The .// queries match at any depth, so an item element nested inside a last
                // element would also be added to Items.
                var nodeListLast = firstNode.SelectNodes(".//last");
                foreach (XmlNode childNode in nodeListLast) {
                    element.LastItems.Add(new RestItemInfo().Load(childNode, "last"));
                }
                var nodeListItems = firstNode.SelectNodes(".//item");
                foreach (XmlNode childNode in nodeListItems) {
                    element.Items.Add(new RestItemInfo().Load(childNode, "item"));
                }
            }

            return element;
        }

        /// <summary>
        /// This uses the same three-number shape as Drive4h30, DriveOneWeek, DriveTwoWeeks and
        /// Rest9h: used, left and max are read from attributes of the same names.
        /// </summary>
        public static Drive10h Load(this Drive10h element, XmlNode root, string nodeName = "drive_10h")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
                element.Left = Utils.AttrAsInt(firstNode, "left");
                element.Max = Utils.AttrAsInt(firstNode, "max");
            }

            return element;
        }
        
        public static Drive4h30 Load(this Drive4h30 element, XmlNode root, string nodeName = "drive_4h30")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
                element.Left = Utils.AttrAsInt(firstNode, "left");
                element.Max = Utils.AttrAsInt(firstNode, "max");
            }

            return element;
        }

        public static DriveDay Load(this DriveDay element, XmlNode root, string nodeName = "drive_day")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
                element.Left = Utils.AttrAsInt(firstNode, "left");
                element.Max = Utils.AttrAsInt(firstNode, "max");
                // Besides the usual three limits, is10h is copied into IsDrive10 as a number
                // rather than a bool.
                element.IsDrive10 = Utils.AttrAsInt(firstNode, "is10h");
            }

            return element;
        }
        
        public static DriveOneWeek Load(this DriveOneWeek element, XmlNode root, string nodeName = "drive_one_week")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
                element.Left = Utils.AttrAsInt(firstNode, "left");
                element.Max = Utils.AttrAsInt(firstNode, "max");
            }

            return element;
        }

        public static DriveTwoWeeks Load(this DriveTwoWeeks element, XmlNode root, string nodeName = "drive_two_weeks")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
                element.Left = Utils.AttrAsInt(firstNode, "left");
                element.Max = Utils.AttrAsInt(firstNode, "max");
            }

            return element;
        }

        /// <summary>
        /// Only used is read; WorkDay below has the same shape.
        /// </summary>
        public static DutyDay Load(this DutyDay element, XmlNode root, string nodeName = "duty_day")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
            }

            return element;
        }

        public static LastActivity Load(this LastActivity element, XmlNode root, string nodeName = "last_activity")
        {
            var firstNode = GetFirstNode(root, nodeName);

            if (firstNode != null && element != null) {
                element.Dt = Utils.AttrAsDateTime(firstNode, "dt");
            }

            return element;
        }
        
        public static LastTacho Load(this LastTacho element, XmlNode root, string nodeName = "last_tacho")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Dt = Utils.AttrAsDateTime(firstNode, "dt");
                element.Status = Utils.AttrAsInt(firstNode, "status");
                element.Time = Utils.AttrAsInt(firstNode, "time");
            }

            return element;
        }
        
        /// <summary>
        /// Copies five timing attributes into the underscore fields, then fills CalculateData from
        /// the first calculate_data beneath the response node.
        /// </summary>
        public static Response Load(this Response element, XmlNode root, string nodeName = "response")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element._timeReadXML = Utils.AttrAsInt(firstNode, "readXML");
                element._timeCreateDailyRestList = Utils.AttrAsInt(firstNode, "dailyRests");
                element._timeCreateWeeklyRestSolutionList = Utils.AttrAsInt(firstNode, "weeklyRestSolutions");
                element._timeCreateDailyDrivingPeriodList = Utils.AttrAsInt(firstNode, "dailyDrivingPeriods");
                element._timeCreateResponse = Utils.AttrAsInt(firstNode, "response");
                element.CalculateData.Load(firstNode, "calculate_data");
            }

            return element;
        }
        
        public static Rest9h Load(this Rest9h element, XmlNode root, string nodeName = "rest_9h")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
                element.Left = Utils.AttrAsInt(firstNode, "left");
                element.Max = Utils.AttrAsInt(firstNode, "max");
            }

            return element;
        }

        /// <summary>
        /// There is no default name, because the same type is read from both last and item elements
        /// by the rest loaders.
        /// </summary>
        public static RestItemInfo Load(this RestItemInfo element, XmlNode root, string nodeName)
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                // Enum.TryParse accepts a member name or a number and is case-sensitive here. On a
                // missing attribute or an unknown name it returns false, and ItemType keeps its
                // previous value.
                if (Enum.TryParse(firstNode.Attributes["type"]?.Value, out RestItemInfoType itemType))
                    element.ItemType = itemType;
                
                element.Time = Utils.AttrAsInt(firstNode, "time");
                element.Dt = Utils.AttrAsDateTime(firstNode, "dt");
            }

            return element;
        }

        public static StartOfDay Load(this StartOfDay element, XmlNode root, string nodeName = "start_of_day")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Dt = Utils.AttrAsDateTime(firstNode, "dt");
            }

            return element;
        }

        public static StartOfWeek Load(this StartOfWeek element, XmlNode root, string nodeName = "start_of_week")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Dt = Utils.AttrAsDateTime(firstNode, "dt");
            }

            return element;
        }

        /// <summary>
        /// The text is parsed with external resolution off, and the search starts at the document
        /// element, so calculate_data may be the root itself or nested below it.
        /// </summary>
        public static Statistics Load(this Statistics element, string xmlData, string nodeName = "calculate_data")
        {
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlData);
            var xmlDoc = doc.DocumentElement;
            return element.Load(xmlDoc, nodeName);
        }

        /// <summary>
        /// Reads the header attributes, then hands the same calculate_data node to each section
        /// loader, which finds its own element at any depth beneath it. A section whose element is
        /// absent keeps its previous values, except UnclaimedCompensations, which is emptied.
        /// </summary>
        public static Statistics Load(this Statistics element, XmlNode root, string nodeName = "calculate_data")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                // DriverId is kept as the raw attribute string, or null when absent, unlike the
                // tacho loaders, which read driver_id as an int.
                element.DriverId = firstNode.Attributes["driver_id"]?.Value;
                element.CalculateDt = Utils.AttrAsDateTime(firstNode, "calculate_dt");
                element.Error = firstNode.Attributes["error"]?.Value;

                element.StartOfWeek.Load(firstNode, "start_of_week");
                element.StartOfDay.Load(firstNode, "start_of_day");
                element.LastActivity.Load(firstNode, "last_activity");
                element.LastTacho.Load(firstNode, "last_tacho");

                element.Drive10h.Load(firstNode, "drive_10h");
                element.Rest9h.Load(firstNode, "rest_9h");
                element.WorkDay.Load(firstNode, "work_day");
                element.DutyDay.Load(firstNode, "duty_day");
                element.Drive4h30.Load(firstNode, "drive_4h30");
                element.DriveDay.Load(firstNode, "drive_day");
                element.DriveOneWeek.Load(firstNode, "drive_one_week");
                element.DriveTwoWeeks.Load(firstNode, "drive_two_weeks");

                element.DailyRest.Load(firstNode, "daily_rest");
                element.WeeklyRest.Load(firstNode, "weekly_rest");
                element.UnclaimedCompensations.Load(firstNode, "unclaimed_compensation");
            }
            return element;
        }
        
        public static UnclaimedCompensation Load(this UnclaimedCompensation element, XmlNode root, string nodeName = "compensation")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Lp = Utils.AttrAsInt(firstNode, "lp");
                element.Time = Utils.AttrAsInt(firstNode, "time");
                // DueDate is stored as text: the parsed date is formatted back with the yyyy-MM-dd
                // HH:mm pattern through Utils.DateToString.
                element.DueDate = Utils.DateToString(Utils.AttrAsDateTime(firstNode, "due_date"), true, "yyyy-MM-dd HH:mm");
            }

            return element;
        }

        /// <summary>
        /// The list is cleared whenever element is non-null, even when no unclaimed_compensation
        /// node exists, so a missing section reads as no compensations.
        /// </summary>
        public static UnclaimedCompensations Load(this UnclaimedCompensations element, XmlNode root, string nodeName = "unclaimed_compensation")
        {
            var firstNode = GetFirstNode(root, nodeName);

            if (element != null) {
                element.CompensationLists.Clear();
                if (firstNode != null) {
                    var nodeList = firstNode.SelectNodes(".//compensation");
                    foreach (XmlNode childNode in nodeList) {
                        // Each compensation descendant gets a new UnclaimedCompensation, and
                        // because the child node is itself named compensation, it is read
                        // directly.
                        element.CompensationLists.Add(new UnclaimedCompensation().Load(childNode, "compensation"));
                    }
                }
            }

            return element;
        }

        /// <summary>
        /// Reads the weekly rest attributes, then replaces LastItems and Items just as the
        /// DailyRest loader does, and only when a weekly_rest node is found.
        /// </summary>
        public static WeeklyRest Load(this WeeklyRest element, XmlNode root, string nodeName = "weekly_rest")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
                element.Left = Utils.AttrAsInt(firstNode, "left");
                element.Min = Utils.AttrAsInt(firstNode, "min");
                element.Last = Utils.AttrAsDateTime(firstNode, "last");
                element.Last45hStart = Utils.AttrAsDateTime(firstNode, "last_45h_start");
                element.Last45hStop = Utils.AttrAsDateTime(firstNode, "last_45h_stop");
                element.LastUsed = Utils.AttrAsInt(firstNode, "last_used");
                element.Shortened = Utils.AttrAsInt(firstNode, "shortened");
                element.TimeToNext = Utils.AttrAsInt(firstNode, "time_to_next");
                element.Next = Utils.AttrAsDateTime(firstNode, "next");
                element.LastItems.Clear();
                element.Items.Clear();
                var nodeListLast = firstNode.SelectNodes(".//last");
                foreach (XmlNode childNode in nodeListLast) {
                    element.LastItems.Add(new RestItemInfo().Load(childNode, "last"));
                }
                var nodeListItems = firstNode.SelectNodes(".//item");
                foreach (XmlNode childNode in nodeListItems) {
                    element.Items.Add(new RestItemInfo().Load(childNode, "item"));
                }
            }

            return element;
        }

        public static WorkDay Load(this WorkDay element, XmlNode root, string nodeName = "work_day")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                element.Used = Utils.AttrAsInt(firstNode, "used");
            }

            return element;
        }

        public static Simulation Load(this Simulation element, string xmlData, string nodeName = "simulation", bool clear = true)
        {
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlData);
            var xmlDoc = doc.DocumentElement;
            return element.Load(xmlDoc, nodeName, clear);
        }

        /// <summary>
        /// With clear set, Drivers and Tasks are emptied before the node is checked, so a missing
        /// simulation node leaves them empty. With clear off, new drivers and tasks are appended to
        /// those already held.
        /// </summary>
        public static Simulation Load(this Simulation element, XmlNode root, string nodeName = "simulation", bool clear = true)
        {
            var firstNode = GetFirstNode(root, nodeName);

            if (element != null) {
                if (clear) {
                    element.Drivers.Clear();
                    element.Tasks.Clear();
                }
                if (firstNode != null) {
                    var nodeList = firstNode.SelectNodes(".//calculate_data");
                    foreach (XmlNode childNode in nodeList) {
                        // Every calculate_data descendant becomes its own Statistics, and since
                        // the node passed is already calculate_data, GetFirstNode returns it
                        // unchanged.
                        element.Drivers.Add(new Statistics().Load(childNode, "calculate_data"));
                    }
                    // False is passed because Tasks has already been cleared above when requested;
                    // passing true here would also drop tasks that were kept with clear off.
                    element.Tasks.Load(firstNode, "task", false);
                    element.Options.Load(firstNode, "options");
                }
            }

            return element;
        }

        public static SimulationOptions Load(this SimulationOptions element, XmlNode root, string nodeName = "options")
        {
            var firstNode = GetFirstNode(root, nodeName);
            
            if (firstNode != null && element != null) {
                // Each option passes its current value to AttrAsInt as the third argument.
                // Booleans go in as 1 or 0 and come out true only when the result equals 1.
                element.DriveAvgSpeed = Utils.AttrAsInt(firstNode, "driveAvgSpeed", element.DriveAvgSpeed);
                element.TaskActivityInt = Utils.AttrAsInt(firstNode, "taskActivity", (int)element.TaskActivity);
                element.UseDrive10h = Utils.AttrAsInt(firstNode, "drive10h", element.UseDrive10h ? 1 : 0) == 1;
                element.UseRest9h = Utils.AttrAsInt(firstNode, "rest9h", element.UseRest9h ? 1 : 0) == 1;
                element.UseRest24h = Utils.AttrAsInt(firstNode, "rest24h", element.UseRest24h ? 1 : 0) == 1;
                element.JoinWaitWithRest = Utils.AttrAsInt(firstNode, "joinWaitWithRest", element.JoinWaitWithRestInt) == 1;
                element.MinWaitForTask = Utils.AttrAsInt(firstNode, "minWaitForTask", element.MinWaitForTask);
                element.MaxWaitForTask = Utils.AttrAsInt(firstNode, "maxWaitForTask", element.MaxWaitForTask);
            }

            return element;
        }

        /// <summary>
        /// Reads times, ids and the driving figures, with distance read as a double; info is kept
        /// as raw text, or null when absent.
        /// </summary>
        public static SimulationTask Load(this SimulationTask element, XmlNode root, string nodeName = "task")
        {
            var firstNode = GetFirstNode(root, nodeName);

            if (firstNode != null && element != null) {
                element.Dt = Utils.AttrAsDateTime(firstNode, "dt");
                element.DtMax = Utils.AttrAsDateTime(firstNode, "dtMax");
                element.ObjId = Utils.AttrAsInt(firstNode, "objId");
                element.RecId = Utils.AttrAsInt(firstNode, "recId");
                element.Distance = Utils.AttrAsDouble(firstNode, "distance");
                element.DriveTime = Utils.AttrAsInt(firstNode, "driveTime");
                element.Duration = Utils.AttrAsInt(firstNode, "duration");
                element.ActivityInt = Utils.AttrAsInt(firstNode, "activity");
                element.Info = firstNode.Attributes["info"]?.Value;
            }

            return element;
        }

        /// <summary>
        /// Collects every descendant of root named nodeName, or task when nodeName is blank; root
        /// itself is not included. Each match is read with the name task, so a match with another
        /// name is read from the first task element inside it.
        /// </summary>
        public static List<SimulationTask> Load(this List<SimulationTask> element, XmlNode root, string nodeName = "task", bool clear = true)
        {
            if (element != null) {
                // Clearing happens before the null-root check, so a null root with clear set still
                // leaves the list empty.
                if (clear)
                    element.Clear();

                if (root != null) {
                    if (String.IsNullOrWhiteSpace(nodeName))
                        nodeName = "task";

                    var nodeList = root.SelectNodes(".//" + nodeName);

                    foreach (XmlNode node in nodeList) {
                        element.Add(new SimulationTask().Load(node, "task"));
                    }
                }
            }

            return element;
        }
    }
}
