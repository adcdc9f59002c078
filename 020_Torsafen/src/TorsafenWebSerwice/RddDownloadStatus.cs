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
	public partial class RddDownloadStatus
	{

		private IdentifierVehicleResult_V2 vehicleField;

		private string rddStatusField;

		private string deviceTypeField;

		private string isContactOnField;

		private bool rddActivatedField;

		private System.Nullable<System.DateTime> latestGPRSField;

		private string companyCardField;

		public IdentifierVehicleResult_V2 Vehicle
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

		public string RddStatus
		{
			get
			{
				return this.rddStatusField;
			}
			set
			{
				this.rddStatusField = value;
			}
		}

		public string DeviceType
		{
			get
			{
				return this.deviceTypeField;
			}
			set
			{
				this.deviceTypeField = value;
			}
		}

		public string IsContactOn
		{
			get
			{
				return this.isContactOnField;
			}
			set
			{
				this.isContactOnField = value;
			}
		}

		public bool RddActivated
		{
			get
			{
				return this.rddActivatedField;
			}
			set
			{
				this.rddActivatedField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<System.DateTime> LatestGPRS
		{
			get
			{
				return this.latestGPRSField;
			}
			set
			{
				this.latestGPRSField = value;
			}
		}

		public string CompanyCard
		{
			get
			{
				return this.companyCardField;
			}
			set
			{
				this.companyCardField = value;
			}
		}
	}
}
