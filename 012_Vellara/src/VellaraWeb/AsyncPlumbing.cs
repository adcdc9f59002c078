// The async plumbing wsdl.exe generates beside the bindings (one delegate and one event-args class per operation),
// missing from the first commit but for sessOpen/sessClose's event args; written from the operations of the bindings.
namespace Vellara.VellaraWeb {

    public delegate void confGetTankGraphCompletedEventHandler(object sender, confGetTankGraphCompletedEventArgs e);
    public partial class confGetTankGraphCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can create these args. exception, cancelled and
        /// userState go straight to AsyncCompletedEventArgs, which exposes them as Error, Cancelled
        /// and UserState. results is stored as the same array reference that was passed in.
        /// </summary>
        internal confGetTankGraphCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary runs before the cast. With a non-null Error it throws a
        /// TargetInvocationException wrapping that error, and with Cancelled true it throws
        /// InvalidOperationException. The string cast of element 0 therefore runs only for a
        /// completed call, and a null element yields null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// Handlers for the confTankCalibrate completion must take object and
    /// confTankCalibrateCompletedEventArgs. A handler written for another operation's args type
    /// will not bind, even where the Result types match.
    /// </summary>
    public delegate void confTankCalibrateCompletedEventHandler(object sender, confTankCalibrateCompletedEventArgs e);
    public partial class confTankCalibrateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Assigned once in the constructor and only read afterwards inside this class. Other
        /// partial declarations of the class could still touch it.
        /// </summary>
        private object[] results;
        /// <summary>
        /// UserState is kept by the base class exactly as given, so a caller that starts several
        /// calls can match each completion to the call that began it.
        /// </summary>
        internal confTankCalibrateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result is recomputed on every read rather than cached, so each access repeats the error
        /// and cancellation check as well as the cast.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler type for dictGetActiveForUnits, whose args carry an array of DictLine
    /// rather than a single value.
    /// </summary>
    public delegate void dictGetActiveForUnitsCompletedEventHandler(object sender, dictGetActiveForUnitsCompletedEventArgs e);
    public partial class dictGetActiveForUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only index 0 is read, so an empty array with no Error and no cancellation makes Result
        /// throw IndexOutOfRangeException, and a null array throws NullReferenceException.
        /// </summary>
        private object[] results;
        internal dictGetActiveForUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast accepts either null or an actual DictLine[] and throws InvalidCastException for
        /// anything else. A handler should treat a null result and an empty array as two distinct
        /// outcomes, since both pass.
        /// </summary>
        public DictLine[] Result { get { this.RaiseExceptionIfNecessary(); return ((DictLine[])(this.results[0])); } }
    }
    /// <summary>
    /// Handler type for dictSend completion. Unlike the string and array operations above, its
    /// result is a value type.
    /// </summary>
    public delegate void dictSendCompletedEventHandler(object sender, dictSendCompletedEventArgs e);
    public partial class dictSendCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// As in every args class here, results is stored without any check of its length or
        /// element types; those checks happen only when Result is read.
        /// </summary>
        internal dictSendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing to int is stricter than the reference casts. results = { 42 } returns 42, but a
        /// null element throws NullReferenceException, and a boxed long 42 throws
        /// InvalidCastException instead of converting.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// dictStatus completion handler type; like dictSend, its args yield an int.
    /// </summary>
    public delegate void dictStatusCompletedEventHandler(object sender, dictStatusCompletedEventArgs e);
    public partial class dictStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal dictStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the boxed int held in element 0, for example a stored 3 comes back as 3, but
        /// only after the error and cancellation checks pass.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// msgGetArchiveForSender completion handler type. Every operation in the msg group pairs a
    /// delegate with an args class of the same stem.
    /// </summary>
    public delegate void msgGetArchiveForSenderCompletedEventHandler(object sender, msgGetArchiveForSenderCompletedEventArgs e);
    public partial class msgGetArchiveForSenderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgGetArchiveForSenderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast returns the same array instance held in results, not a copy. A handler that
        /// changes its elements therefore changes what later reads of Result see.
        /// </summary>
        public Message[] Result { get { this.RaiseExceptionIfNecessary(); return ((Message[])(this.results[0])); } }
    }
    /// <summary>
    /// msgGetArchiveForUnits handler type. Its args class has the same shape as
    /// msgGetArchiveForSender's, but the two types are distinct and cannot be swapped.
    /// </summary>
    public delegate void msgGetArchiveForUnitsCompletedEventHandler(object sender, msgGetArchiveForUnitsCompletedEventArgs e);
    public partial class msgGetArchiveForUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgGetArchiveForUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Yields Message[] just as the sender variant does, with the same null-or-array rule for
        /// element 0.
        /// </summary>
        public Message[] Result { get { this.RaiseExceptionIfNecessary(); return ((Message[])(this.results[0])); } }
    }
    /// <summary>
    /// msgGetForSender completion handler type, with a Message[] result.
    /// </summary>
    public delegate void msgGetForSenderCompletedEventHandler(object sender, msgGetForSenderCompletedEventArgs e);
    public partial class msgGetForSenderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgGetForSenderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call surfaces here as a thrown exception rather than a null array, so a handler
        /// should test e.Error before reading Result if it must not throw.
        /// </summary>
        public Message[] Result { get { this.RaiseExceptionIfNecessary(); return ((Message[])(this.results[0])); } }
    }
    /// <summary>
    /// msgGetForUnits completion handler type, with a Message[] result.
    /// </summary>
    public delegate void msgGetForUnitsCompletedEventHandler(object sender, msgGetForUnitsCompletedEventArgs e);
    public partial class msgGetForUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgGetForUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same cast and checks as the other Message[] results; results = { new Message[0] }
        /// returns an empty array.
        /// </summary>
        public Message[] Result { get { this.RaiseExceptionIfNecessary(); return ((Message[])(this.results[0])); } }
    }
    /// <summary>
    /// msgSend completion handler type; its args yield an int.
    /// </summary>
    public delegate void msgSendCompletedEventHandler(object sender, msgSendCompletedEventArgs e);
    public partial class msgSendCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgSendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Int unboxing: element 0 must be a boxed int, otherwise reading Result throws even though
        /// the call itself succeeded.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// msgSetArchiveStatus completion handler type; its result is a string, not the int that
    /// msgStatus returns.
    /// </summary>
    public delegate void msgSetArchiveStatusCompletedEventHandler(object sender, msgSetArchiveStatusCompletedEventArgs e);
    public partial class msgSetArchiveStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgSetArchiveStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null element returns null here, whereas the int-valued operations would throw for the
        /// same element.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// msgStatus completion handler type, with an int result.
    /// </summary>
    public delegate void msgStatusCompletedEventHandler(object sender, msgStatusCompletedEventArgs e);
    public partial class msgStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the unboxed int from element 0 once the checks pass.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// msgStatusForMessages completion handler type; its args carry an array of MessageStatus.
    /// </summary>
    public delegate void msgStatusForMessagesCompletedEventHandler(object sender, msgStatusForMessagesCompletedEventArgs e);
    public partial class msgStatusForMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgStatusForMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to MessageStatus[]; an element holding a Message[] instead would throw
        /// InvalidCastException, because array casts require compatible element types.
        /// </summary>
        public MessageStatus[] Result { get { this.RaiseExceptionIfNecessary(); return ((MessageStatus[])(this.results[0])); } }
    }
    /// <summary>
    /// msgStatusForSender completion handler type, with a MessageStatus[] result.
    /// </summary>
    public delegate void msgStatusForSenderCompletedEventHandler(object sender, msgStatusForSenderCompletedEventArgs e);
    public partial class msgStatusForSenderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgStatusForSenderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same MessageStatus[] cast as msgStatusForMessages, guarded by the same error and
        /// cancellation check.
        /// </summary>
        public MessageStatus[] Result { get { this.RaiseExceptionIfNecessary(); return ((MessageStatus[])(this.results[0])); } }
    }
    /// <summary>
    /// msgStatusForUnits completion handler type, with a MessageStatus[] result.
    /// </summary>
    public delegate void msgStatusForUnitsCompletedEventHandler(object sender, msgStatusForUnitsCompletedEventArgs e);
    public partial class msgStatusForUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal msgStatusForUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Last of the msg group. Its Result behaves exactly like the other MessageStatus[]
        /// accessors.
        /// </summary>
        public MessageStatus[] Result { get { this.RaiseExceptionIfNecessary(); return ((MessageStatus[])(this.results[0])); } }
    }
    /// <summary>
    /// ordGetArchiveForSender completion handler type. The ord group mirrors the msg group with
    /// Order and OrderStatus in place of Message and MessageStatus.
    /// </summary>
    public delegate void ordGetArchiveForSenderCompletedEventHandler(object sender, ordGetArchiveForSenderCompletedEventArgs e);
    public partial class ordGetArchiveForSenderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordGetArchiveForSenderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns element 0 as Order[] by reference, so its elements are shared with the results
        /// array.
        /// </summary>
        public Order[] Result { get { this.RaiseExceptionIfNecessary(); return ((Order[])(this.results[0])); } }
    }
    /// <summary>
    /// ordGetArchiveForUnits completion handler type, with an Order[] result.
    /// </summary>
    public delegate void ordGetArchiveForUnitsCompletedEventHandler(object sender, ordGetArchiveForUnitsCompletedEventArgs e);
    public partial class ordGetArchiveForUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordGetArchiveForUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Order[] cast with the usual rule: null passes as null, and a wrong type throws.
        /// </summary>
        public Order[] Result { get { this.RaiseExceptionIfNecessary(); return ((Order[])(this.results[0])); } }
    }
    /// <summary>
    /// ordGetForSender completion handler type, with an Order[] result.
    /// </summary>
    public delegate void ordGetForSenderCompletedEventHandler(object sender, ordGetForSenderCompletedEventArgs e);
    public partial class ordGetForSenderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordGetForSenderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result after a cancelled call throws InvalidOperationException rather than
        /// returning an empty array.
        /// </summary>
        public Order[] Result { get { this.RaiseExceptionIfNecessary(); return ((Order[])(this.results[0])); } }
    }
    /// <summary>
    /// ordGetForUnits completion handler type, with an Order[] result.
    /// </summary>
    public delegate void ordGetForUnitsCompletedEventHandler(object sender, ordGetForUnitsCompletedEventArgs e);
    public partial class ordGetForUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordGetForUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same Order[] accessor as the other ordGet results.
        /// </summary>
        public Order[] Result { get { this.RaiseExceptionIfNecessary(); return ((Order[])(this.results[0])); } }
    }
    /// <summary>
    /// ordSend completion handler type; its args yield an int.
    /// </summary>
    public delegate void ordSendCompletedEventHandler(object sender, ordSendCompletedEventArgs e);
    public partial class ordSendCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordSendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Int unboxing from element 0: results = { 7 } returns 7, while a null element throws
        /// NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// ordSetArchiveStatus completion handler type, with a string result.
    /// </summary>
    public delegate void ordSetArchiveStatusCompletedEventHandler(object sender, ordSetArchiveStatusCompletedEventArgs e);
    public partial class ordSetArchiveStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordSetArchiveStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// String cast of element 0; null passes through unchanged.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// ordStatus completion handler type, with an int result.
    /// </summary>
    public delegate void ordStatusCompletedEventHandler(object sender, ordStatusCompletedEventArgs e);
    public partial class ordStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same int unboxing rule as ordSend.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// ordStatusForOrders completion handler type; its args carry an OrderStatus[].
    /// </summary>
    public delegate void ordStatusForOrdersCompletedEventHandler(object sender, ordStatusForOrdersCompletedEventArgs e);
    public partial class ordStatusForOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordStatusForOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to OrderStatus[] after the error and cancellation check.
        /// </summary>
        public OrderStatus[] Result { get { this.RaiseExceptionIfNecessary(); return ((OrderStatus[])(this.results[0])); } }
    }
    /// <summary>
    /// ordStatusForSender completion handler type, with an OrderStatus[] result.
    /// </summary>
    public delegate void ordStatusForSenderCompletedEventHandler(object sender, ordStatusForSenderCompletedEventArgs e);
    public partial class ordStatusForSenderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordStatusForSenderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same OrderStatus[] accessor as ordStatusForOrders.
        /// </summary>
        public OrderStatus[] Result { get { this.RaiseExceptionIfNecessary(); return ((OrderStatus[])(this.results[0])); } }
    }
    /// <summary>
    /// ordStatusForUnits completion handler type, with an OrderStatus[] result.
    /// </summary>
    public delegate void ordStatusForUnitsCompletedEventHandler(object sender, ordStatusForUnitsCompletedEventArgs e);
    public partial class ordStatusForUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ordStatusForUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Last of the ord group, returning element 0 as OrderStatus[].
        /// </summary>
        public OrderStatus[] Result { get { this.RaiseExceptionIfNecessary(); return ((OrderStatus[])(this.results[0])); } }
    }
    /// <summary>
    /// Handler type for the sessClose completion, taking sessCloseCompletedEventArgs as its event
    /// data. It has the same (object, args) shape as every delegate here, so it can back an event
    /// field.
    /// </summary>
    public delegate void sessCloseCompletedEventHandler(object sender, sessCloseCompletedEventArgs e);
    /// <summary>
    /// sessGetAllowedUnits completion handler type; its result is a string rather than a typed
    /// collection.
    /// </summary>
    public delegate void sessGetAllowedUnitsCompletedEventHandler(object sender, sessGetAllowedUnitsCompletedEventArgs e);
    public partial class sessGetAllowedUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal sessGetAllowedUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns element 0 as a string, so any splitting into units is left to the handler.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// sessGetServerTime completion handler type; its result is a string.
    /// </summary>
    public delegate void sessGetServerTimeCompletedEventHandler(object sender, sessGetServerTimeCompletedEventArgs e);
    public partial class sessGetServerTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal sessGetServerTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The time comes back as a string, not as a DateTime, so the handler does any parsing.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// Handler type for the sessOpen completion, taking sessOpenCompletedEventArgs as its event
    /// data.
    /// </summary>
    public delegate void sessOpenCompletedEventHandler(object sender, sessOpenCompletedEventArgs e);
    /// <summary>
    /// statGetLastForAll completion handler type, whose result is a UnitStatus[].
    /// </summary>
    public delegate void statGetLastForAllCompletedEventHandler(object sender, statGetLastForAllCompletedEventArgs e);
    public partial class statGetLastForAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetLastForAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to UnitStatus[] after the base-class checks.
        /// </summary>
        public UnitStatus[] Result { get { this.RaiseExceptionIfNecessary(); return ((UnitStatus[])(this.results[0])); } }
    }
    /// <summary>
    /// statGetLastForAllExt completion handler type. The Ext variants return UnitStatusExt instead
    /// of UnitStatus.
    /// </summary>
    public delegate void statGetLastForAllExtCompletedEventHandler(object sender, statGetLastForAllExtCompletedEventArgs e);
    public partial class statGetLastForAllExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetLastForAllExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A UnitStatus[] in element 0 would fail this cast, because the array's element type must
        /// be compatible with UnitStatusExt.
        /// </summary>
        public UnitStatusExt[] Result { get { this.RaiseExceptionIfNecessary(); return ((UnitStatusExt[])(this.results[0])); } }
    }
    /// <summary>
    /// statGetLastForUnit completion handler type; it returns a single UnitStatus rather than an
    /// array.
    /// </summary>
    public delegate void statGetLastForUnitCompletedEventHandler(object sender, statGetLastForUnitCompletedEventArgs e);
    public partial class statGetLastForUnitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetLastForUnitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Single-object cast: a null element yields null, and no array indexing happens beyond
        /// results[0].
        /// </summary>
        public UnitStatus Result { get { this.RaiseExceptionIfNecessary(); return ((UnitStatus)(this.results[0])); } }
    }
    /// <summary>
    /// statGetLastForUnitExt completion handler type, with a single UnitStatusExt result.
    /// </summary>
    public delegate void statGetLastForUnitExtCompletedEventHandler(object sender, statGetLastForUnitExtCompletedEventArgs e);
    public partial class statGetLastForUnitExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetLastForUnitExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same single-object rule as statGetLastForUnit, typed as UnitStatusExt.
        /// </summary>
        public UnitStatusExt Result { get { this.RaiseExceptionIfNecessary(); return ((UnitStatusExt)(this.results[0])); } }
    }
    /// <summary>
    /// statGetLastForUnits completion handler type, with a UnitStatus[] result.
    /// </summary>
    public delegate void statGetLastForUnitsCompletedEventHandler(object sender, statGetLastForUnitsCompletedEventArgs e);
    public partial class statGetLastForUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetLastForUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same UnitStatus[] accessor as statGetLastForAll.
        /// </summary>
        public UnitStatus[] Result { get { this.RaiseExceptionIfNecessary(); return ((UnitStatus[])(this.results[0])); } }
    }
    /// <summary>
    /// statGetLastForUnitsExt completion handler type, with a UnitStatusExt[] result.
    /// </summary>
    public delegate void statGetLastForUnitsExtCompletedEventHandler(object sender, statGetLastForUnitsExtCompletedEventArgs e);
    public partial class statGetLastForUnitsExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetLastForUnitsExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns element 0 as UnitStatusExt[].
        /// </summary>
        public UnitStatusExt[] Result { get { this.RaiseExceptionIfNecessary(); return ((UnitStatusExt[])(this.results[0])); } }
    }
    /// <summary>
    /// statGetRangeForAll completion handler type. Every statGetRange operation yields a string
    /// rather than typed status objects.
    /// </summary>
    public delegate void statGetRangeForAllCompletedEventHandler(object sender, statGetRangeForAllCompletedEventArgs e);
    public partial class statGetRangeForAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetRangeForAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Range data arrives as one string in element 0, and its format is left to the handler to
        /// interpret.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// statGetRangeForAllExt completion handler type; it still returns a string even though it is
    /// an Ext variant.
    /// </summary>
    public delegate void statGetRangeForAllExtCompletedEventHandler(object sender, statGetRangeForAllExtCompletedEventArgs e);
    public partial class statGetRangeForAllExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetRangeForAllExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// String cast of element 0, guarded by the same error and cancellation check.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// statGetRangeForUnit completion handler type, with a string result.
    /// </summary>
    public delegate void statGetRangeForUnitCompletedEventHandler(object sender, statGetRangeForUnitCompletedEventArgs e);
    public partial class statGetRangeForUnitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetRangeForUnitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns element 0 as a string; null passes through.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// statGetRangeForUnitExt completion handler type, with a string result.
    /// </summary>
    public delegate void statGetRangeForUnitExtCompletedEventHandler(object sender, statGetRangeForUnitExtCompletedEventArgs e);
    public partial class statGetRangeForUnitExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetRangeForUnitExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same string accessor as statGetRangeForUnit.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// statGetRangeForUnits completion handler type, with a string result.
    /// </summary>
    public delegate void statGetRangeForUnitsCompletedEventHandler(object sender, statGetRangeForUnitsCompletedEventArgs e);
    public partial class statGetRangeForUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetRangeForUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// String result, read the same way as the other statGetRange operations.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// statGetRangeForUnitsExt completion handler type, with a string result.
    /// </summary>
    public delegate void statGetRangeForUnitsExtCompletedEventHandler(object sender, statGetRangeForUnitsExtCompletedEventArgs e);
    public partial class statGetRangeForUnitsExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetRangeForUnitsExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Last of the range operations; returns element 0 as a string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// statGetTimestampedForUnit completion handler type; it returns a single UnitStatus.
    /// </summary>
    public delegate void statGetTimestampedForUnitCompletedEventHandler(object sender, statGetTimestampedForUnitCompletedEventArgs e);
    public partial class statGetTimestampedForUnitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetTimestampedForUnitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Single UnitStatus cast after the checks, as statGetLastForUnit does.
        /// </summary>
        public UnitStatus Result { get { this.RaiseExceptionIfNecessary(); return ((UnitStatus)(this.results[0])); } }
    }
    /// <summary>
    /// statGetTimestampedForUnitExt completion handler type, with a single UnitStatusExt result.
    /// </summary>
    public delegate void statGetTimestampedForUnitExtCompletedEventHandler(object sender, statGetTimestampedForUnitExtCompletedEventArgs e);
    public partial class statGetTimestampedForUnitExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal statGetTimestampedForUnitExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns element 0 as UnitStatusExt. As with every Result here, a failed call throws
        /// TargetInvocationException instead of returning a value.
        /// </summary>
        public UnitStatusExt Result { get { this.RaiseExceptionIfNecessary(); return ((UnitStatusExt)(this.results[0])); } }
    }
}
