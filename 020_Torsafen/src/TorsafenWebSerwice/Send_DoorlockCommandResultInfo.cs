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
	public partial class Send_DoorlockCommandResultInfo
	{

		private VehicleItem vehicleField;

		private TrailerItem trailerField;

		public VehicleItem Vehicle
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

		public TrailerItem Trailer
		{
			get
			{
				return this.trailerField;
			}
			set
			{
				this.trailerField = value;
			}
		}
	}
}
