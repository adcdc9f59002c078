/*
 * XML models for tacho records. TachoDataItem is an interval with Start and Stop, from which
 * minutes and seconds are derived. TachoRawDataItem is a point Dt plus a length in seconds, from
 * which Stop is derived. Both map Mode to an integer attribute and write their flags as optional
 * strings.
 */
using System;
using System.Xml.Serialization;

namespace dalteza.models.tacho
{
	using System.Xml.Serialization;


	public class TachoDataItem
	{
		[XmlAttribute("lp")]
		public int Lp { get; set; }

		[XmlAttribute("status")]
		public int ModeInt
		{
			// Converts both ways, so reading XML restores Mode from the integer.
			get => (int) Mode;
			set => Mode = (TachoActivityMode) value;
		}

		[XmlAttribute("start")]
		public string StartString
		{
			get => Utils.DateToString(Start, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00");
			set { }
		}

		[XmlAttribute("stop")]
		public string StopString
		{
			get => Utils.DateToString(Stop,true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00");
			set { }
		}

		[XmlAttribute("t")]
		public int Minutes
		{
			// Truncated to whole minutes, so 90 seconds gives 1.
			get => (int)(Stop - Start).TotalMinutes;
			set { }
		}

		[XmlAttribute("vehicleId")]
		public int VehicleId { get; set; }

		[XmlAttribute("team")]
		public string TeamString
		{
			// Null when false, which XmlSerializer omits, so only set flags appear, as "1".
			get => IsTeam ? "1" : null;
			set { }
		}

		[XmlAttribute("ferry")]
		public string FerryString
		{
			get => IsFerry ? "1" : null;
			set { }
		}

		[XmlAttribute("foreign")]
		public string ForeignString
		{
			get => IsForeign ? "1" : null;
			set { }
		}

		[XmlAttribute("virtual")]
		public string VirtualString
		{
			get => IsVirtual ? "1" : null;
			set { }
		}

		// engine properties
		[XmlIgnore]
		public int Id { get; set; }

		[XmlIgnore]
		public TachoActivityMode Mode { get; set; }


		[XmlIgnore]
		public DateTime Start { get; set; }

		[XmlIgnore]
		public DateTime Stop { get; set; }


		[XmlIgnore]
		public int Seconds
		{
			get => (int) (Stop - Start).TotalSeconds;
			set { }
		}

		[XmlIgnore]
		public bool IsTeam { get; set; }

		[XmlIgnore]
		public bool IsFerry { get; set; }

		[XmlIgnore]
		public bool IsForeign { get; set; }

		[XmlIgnore]
		public bool IsVirtual { get; set; }

		public bool IdSpecified => Id > 0;

		/// <summary>
		/// The status attribute is left out while Mode is Unknow.
		/// </summary>
		public bool ModeIntSpecified => Mode != TachoActivityMode.Unknow;

		public bool VehicleIdSpecified => VehicleId > 0;

	}
	

	public class TachoRawDataItem
	{
		[XmlAttribute("lp")]
		public int Lp { get; set; }

		[XmlAttribute("id")]
		public int Id { get; set; }

		[XmlAttribute("veh")]
		public int VehicleId { get; set; }

		[XmlAttribute("mode")]
		public int ModeInt
		{
			get => (int) Mode;
			set => Mode = (TachoActivityMode) value;
		}

		[XmlAttribute("dt")]
		public string DtString
		{
			// Written to the second, unlike the minute-precision strings in TachoDataItem; the
			// empty setter means Dt is not read back.
			get => Dt.ToString("yyyy-MM-dd HH:mm:ss");
			set { }
		}

		[XmlIgnore]
		public TachoActivityMode Mode { get; set; }

		[XmlIgnore]
		public DateTime Dt { get; set; }

		[XmlAttribute("sec")]
		public int Sec { get; set; }

		[XmlAttribute("team")]
		public string TeamString
		{
			get => IsTeam ? "1" : null;
			set { }
		}

		[XmlAttribute("ferry")]
		public string FerryString
		{
			get => IsFerry ? "1" : null;
			set { }
		}

		[XmlAttribute("foreign")]
		public string ForeignString
		{
			get => IsForeign ? "1" : null;
			set { }
		}

		[XmlAttribute("ok")]
		public string OkString
		{
			// Inverts IsVirtual: a virtual record gets ok="0" and any other record gets "1".
			get => IsVirtual ? "0": "1";
			set { }
		}

		[XmlIgnore]
		public bool IsTeam { get; set; }

		[XmlIgnore]
		public bool IsFerry { get; set; }

		[XmlIgnore]
		public bool IsForeign { get; set; }

		[XmlIgnore]
		public bool IsVirtual { get; set; }

		[XmlIgnore]
		public DateTime Stop
		{
			get => Dt.AddSeconds(Sec);
			// Setting Stop at or before Dt makes Sec 0. Dt plus 90 seconds gives Sec 90, and
			// fractions of a second are truncated.
			set => Sec = value <= Dt 
				             ? 0
				             : (int) (value - Dt).TotalSeconds;
		}

		public bool ModeIntSpecified => Mode != TachoActivityMode.Unknow;
	}


}
