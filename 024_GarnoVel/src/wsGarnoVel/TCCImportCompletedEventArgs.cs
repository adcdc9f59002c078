namespace GarnoVel.wsGarnoVel {
	using System;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class TCCImportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TCCImportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public TCCImportResponse Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((TCCImportResponse)(this.results[0]));
			}
		}
	}
}
