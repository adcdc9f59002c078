namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class TCCImportResponse {
		private ResponseStatusType responseStatusField;
		private string responseStatusTextField;
		private string requestReferenceField;
		private ReportLineType[] reportLineField;
		public ResponseStatusType ResponseStatus {
			get {
				return this.responseStatusField;
			}
			set {
				this.responseStatusField = value;
			}
		}
		public string ResponseStatusText {
			get {
				return this.responseStatusTextField;
			}
			set {
				this.responseStatusTextField = value;
			}
		}
		public string RequestReference {
			get {
				return this.requestReferenceField;
			}
			set {
				this.requestReferenceField = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("ReportLine")]
		public ReportLineType[] ReportLine {
			get {
				return this.reportLineField;
			}
			set {
				this.reportLineField = value;
			}
		}
	}
}
