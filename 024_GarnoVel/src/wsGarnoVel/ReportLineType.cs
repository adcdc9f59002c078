namespace GarnoVel.wsGarnoVel {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
	public partial class ReportLineType {
		
		private string datasetNoField;
		
		private string objectIdField;
		
		private string datasetTypeField;
		
		private string operationField;
		
		private DatasetStatusType datasetStatusField;
		
		private string fieldField;
		
		private string messageField;
		
		private string valueField;
		
		public string DatasetNo {
			get {
				return this.datasetNoField;
			}
			set {
				this.datasetNoField = value;
			}
		}
		
		public string ObjectId {
			get {
				return this.objectIdField;
			}
			set {
				this.objectIdField = value;
			}
		}
		
		public string DatasetType {
			get {
				return this.datasetTypeField;
			}
			set {
				this.datasetTypeField = value;
			}
		}
		
		public string Operation {
			get {
				return this.operationField;
			}
			set {
				this.operationField = value;
			}
		}
		
		public DatasetStatusType DatasetStatus {
			get {
				return this.datasetStatusField;
			}
			set {
				this.datasetStatusField = value;
			}
		}
		
		public string Field {
			get {
				return this.fieldField;
			}
			set {
				this.fieldField = value;
			}
		}
		
		public string Message {
			get {
				return this.messageField;
			}
			set {
				this.messageField = value;
			}
		}
		
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
}
