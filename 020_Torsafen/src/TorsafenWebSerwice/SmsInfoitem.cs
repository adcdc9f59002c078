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
	public partial class SmsInfoitem
	{

		private System.Nullable<int> idField;

		private string objectNameField;

		private string valueField;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<int> Id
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

		public string ObjectName
		{
			get
			{
				return this.objectNameField;
			}
			set
			{
				this.objectNameField = value;
			}
		}

		public string Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}
}
