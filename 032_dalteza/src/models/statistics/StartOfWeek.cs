/*
 * Holds a date and reports the start of its week through Utils.StartOfWeek. Init stores the date
 * and returns the instance for chaining.
 */
using System;
using System.Xml.Serialization;

namespace dalteza.models.statistics
{
    [XmlType("start_of_week")]
    public class StartOfWeek
    {
        private DateTime m_dt;
        public StartOfWeek Init(DateTime adt)
        {
            m_dt = adt;
            return this;
        }

        [XmlAttribute("dt")]
        public string DtString
        {
            get { return Utils.DateToString(Dt, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { }
        }

        [XmlIgnore]
        public DateTime Dt
        {
            // Normalized on every read, so any assigned time comes back as the start of its week.
            get => Utils.StartOfWeek(m_dt);
            set => m_dt = value;
        }
    }
}
