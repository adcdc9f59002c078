// The async plumbing wsdl.exe generates beside the proxy (one delegate and one event-args class per
// operation), missing from the first commit; written from the operations of ExternalInterfaceService.
namespace MILEDEX.MILEDEXWebSerivce {

    /// <summary>
    /// Handler type for the end of an AddUserPoints call. Any method taking (object sender,
    /// AddUserPointsCompletedEventArgs e) fits. Because it is a delegate, several handlers can be
    /// combined, and each one is invoked in turn with the same args object.
    /// </summary>
    public delegate void AddUserPointsCompletedEventHandler(object sender, AddUserPointsCompletedEventArgs e);
    public partial class AddUserPointsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the raw reply values in reply order, with slot 0 holding the operation's return
        /// value. The constructor stores the array reference as given and makes no copy, so Result
        /// reads whatever that array holds at the moment of the read.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can create these args. exception, cancelled and
        /// userState go to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and
        /// UserState. UserState is how one handler shared by several calls in flight tells them
        /// apart.
        /// </summary>
        internal AddUserPointsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read first calls RaiseExceptionIfNecessary. If Error is set, it throws a
        /// TargetInvocationException that wraps Error; otherwise, if Cancelled is set, it throws an
        /// InvalidOperationException. Only after that is results[0] cast. On a failed or cancelled
        /// call the array is never touched, so it may then be null. A null slot gives a null
        /// Result, and an object of any other runtime type throws InvalidCastException.
        /// </summary>
        public clsUserPointArrayResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsUserPointArrayResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for ClearOrderDevice. Its reply is a plain string, not a result object.
    /// </summary>
    public delegate void ClearOrderDeviceCompletedEventHandler(object sender, ClearOrderDeviceCompletedEventArgs e);
    public partial class ClearOrderDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Private and set only by the constructor, so Result is the only way out for the reply
        /// value.
        /// </summary>
        private object[] results;
        internal ClearOrderDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casting a null slot to string gives null. A handler that has found Error null and
        /// Cancelled false must still allow for a null string. An empty reply array throws
        /// IndexOutOfRangeException here, because index 0 is read with no length check.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// First of the Commit completion types. In every Commit args class below, Result is cast to
    /// clsCommitResult, so one routine can take that value from any of them. Each still needs its
    /// own delegate, because these args classes share no base type except AsyncCompletedEventArgs.
    /// </summary>
    public delegate void CommitActionDeliveryStatusesCompletedEventHandler(object sender, CommitActionDeliveryStatusesCompletedEventArgs e);
    public partial class CommitActionDeliveryStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Read by Result and only after the error and cancel checks pass.
        /// </summary>
        private object[] results;
        internal CommitActionDeliveryStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nothing is cached. Every read of Result repeats the error check and the cast, so reading
        /// it twice after a failed call throws twice.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Handler signature for CommitDocuments completions. It has the same shape as the other Commit
    /// handlers but is a distinct delegate type, so handlers cannot be swapped between them without
    /// conversion.
    /// </summary>
    public delegate void CommitDocumentsCompletedEventHandler(object sender, CommitDocumentsCompletedEventArgs e);
    public partial class CommitDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A call that both failed and was cancelled still stores both flags. Error is checked
        /// first when Result is read, so the failure is what surfaces.
        /// </summary>
        internal CommitDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// To look at a failure without catching an exception, test e.Error before touching Result.
        /// If Result is read inside try/catch instead, the service-side exception is the
        /// InnerException of the TargetInvocationException.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitEvents, which ends with a clsCommitResult like the other Commit
    /// operations.
    /// </summary>
    public delegate void CommitEventsCompletedEventHandler(object sender, CommitEventsCompletedEventArgs e);
    public partial class CommitEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Error, Cancelled and UserState are base-class properties that never throw. They are safe
        /// to read first, even when Result would throw.
        /// </summary>
        internal CommitEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reads slot 0 only, so any extra trailing values in the reply array are ignored.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitLoadings.
    /// </summary>
    public delegate void CommitLoadingsCompletedEventHandler(object sender, CommitLoadingsCompletedEventArgs e);
    public partial class CommitLoadingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitLoadingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same guard-then-cast read as the other Commit results: a failure or cancel throws before
        /// the array is indexed.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitLocations.
    /// </summary>
    public delegate void CommitLocationsCompletedEventHandler(object sender, CommitLocationsCompletedEventArgs e);
    public partial class CommitLocationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The userState given here comes back unchanged as UserState. That lets a caller that
        /// started several CommitLocations calls match each completion to its request.
        /// </summary>
        internal CommitLocationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reply slot 0 is cast to clsCommitResult when the call neither failed nor was cancelled.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitParameters.
    /// </summary>
    public delegate void CommitParametersCompletedEventHandler(object sender, CommitParametersCompletedEventArgs e);
    public partial class CommitParametersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitParametersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reply whose first slot holds some other type throws InvalidCastException here, not a
        /// service error. This only happens once the error and cancel checks have passed.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitRentedRouteJobs. Its reply type matches the other Commit
    /// operations, not the clsRouteCardActivitySimplifiedResult returned by GetRentedRouteJobs.
    /// </summary>
    public delegate void CommitRentedRouteJobsCompletedEventHandler(object sender, CommitRentedRouteJobsCompletedEventArgs e);
    public partial class CommitRentedRouteJobsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitRentedRouteJobsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsCommitResult.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitRouteCard.
    /// </summary>
    public delegate void CommitRouteCardCompletedEventHandler(object sender, CommitRouteCardCompletedEventArgs e);
    public partial class CommitRouteCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitRouteCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result comes back as clsCommitResult, the same type as the other Commit completions,
        /// while GetRouteCard below yields clsRouteCardExportResult.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitRouteCardTask.
    /// </summary>
    public delegate void CommitRouteCardTaskCompletedEventHandler(object sender, CommitRouteCardTaskCompletedEventArgs e);
    public partial class CommitRouteCardTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitRouteCardTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of the commit outcome in slot 0.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitRouteCardTaskAttribute.
    /// </summary>
    public delegate void CommitRouteCardTaskAttributeCompletedEventHandler(object sender, CommitRouteCardTaskAttributeCompletedEventArgs e);
    public partial class CommitRouteCardTaskAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitRouteCardTaskAttributeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsCommitResult. The matching Get operation yields
        /// clsRouteCardTaskAttributeExportResult instead.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitRouteCardTaskStatus.
    /// </summary>
    public delegate void CommitRouteCardTaskStatusCompletedEventHandler(object sender, CommitRouteCardTaskStatusCompletedEventArgs e);
    public partial class CommitRouteCardTaskStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitRouteCardTaskStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsCommitResult.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitTachoActivity.
    /// </summary>
    public delegate void CommitTachoActivityCompletedEventHandler(object sender, CommitTachoActivityCompletedEventArgs e);
    public partial class CommitTachoActivityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitTachoActivityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The reply is a clsCommitResult. GetTachoActivity below returns a clsTachoActivity, so
        /// the two completions cannot share a reading routine.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitTachoDDDFiles.
    /// </summary>
    public delegate void CommitTachoDDDFilesCompletedEventHandler(object sender, CommitTachoDDDFilesCompletedEventArgs e);
    public partial class CommitTachoDDDFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitTachoDDDFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsCommitResult.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitTaskStatuses.
    /// </summary>
    public delegate void CommitTaskStatusesCompletedEventHandler(object sender, CommitTaskStatusesCompletedEventArgs e);
    public partial class CommitTaskStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitTaskStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsCommitResult.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitTextMessageDeliveryStatuses.
    /// </summary>
    public delegate void CommitTextMessageDeliveryStatusesCompletedEventHandler(object sender, CommitTextMessageDeliveryStatusesCompletedEventArgs e);
    public partial class CommitTextMessageDeliveryStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitTextMessageDeliveryStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsCommitResult.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for CommitTextMessages, the last of the Commit group.
    /// </summary>
    public delegate void CommitTextMessagesCompletedEventHandler(object sender, CommitTextMessagesCompletedEventArgs e);
    public partial class CommitTextMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CommitTextMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// As in every Commit args class, the value in slot 0 is cast to clsCommitResult after the
        /// error and cancel checks.
        /// </summary>
        public clsCommitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsCommitResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetActionDeliveryStatuses. From here the Get operations each cast to
    /// their own export or data type, not to a shared one.
    /// </summary>
    public delegate void GetActionDeliveryStatusesCompletedEventHandler(object sender, GetActionDeliveryStatusesCompletedEventArgs e);
    public partial class GetActionDeliveryStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetActionDeliveryStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is cast to clsActionDeliveryStatusExportResult. The Ex variant that follows
        /// uses the same type, so one method can handle the Result of either.
        /// </summary>
        public clsActionDeliveryStatusExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsActionDeliveryStatusExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetActionDeliveryStatusesEx. It has the same result type as
    /// GetActionDeliveryStatuses but a separate args class.
    /// </summary>
    public delegate void GetActionDeliveryStatusesExCompletedEventHandler(object sender, GetActionDeliveryStatusesExCompletedEventArgs e);
    public partial class GetActionDeliveryStatusesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetActionDeliveryStatusesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsActionDeliveryStatusExportResult.
        /// </summary>
        public clsActionDeliveryStatusExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsActionDeliveryStatusExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetActivityDef.
    /// </summary>
    public delegate void GetActivityDefCompletedEventHandler(object sender, GetActivityDefCompletedEventArgs e);
    public partial class GetActivityDefCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetActivityDefCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsActivityDef, a type without the ExportResult suffix that most Get replies
        /// here use.
        /// </summary>
        public clsActivityDef Result { get { this.RaiseExceptionIfNecessary(); return ((clsActivityDef)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetActivityList.
    /// </summary>
    public delegate void GetActivityListCompletedEventHandler(object sender, GetActivityListCompletedEventArgs e);
    public partial class GetActivityListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetActivityListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsActivityList.
        /// </summary>
        public clsActivityList Result { get { this.RaiseExceptionIfNecessary(); return ((clsActivityList)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetClientObjects.
    /// </summary>
    public delegate void GetClientObjectsCompletedEventHandler(object sender, GetClientObjectsCompletedEventArgs e);
    public partial class GetClientObjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClientObjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsObjectsExportResult.
        /// </summary>
        public clsObjectsExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsObjectsExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetDeviceInformationByName.
    /// </summary>
    public delegate void GetDeviceInformationByNameCompletedEventHandler(object sender, GetDeviceInformationByNameCompletedEventArgs e);
    public partial class GetDeviceInformationByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeviceInformationByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsDeviceInformation.
        /// </summary>
        public clsDeviceInformation Result { get { this.RaiseExceptionIfNecessary(); return ((clsDeviceInformation)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetDeviceStatistic. The Flow and Instant variants that follow each
    /// have their own, different result type.
    /// </summary>
    public delegate void GetDeviceStatisticCompletedEventHandler(object sender, GetDeviceStatisticCompletedEventArgs e);
    public partial class GetDeviceStatisticCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeviceStatisticCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsDeviceStatistic. This type is not interchangeable with the
        /// clsDeviceStatisticFlow and clsDeviceStatisticInstant results of the next two operations.
        /// </summary>
        public clsDeviceStatistic Result { get { this.RaiseExceptionIfNecessary(); return ((clsDeviceStatistic)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetDeviceStatisticFlow.
    /// </summary>
    public delegate void GetDeviceStatisticFlowCompletedEventHandler(object sender, GetDeviceStatisticFlowCompletedEventArgs e);
    public partial class GetDeviceStatisticFlowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeviceStatisticFlowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsDeviceStatisticFlow.
        /// </summary>
        public clsDeviceStatisticFlow Result { get { this.RaiseExceptionIfNecessary(); return ((clsDeviceStatisticFlow)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetDeviceStatisticInstant.
    /// </summary>
    public delegate void GetDeviceStatisticInstantCompletedEventHandler(object sender, GetDeviceStatisticInstantCompletedEventArgs e);
    public partial class GetDeviceStatisticInstantCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeviceStatisticInstantCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsDeviceStatisticInstant.
        /// </summary>
        public clsDeviceStatisticInstant Result { get { this.RaiseExceptionIfNecessary(); return ((clsDeviceStatisticInstant)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetDeviceWorkTime.
    /// </summary>
    public delegate void GetDeviceWorkTimeCompletedEventHandler(object sender, GetDeviceWorkTimeCompletedEventArgs e);
    public partial class GetDeviceWorkTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeviceWorkTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsDeviceWorkTime.
        /// </summary>
        public clsDeviceWorkTime Result { get { this.RaiseExceptionIfNecessary(); return ((clsDeviceWorkTime)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetDocuments.
    /// </summary>
    public delegate void GetDocumentsCompletedEventHandler(object sender, GetDocumentsCompletedEventArgs e);
    public partial class GetDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsDocumentsExportResult.
        /// </summary>
        public clsDocumentsExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsDocumentsExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetDriverList.
    /// </summary>
    public delegate void GetDriverListCompletedEventHandler(object sender, GetDriverListCompletedEventArgs e);
    public partial class GetDriverListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDriverListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsDriverList, the same type that GetDriverListEx yields.
        /// </summary>
        public clsDriverList Result { get { this.RaiseExceptionIfNecessary(); return ((clsDriverList)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetDriverListEx.
    /// </summary>
    public delegate void GetDriverListExCompletedEventHandler(object sender, GetDriverListExCompletedEventArgs e);
    public partial class GetDriverListExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDriverListExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsDriverList, the same type as the plain GetDriverList.
        /// </summary>
        public clsDriverList Result { get { this.RaiseExceptionIfNecessary(); return ((clsDriverList)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetEvents.
    /// </summary>
    public delegate void GetEventsCompletedEventHandler(object sender, GetEventsCompletedEventArgs e);
    public partial class GetEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsEventsExportResult. GetEventsEx shares this type, but GetEventsExAddInfo
        /// returns clsEventsExportAddInfoResult.
        /// </summary>
        public clsEventsExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsEventsExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetEventsEx.
    /// </summary>
    public delegate void GetEventsExCompletedEventHandler(object sender, GetEventsExCompletedEventArgs e);
    public partial class GetEventsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEventsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsEventsExportResult.
        /// </summary>
        public clsEventsExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsEventsExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetEventsExAddInfo.
    /// </summary>
    public delegate void GetEventsExAddInfoCompletedEventHandler(object sender, GetEventsExAddInfoCompletedEventArgs e);
    public partial class GetEventsExAddInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEventsExAddInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsEventsExportAddInfoResult.
        /// </summary>
        public clsEventsExportAddInfoResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsEventsExportAddInfoResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetFuelLevelSamples.
    /// </summary>
    public delegate void GetFuelLevelSamplesCompletedEventHandler(object sender, GetFuelLevelSamplesCompletedEventArgs e);
    public partial class GetFuelLevelSamplesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetFuelLevelSamplesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to a single clsFuelLevelSample, not an array type.
        /// </summary>
        public clsFuelLevelSample Result { get { this.RaiseExceptionIfNecessary(); return ((clsFuelLevelSample)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetLastLocations.
    /// </summary>
    public delegate void GetLastLocationsCompletedEventHandler(object sender, GetLastLocationsCompletedEventArgs e);
    public partial class GetLastLocationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastLocationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsLocationExportResult. GetLocations and GetLocationsEx cast to the same type.
        /// </summary>
        public clsLocationExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsLocationExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetLastLocationsAddInfoNC.
    /// </summary>
    public delegate void GetLastLocationsAddInfoNCCompletedEventHandler(object sender, GetLastLocationsAddInfoNCCompletedEventArgs e);
    public partial class GetLastLocationsAddInfoNCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastLocationsAddInfoNCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsLocationExportAddInfoResultNC. This type differs from
        /// clsLocationExportAddInfoResult and from clsLocationExportNCResult, both used further
        /// down.
        /// </summary>
        public clsLocationExportAddInfoResultNC Result { get { this.RaiseExceptionIfNecessary(); return ((clsLocationExportAddInfoResultNC)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetLoadingsWithAttributes.
    /// </summary>
    public delegate void GetLoadingsWithAttributesCompletedEventHandler(object sender, GetLoadingsWithAttributesCompletedEventArgs e);
    public partial class GetLoadingsWithAttributesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLoadingsWithAttributesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsLoadingWithAttributeExportResult.
        /// </summary>
        public clsLoadingWithAttributeExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsLoadingWithAttributeExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetLocationByDate.
    /// </summary>
    public delegate void GetLocationByDateCompletedEventHandler(object sender, GetLocationByDateCompletedEventArgs e);
    public partial class GetLocationByDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLocationByDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsSingleLocationExportResult. GetLocationByDateAddInfo, next, casts to
        /// clsLocationExportAddInfoResult instead.
        /// </summary>
        public clsSingleLocationExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsSingleLocationExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetLocationByDateAddInfo.
    /// </summary>
    public delegate void GetLocationByDateAddInfoCompletedEventHandler(object sender, GetLocationByDateAddInfoCompletedEventArgs e);
    public partial class GetLocationByDateAddInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLocationByDateAddInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsLocationExportAddInfoResult. GetLocationsExAddInfo and GetRentLocationByDate
        /// use this type as well.
        /// </summary>
        public clsLocationExportAddInfoResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsLocationExportAddInfoResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetLocations.
    /// </summary>
    public delegate void GetLocationsCompletedEventHandler(object sender, GetLocationsCompletedEventArgs e);
    public partial class GetLocationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLocationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsLocationExportResult.
        /// </summary>
        public clsLocationExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsLocationExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetLocationsEx.
    /// </summary>
    public delegate void GetLocationsExCompletedEventHandler(object sender, GetLocationsExCompletedEventArgs e);
    public partial class GetLocationsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLocationsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsLocationExportResult, the same type as GetLocations.
        /// </summary>
        public clsLocationExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsLocationExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetLocationsExAddInfo.
    /// </summary>
    public delegate void GetLocationsExAddInfoCompletedEventHandler(object sender, GetLocationsExAddInfoCompletedEventArgs e);
    public partial class GetLocationsExAddInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLocationsExAddInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsLocationExportAddInfoResult.
        /// </summary>
        public clsLocationExportAddInfoResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsLocationExportAddInfoResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetLocationsExNC.
    /// </summary>
    public delegate void GetLocationsExNCCompletedEventHandler(object sender, GetLocationsExNCCompletedEventArgs e);
    public partial class GetLocationsExNCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLocationsExNCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsLocationExportNCResult.
        /// </summary>
        public clsLocationExportNCResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsLocationExportNCResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetOrdersIds.
    /// </summary>
    public delegate void GetOrdersIdsCompletedEventHandler(object sender, GetOrdersIdsCompletedEventArgs e);
    public partial class GetOrdersIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetOrdersIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsOrderIdArrayResult.
        /// </summary>
        public clsOrderIdArrayResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsOrderIdArrayResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetParameters.
    /// </summary>
    public delegate void GetParametersCompletedEventHandler(object sender, GetParametersCompletedEventArgs e);
    public partial class GetParametersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetParametersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsParametersExportResult, the same type that GetParametersEx yields.
        /// </summary>
        public clsParametersExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsParametersExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetParametersEx.
    /// </summary>
    public delegate void GetParametersExCompletedEventHandler(object sender, GetParametersExCompletedEventArgs e);
    public partial class GetParametersExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetParametersExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsParametersExportResult.
        /// </summary>
        public clsParametersExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsParametersExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetRentLocationByDate.
    /// </summary>
    public delegate void GetRentLocationByDateCompletedEventHandler(object sender, GetRentLocationByDateCompletedEventArgs e);
    public partial class GetRentLocationByDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRentLocationByDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsLocationExportAddInfoResult, the same type as GetLocationByDateAddInfo and
        /// not clsSingleLocationExportResult.
        /// </summary>
        public clsLocationExportAddInfoResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsLocationExportAddInfoResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetRentedRouteJobs.
    /// </summary>
    public delegate void GetRentedRouteJobsCompletedEventHandler(object sender, GetRentedRouteJobsCompletedEventArgs e);
    public partial class GetRentedRouteJobsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRentedRouteJobsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRouteCardActivitySimplifiedResult.
        /// </summary>
        public clsRouteCardActivitySimplifiedResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRouteCardActivitySimplifiedResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetRouteCard.
    /// </summary>
    public delegate void GetRouteCardCompletedEventHandler(object sender, GetRouteCardCompletedEventArgs e);
    public partial class GetRouteCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRouteCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsRouteCardExportResult. GetRouteCardComplete, next, casts to
        /// clsRouteCardActivityResult instead.
        /// </summary>
        public clsRouteCardExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRouteCardExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetRouteCardComplete.
    /// </summary>
    public delegate void GetRouteCardCompleteCompletedEventHandler(object sender, GetRouteCardCompleteCompletedEventArgs e);
    public partial class GetRouteCardCompleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRouteCardCompleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRouteCardActivityResult.
        /// </summary>
        public clsRouteCardActivityResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRouteCardActivityResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetRouteCardTask.
    /// </summary>
    public delegate void GetRouteCardTaskCompletedEventHandler(object sender, GetRouteCardTaskCompletedEventArgs e);
    public partial class GetRouteCardTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRouteCardTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRouteCardTaskExportResult.
        /// </summary>
        public clsRouteCardTaskExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRouteCardTaskExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetRouteCardTaskAttribute.
    /// </summary>
    public delegate void GetRouteCardTaskAttributeCompletedEventHandler(object sender, GetRouteCardTaskAttributeCompletedEventArgs e);
    public partial class GetRouteCardTaskAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRouteCardTaskAttributeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRouteCardTaskAttributeExportResult.
        /// </summary>
        public clsRouteCardTaskAttributeExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRouteCardTaskAttributeExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetRouteCardTaskStatus.
    /// </summary>
    public delegate void GetRouteCardTaskStatusCompletedEventHandler(object sender, GetRouteCardTaskStatusCompletedEventArgs e);
    public partial class GetRouteCardTaskStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRouteCardTaskStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRouteCardTaskStatusExportResult.
        /// </summary>
        public clsRouteCardTaskStatusExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRouteCardTaskStatusExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetRouteParts.
    /// </summary>
    public delegate void GetRoutePartsCompletedEventHandler(object sender, GetRoutePartsCompletedEventArgs e);
    public partial class GetRoutePartsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRoutePartsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsRoutePartsExportResult, the same type that GetRoutePartsEx yields.
        /// </summary>
        public clsRoutePartsExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRoutePartsExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetRoutePartsEx.
    /// </summary>
    public delegate void GetRoutePartsExCompletedEventHandler(object sender, GetRoutePartsExCompletedEventArgs e);
    public partial class GetRoutePartsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRoutePartsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRoutePartsExportResult.
        /// </summary>
        public clsRoutePartsExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRoutePartsExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetTachoActivity.
    /// </summary>
    public delegate void GetTachoActivityCompletedEventHandler(object sender, GetTachoActivityCompletedEventArgs e);
    public partial class GetTachoActivityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTachoActivityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsTachoActivity.
        /// </summary>
        public clsTachoActivity Result { get { this.RaiseExceptionIfNecessary(); return ((clsTachoActivity)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetTachoDDDFiles.
    /// </summary>
    public delegate void GetTachoDDDFilesCompletedEventHandler(object sender, GetTachoDDDFilesCompletedEventArgs e);
    public partial class GetTachoDDDFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTachoDDDFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsTachoFilesExportResult.
        /// </summary>
        public clsTachoFilesExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsTachoFilesExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetTaskStatuses.
    /// </summary>
    public delegate void GetTaskStatusesCompletedEventHandler(object sender, GetTaskStatusesCompletedEventArgs e);
    public partial class GetTaskStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaskStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsTaskStatusesExportResult, shared with GetTaskStatusesEx.
        /// </summary>
        public clsTaskStatusesExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsTaskStatusesExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetTaskStatusesEx.
    /// </summary>
    public delegate void GetTaskStatusesExCompletedEventHandler(object sender, GetTaskStatusesExCompletedEventArgs e);
    public partial class GetTaskStatusesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaskStatusesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsTaskStatusesExportResult.
        /// </summary>
        public clsTaskStatusesExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsTaskStatusesExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetTextMessageDeliveryStatuses.
    /// </summary>
    public delegate void GetTextMessageDeliveryStatusesCompletedEventHandler(object sender, GetTextMessageDeliveryStatusesCompletedEventArgs e);
    public partial class GetTextMessageDeliveryStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTextMessageDeliveryStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsMessageDeliveryStatusExportResult, shared with the Ex variant that follows.
        /// </summary>
        public clsMessageDeliveryStatusExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsMessageDeliveryStatusExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetTextMessageDeliveryStatusesEx.
    /// </summary>
    public delegate void GetTextMessageDeliveryStatusesExCompletedEventHandler(object sender, GetTextMessageDeliveryStatusesExCompletedEventArgs e);
    public partial class GetTextMessageDeliveryStatusesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTextMessageDeliveryStatusesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsMessageDeliveryStatusExportResult.
        /// </summary>
        public clsMessageDeliveryStatusExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsMessageDeliveryStatusExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetTextMessages.
    /// </summary>
    public delegate void GetTextMessagesCompletedEventHandler(object sender, GetTextMessagesCompletedEventArgs e);
    public partial class GetTextMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTextMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsMessagesExportResult, shared with GetTextMessagesEx.
        /// </summary>
        public clsMessagesExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsMessagesExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetTextMessagesEx.
    /// </summary>
    public delegate void GetTextMessagesExCompletedEventHandler(object sender, GetTextMessagesExCompletedEventArgs e);
    public partial class GetTextMessagesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTextMessagesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsMessagesExportResult.
        /// </summary>
        public clsMessagesExportResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsMessagesExportResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetTransportationOrder. This is the first args type here whose reply
    /// carries a second value, lngSessionId, beside the result.
    /// </summary>
    public delegate void GetTransportationOrderCompletedEventHandler(object sender, GetTransportationOrderCompletedEventArgs e);
    public partial class GetTransportationOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Here the array is expected to hold two values: slot 0 is the result and slot 1 is
        /// lngSessionId. A one-element array still serves Result but makes lngSessionId throw
        /// IndexOutOfRangeException.
        /// </summary>
        private object[] results;
        internal GetTransportationOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsGetTransportationOrderResult. It is independent of slot 1.
        /// </summary>
        public clsGetTransportationOrderResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsGetTransportationOrderResult)(this.results[0])); } }
        /// <summary>
        /// Runs the same error and cancel check as Result, then unboxes slot 1. Unboxing needs a
        /// boxed long exactly: a boxed int throws InvalidCastException, and null throws
        /// NullReferenceException, since long is not nullable.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for GetTransportationOrderByExternalId. It has the same two-value reply
    /// shape as GetTransportationOrder.
    /// </summary>
    public delegate void GetTransportationOrderByExternalIdCompletedEventHandler(object sender, GetTransportationOrderByExternalIdCompletedEventArgs e);
    public partial class GetTransportationOrderByExternalIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stores the two-value reply array, result first and lngSessionId second.
        /// </summary>
        internal GetTransportationOrderByExternalIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsGetTransportationOrderResult.
        /// </summary>
        public clsGetTransportationOrderResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsGetTransportationOrderResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long. Reading it after a failed call throws, just as
        /// reading Result does.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for GetTransportationOrderById, the third lookup with the same reply
    /// shape.
    /// </summary>
    public delegate void GetTransportationOrderByIdCompletedEventHandler(object sender, GetTransportationOrderByIdCompletedEventArgs e);
    public partial class GetTransportationOrderByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTransportationOrderByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsGetTransportationOrderResult.
        /// </summary>
        public clsGetTransportationOrderResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsGetTransportationOrderResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long. Only a boxed long in that slot succeeds.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for GetUserPointsByExternalId.
    /// </summary>
    public delegate void GetUserPointsByExternalIdCompletedEventHandler(object sender, GetUserPointsByExternalIdCompletedEventArgs e);
    public partial class GetUserPointsByExternalIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPointsByExternalIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsUserPointArrayResult. This is the same type the Add, GetById, Remove and
        /// Update user-point completions return, so their results can be processed alike.
        /// </summary>
        public clsUserPointArrayResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsUserPointArrayResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetUserPointsById.
    /// </summary>
    public delegate void GetUserPointsByIdCompletedEventHandler(object sender, GetUserPointsByIdCompletedEventArgs e);
    public partial class GetUserPointsByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPointsByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsUserPointArrayResult.
        /// </summary>
        public clsUserPointArrayResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsUserPointArrayResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for GetUserPointsIds.
    /// </summary>
    public delegate void GetUserPointsIdsCompletedEventHandler(object sender, GetUserPointsIdsCompletedEventArgs e);
    public partial class GetUserPointsIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPointsIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsUserPointIdArrayResult, not to the clsUserPointArrayResult used by the other
        /// user-point operations.
        /// </summary>
        public clsUserPointIdArrayResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsUserPointIdArrayResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for LogOffSession.
    /// </summary>
    public delegate void LogOffSessionCompletedEventHandler(object sender, LogOffSessionCompletedEventArgs e);
    public partial class LogOffSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LogOffSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to string. A null slot gives a null Result, not an exception.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for LoginUser, whose reply is a long, not an object.
    /// </summary>
    public delegate void LoginUserCompletedEventHandler(object sender, LoginUserCompletedEventArgs e);
    public partial class LoginUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// For this args type the reply array must carry a boxed long in slot 0 for Result to
        /// succeed.
        /// </summary>
        internal LoginUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes slot 0 after the error and cancel checks. Here a null slot throws
        /// NullReferenceException rather than giving a default, and a boxed int throws
        /// InvalidCastException.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for RegisterAttributeInformation. It is the first of the Register
    /// operations, which all return a result plus lngSessionId.
    /// </summary>
    public delegate void RegisterAttributeInformationCompletedEventHandler(object sender, RegisterAttributeInformationCompletedEventArgs e);
    public partial class RegisterAttributeInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegisterAttributeInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRegisterAttributeInformationResult.
        /// </summary>
        public clsRegisterAttributeInformationResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRegisterAttributeInformationResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long. Each property checks for errors separately, so a
        /// handler may read either one first.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for RegisterCorridor.
    /// </summary>
    public delegate void RegisterCorridorCompletedEventHandler(object sender, RegisterCorridorCompletedEventArgs e);
    public partial class RegisterCorridorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegisterCorridorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRegisterCorridorResult.
        /// </summary>
        public clsRegisterCorridorResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRegisterCorridorResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for RegisterGeoZone.
    /// </summary>
    public delegate void RegisterGeoZoneCompletedEventHandler(object sender, RegisterGeoZoneCompletedEventArgs e);
    public partial class RegisterGeoZoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegisterGeoZoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRegisterGeoZoneResult.
        /// </summary>
        public clsRegisterGeoZoneResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRegisterGeoZoneResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for RegisterRouteCards.
    /// </summary>
    public delegate void RegisterRouteCardsCompletedEventHandler(object sender, RegisterRouteCardsCompletedEventArgs e);
    public partial class RegisterRouteCardsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegisterRouteCardsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRegisterRouteCardListResult.
        /// </summary>
        public clsRegisterRouteCardListResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRegisterRouteCardListResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for RegisterTransportationOrder.
    /// </summary>
    public delegate void RegisterTransportationOrderCompletedEventHandler(object sender, RegisterTransportationOrderCompletedEventArgs e);
    public partial class RegisterTransportationOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegisterTransportationOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsRegisterTransportationOrderResult, the same type as the NoDevice variant
        /// below.
        /// </summary>
        public clsRegisterTransportationOrderResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRegisterTransportationOrderResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for RegisterTransportationOrderNoDevice. Its reply has the same two
    /// values as RegisterTransportationOrder.
    /// </summary>
    public delegate void RegisterTransportationOrderNoDeviceCompletedEventHandler(object sender, RegisterTransportationOrderNoDeviceCompletedEventArgs e);
    public partial class RegisterTransportationOrderNoDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegisterTransportationOrderNoDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsRegisterTransportationOrderResult.
        /// </summary>
        public clsRegisterTransportationOrderResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsRegisterTransportationOrderResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for RemoveUserPoints.
    /// </summary>
    public delegate void RemoveUserPointsCompletedEventHandler(object sender, RemoveUserPointsCompletedEventArgs e);
    public partial class RemoveUserPointsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RemoveUserPointsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsUserPointArrayResult.
        /// </summary>
        public clsUserPointArrayResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsUserPointArrayResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for SendAttributeInformation. This is the only args type here whose
    /// Result is an array.
    /// </summary>
    public delegate void SendAttributeInformationCompletedEventHandler(object sender, SendAttributeInformationCompletedEventArgs e);
    public partial class SendAttributeInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendAttributeInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts slot 0 to clsSendinitResult[]. Array covariance lets an array whose element type
        /// derives from clsSendinitResult pass this cast. A null slot gives a null array, not an
        /// empty one, so check for null before iterating.
        /// </summary>
        public clsSendinitResult[] Result { get { this.RaiseExceptionIfNecessary(); return ((clsSendinitResult[])(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for SendGeoZone.
    /// </summary>
    public delegate void SendGeoZoneCompletedEventHandler(object sender, SendGeoZoneCompletedEventArgs e);
    public partial class SendGeoZoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendGeoZoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsSendGeoZoneResult.
        /// </summary>
        public clsSendGeoZoneResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsSendGeoZoneResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for SendNavigationCorridor.
    /// </summary>
    public delegate void SendNavigationCorridorCompletedEventHandler(object sender, SendNavigationCorridorCompletedEventArgs e);
    public partial class SendNavigationCorridorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendNavigationCorridorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsSendNavigationCorridorResult.
        /// </summary>
        public clsSendNavigationCorridorResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsSendNavigationCorridorResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for SendRemoteTerminalInit.
    /// </summary>
    public delegate void SendRemoteTerminalInitCompletedEventHandler(object sender, SendRemoteTerminalInitCompletedEventArgs e);
    public partial class SendRemoteTerminalInitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendRemoteTerminalInitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to a single clsSendinitResult, while SendAttributeInformation casts to an array of
        /// the same type. Code shared by the two completions has to handle both shapes.
        /// </summary>
        public clsSendinitResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsSendinitResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for SendTextMessage.
    /// </summary>
    public delegate void SendTextMessageCompletedEventHandler(object sender, SendTextMessageCompletedEventArgs e);
    public partial class SendTextMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendTextMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsSendMessageResult, shared with SendTextMessageEx.
        /// </summary>
        public clsSendMessageResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsSendMessageResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for SendTextMessageEx.
    /// </summary>
    public delegate void SendTextMessageExCompletedEventHandler(object sender, SendTextMessageExCompletedEventArgs e);
    public partial class SendTextMessageExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendTextMessageExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsSendMessageResult.
        /// </summary>
        public clsSendMessageResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsSendMessageResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for SendTransportationOrder.
    /// </summary>
    public delegate void SendTransportationOrderCompletedEventHandler(object sender, SendTransportationOrderCompletedEventArgs e);
    public partial class SendTransportationOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendTransportationOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsSendTransportationOrderResult.
        /// </summary>
        public clsSendTransportationOrderResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsSendTransportationOrderResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for SendTransportationRoute. It is the last args type here with a
    /// lngSessionId.
    /// </summary>
    public delegate void SendTransportationRouteCompletedEventHandler(object sender, SendTransportationRouteCompletedEventArgs e);
    public partial class SendTransportationRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendTransportationRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsSendTransportationRouteResult.
        /// </summary>
        public clsSendTransportationRouteResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsSendTransportationRouteResult)(this.results[0])); } }
        /// <summary>
        /// Guarded unboxing of slot 1 to long.
        /// </summary>
        public long lngSessionId { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for SynchronizeDriverDatabase. Its reply has only the result, with no
    /// lngSessionId.
    /// </summary>
    public delegate void SynchronizeDriverDatabaseCompletedEventHandler(object sender, SynchronizeDriverDatabaseCompletedEventArgs e);
    public partial class SynchronizeDriverDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SynchronizeDriverDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as clsSynchronizeDriverResult.
        /// </summary>
        public clsSynchronizeDriverResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsSynchronizeDriverResult)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for UpdateOrderDevice. It is the first of the Update completions that
    /// return a string.
    /// </summary>
    public delegate void UpdateOrderDeviceCompletedEventHandler(object sender, UpdateOrderDeviceCompletedEventArgs e);
    public partial class UpdateOrderDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateOrderDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to string after the checks. A null slot gives a null Result.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for UpdateTaskAttributes.
    /// </summary>
    public delegate void UpdateTaskAttributesCompletedEventHandler(object sender, UpdateTaskAttributesCompletedEventArgs e);
    public partial class UpdateTaskAttributesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateTaskAttributesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for UpdateTaskStatus.
    /// </summary>
    public delegate void UpdateTaskStatusCompletedEventHandler(object sender, UpdateTaskStatusCompletedEventArgs e);
    public partial class UpdateTaskStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateTaskStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for UpdateTaskStatusNoDevice. It returns a string, like UpdateTaskStatus.
    /// </summary>
    public delegate void UpdateTaskStatusNoDeviceCompletedEventHandler(object sender, UpdateTaskStatusNoDeviceCompletedEventArgs e);
    public partial class UpdateTaskStatusNoDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateTaskStatusNoDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded read of slot 0 as string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for UpdateUserPoints. Unlike the other Update completions, it returns a
    /// result object, not a string.
    /// </summary>
    public delegate void UpdateUserPointsCompletedEventHandler(object sender, UpdateUserPointsCompletedEventArgs e);
    public partial class UpdateUserPointsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The reply array, the error, the cancel flag and the user state are captured together
        /// here, so a handler sees one consistent snapshot of how the call ended.
        /// </summary>
        internal UpdateUserPointsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to clsUserPointArrayResult, the same type as the other user-point changes and
        /// lookups except GetUserPointsIds.
        /// </summary>
        public clsUserPointArrayResult Result { get { this.RaiseExceptionIfNecessary(); return ((clsUserPointArrayResult)(this.results[0])); } }
    }
}
