using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace Torsafen.TorsafenWebSerwice
{


	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
	public partial class GetRemainingDrivingRestingTimesResult
	{

		private IdentifierPerson driverField;

		private IdentifierVehicleResult current_VehicleField;

		private System.DateTime vehicle_DateField;

		private RemainingDrivingTimes remaining_Driving_TimesField;

		private RemainingRestingTimes remaining_Resting_TimesField;

		private OBC_Activity currentOBCActivityField;

		private Tacho_Activity currentTachoActivityField;

		public IdentifierPerson Driver
		{
			get
			{
				return this.driverField;
			}
			set
			{
				this.driverField = value;
			}
		}

		public IdentifierVehicleResult Current_Vehicle
		{
			get
			{
				return this.current_VehicleField;
			}
			set
			{
				this.current_VehicleField = value;
			}
		}

		public System.DateTime Vehicle_Date
		{
			get
			{
				return this.vehicle_DateField;
			}
			set
			{
				this.vehicle_DateField = value;
			}
		}

		public RemainingDrivingTimes Remaining_Driving_Times
		{
			get
			{
				return this.remaining_Driving_TimesField;
			}
			set
			{
				this.remaining_Driving_TimesField = value;
			}
		}

		public RemainingRestingTimes Remaining_Resting_Times
		{
			get
			{
				return this.remaining_Resting_TimesField;
			}
			set
			{
				this.remaining_Resting_TimesField = value;
			}
		}

		public OBC_Activity CurrentOBCActivity
		{
			get
			{
				return this.currentOBCActivityField;
			}
			set
			{
				this.currentOBCActivityField = value;
			}
		}

		public Tacho_Activity CurrentTachoActivity
		{
			get
			{
				return this.currentTachoActivityField;
			}
			set
			{
				this.currentTachoActivityField = value;
			}
		}
	}
}
