using System.Diagnostics;
using System.Xml.Serialization;
using System;
using Torsafen.TorsafenWebSerwice;

namespace Torsafen.TorsafenWebSerwice
{


	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://torsafen.org")]
	public partial class MergedTachoServiceTimesItem
	{

		private long idField;

		private IdentifierPerson driverField;

		private IdentifierPerson coDriverField;

		private IdentifierVehicleResult vehicleField;

		private System.DateTime beginDateField;

		private System.Nullable<System.DateTime> endDateField;

		private int durationField;

		private int kmBeginField;

		private int kmEndField;

		private CodeInfo workingCodeField;

		private ActivityInfo_Without_PathInfos activityField;

		private string trailer_ExternalField;

		private string positionField;

		public long ID
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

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

		public IdentifierPerson CoDriver
		{
			get
			{
				return this.coDriverField;
			}
			set
			{
				this.coDriverField = value;
			}
		}

		public IdentifierVehicleResult Vehicle
		{
			get
			{
				return this.vehicleField;
			}
			set
			{
				this.vehicleField = value;
			}
		}

		public System.DateTime BeginDate
		{
			get
			{
				return this.beginDateField;
			}
			set
			{
				this.beginDateField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this.endDateField;
			}
			set
			{
				this.endDateField = value;
			}
		}

		public int Duration
		{
			get
			{
				return this.durationField;
			}
			set
			{
				this.durationField = value;
			}
		}

		public int KmBegin
		{
			get
			{
				return this.kmBeginField;
			}
			set
			{
				this.kmBeginField = value;
			}
		}

		public int KmEnd
		{
			get
			{
				return this.kmEndField;
			}
			set
			{
				this.kmEndField = value;
			}
		}

		public CodeInfo WorkingCode
		{
			get
			{
				return this.workingCodeField;
			}
			set
			{
				this.workingCodeField = value;
			}
		}

		public ActivityInfo_Without_PathInfos Activity
		{
			get
			{
				return this.activityField;
			}
			set
			{
				this.activityField = value;
			}
		}

		public string Trailer_External
		{
			get
			{
				return this.trailer_ExternalField;
			}
			set
			{
				this.trailer_ExternalField = value;
			}
		}

		public string Position
		{
			get
			{
				return this.positionField;
			}
			set
			{
				this.positionField = value;
			}
		}
	}
}
