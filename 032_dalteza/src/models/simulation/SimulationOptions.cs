/*
 * Holds simulation options and normalises them on assignment: a non-positive average speed falls
 * back to 60, and a task activity of drive or unknown becomes work. The rule flags are written as
 * attributes through getters whose setters discard input, so they are not restored when the XML is
 * read back.
 */
using System.Xml.Serialization;

namespace dalteza.models.simulation
{
    public class SimulationOptions
    {
        private int m_driveAvgSpeed = 60;
        [XmlAttribute("driveAvgSpeed")]
        public int DriveAvgSpeed { get { return m_driveAvgSpeed; } set { m_driveAvgSpeed = (value <= 0) ? 60 : value; } }
        [XmlAttribute("minWaitForTask")]
        public int MinWaitForTask { get; set; } = 30;
        [XmlAttribute("maxWaitForTask")]
        public int MaxWaitForTask { get; set; } = 660;
        /// <summary>
        /// Assigning through the int runs the TaskActivity setter, so drive or unknown read from
        /// XML still become work.
        /// </summary>
        [XmlAttribute("taskActivity")]
        public int TaskActivityInt { get { return (int) TaskActivity; } set { TaskActivity = (TachoActivityMode) value; } }
        /// <summary>
        /// A null value makes the serializer omit the attribute, so each flag appears only as "1"
        /// when it is set.
        /// </summary>
        [XmlAttribute("drive10h")]
        public string UseDrive10hString { get { return UseDrive10h ? "1" : null; } set { } }
        [XmlAttribute("rest9h")]
        public string UseRest9hString { get { return UseRest9h ? "1" : null; } set { } }
        [XmlAttribute("rest24h")]
        public string UseRest24hString { get { return UseRest24h ? "1" : null; } set { } }
        [XmlAttribute("joinWaitWithRest")]
        public int JoinWaitWithRestInt { get { return JoinWaitWithRest ? 1 : 0; } set { } }
        // добавлять в простой до или после работы/отдыха/после 
        // true - после работы/отдыха
        // false - до работы/отдыха
        [XmlIgnore]
        public bool JoinWaitWithRest { get; set; } = false;
        // взято в параметры варианта
        [XmlIgnore]
        public bool UseDrive10h { get; set; } = false;
        // взято в параметры варианта
        [XmlIgnore]
        public bool UseRest9h { get; set; } = false;
        // взято в параметры варианта
        [XmlIgnore]
        public bool UseRest24h { get; set; } = false;
        // вид активности (работа/дождать) которым нужно заполнять задание
        [XmlIgnore]
        public TachoActivityMode TaskActivity
        {
            get
            {
                return m_taskActivity;
            }
            set
            {
                m_taskActivity = (value == TachoActivityMode.drive || value == TachoActivityMode.unknown) ? TachoActivityMode.work : value;
            }
        }
        private TachoActivityMode m_taskActivity = TachoActivityMode.work;

        /// <summary>
        /// The wait window bounds are written only when joining wait with rest is on and the bound
        /// is not negative.
        /// </summary>
        public bool MinWaitForTaskSpecified { get { return JoinWaitWithRest && MinWaitForTask >= 0; } }
        public bool MaxWaitForTaskSpecified { get { return JoinWaitWithRest && MaxWaitForTask >= 0; } }
    }
}
