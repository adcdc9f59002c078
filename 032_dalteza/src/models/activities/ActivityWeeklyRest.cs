/*
 * XML model of one weekly rest built around an Activity, whose minutes, id and start and stop
 * strings are read through it and written as attributes. InPartialSolution picks one of two XML
 * shapes through XmlSerializer's Specified properties, so it must be set before serializing,
 * either through the bool constructor or through the field.
 */
using System;
using System.Xml.Serialization;
using dalteza.models.algorithm;

namespace dalteza.models.activities
{
    [XmlType("activityWeeklyRest")]
    public class ActivityWeeklyRest
    {
        /// <summary>
        /// True selects the flat form with activity attributes. False writes the compensation
        /// attributes and the nested activity element instead.
        /// </summary>
        [XmlIgnore]
        internal bool InPartialSolution;

        [XmlAttribute("type")]
        public string Type { get; set; } = "";
        
        [XmlAttribute("compensationAnotherRests")]
        public int CompensationAnotherRests { get; set; }

        [XmlAttribute("compensationForeignRests")]
        public bool CompensationForeignRests { get; set; }

        [XmlElement(ElementName = "requiredCompensation")]
        public RequiredCompensation RequiredCompensation { get; set; } = new RequiredCompensation();


        [XmlAttribute("restMinutes")]
        public int RestMinutes { get; set; }

        /// <summary>
        /// Derived from Activity and 0 when Activity is null. The empty setter lets XmlSerializer
        /// handle the property while it discards values read from XML.
        /// </summary>
        [XmlAttribute("activityMinutes")]
        public int Minutes
        {
            get => Activity?.Minutes ?? 0;
            set { }
        }

        [XmlAttribute("activityId")]
        public int ActivityId
        {
            get => Activity?.Lp ?? 0;
            set { }
        }

        [XmlAttribute("activityStart")]
        public string ActivityStart
        {
            get { return Activity?.StartToString; }
            set { }
        }

        [XmlAttribute("activityStop")]
        public string ActivityStop
        {
            get => Activity?.StopToString;
            set { }
        }


        [XmlElement(ElementName = "activity")]
        public Activity Activity { get; set; }


        /// <summary>
        /// Falls back to Norm.cDate2000 when no activity is attached.
        /// </summary>
        [XmlIgnore]
        public DateTime Start => Activity?.Start ?? Norm.cDate2000;

        [XmlIgnore]
        public DateTime Stop => Activity?.Stop ?? Norm.cDate2000;


        public bool CompensationAnotherRestsSpecified => !InPartialSolution;

        public bool CompensationForeignRestsSpecified => !InPartialSolution;

        public bool MinutesSpecified => InPartialSolution;

        public bool ActivityIdSpecified => InPartialSolution;

        public bool ActivitySpecified => !InPartialSolution;

        public bool ActivityStartSpecified => InPartialSolution;

        public bool ActivityStopSpecified => InPartialSolution;

        /// <summary>
        /// The requiredCompensation element is never written.
        /// </summary>
        public bool RequiredCompensationSpecified => false;

        public ActivityWeeklyRest()
        {
        }

        public ActivityWeeklyRest(bool inPartialSolution)
        {
            InPartialSolution = inPartialSolution;
        }
    }
}
