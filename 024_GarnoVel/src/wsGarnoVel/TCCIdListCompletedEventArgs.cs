namespace GarnoVel.wsGarnoVel {
	using System;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class TCCIdListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TCCIdListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public TCCIdListResponse Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((TCCIdListResponse)(this.results[0]));
			}
		}
	}
}
