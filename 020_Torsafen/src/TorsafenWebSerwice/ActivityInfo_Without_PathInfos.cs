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
	public partial class ActivityInfo_Without_PathInfos
	{

		private int idField;

		private string nameField;

		private System.Nullable<bool> isPlanningField;

		private System.Nullable<enumActivityType> activityTypeField;

		public int ID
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

		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<bool> IsPlanning
		{
			get
			{
				return this.isPlanningField;
			}
			set
			{
				this.isPlanningField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<enumActivityType> ActivityType
		{
			get
			{
				return this.activityTypeField;
			}
			set
			{
				this.activityTypeField = value;
			}
		}
	}
}
