/*
 * Data contracts for a SOAP service, laid out for XmlSerializer in the XML namespace named on each
 * type. NewElement carries a document's attribute arrays and identifiers. ExistingElement extends
 * it with audit and state fields, and the XmlInclude on NewElement lets an ExistingElement go
 * wherever a NewElement is declared, such as StartWorkFlowParams.Element. GetNewElementParams and
 * GetElementByIdParams are argument objects, and MoveElementToNextStepResult is a reply. The two
 * CompletedEventArgs classes hand the results of asynchronous calls to event handlers. Most
 * value-type members pair with an XmlIgnore'd Specified flag that decides whether the member is
 * written at all.
 */
namespace bpsPOD.bpsApi {
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ExistingElement))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.webcon.pl/BPS/Version/8/3")]
    public partial class NewElement {
        /// <summary>
        /// Each array field backs a property marked XmlArray with IsNullable=true. A null array is
        /// written as an element flagged xsi:nil, and an empty array as an element with no items,
        /// so the two cases stay distinct on the wire.
        /// </summary>
        private Attachment[] attachmentsField;
        private BoolAttribute[] boolAttributesField;
        private ChooseAttribute[] chooseAttributesField;
        private CommentAttribute[] commentAttributesField;
        /// <summary>
        /// Comments is a single object, not an array. It is written as one element, which is nil
        /// when the field is null.
        /// </summary>
        private Comments commentsField;
        /// <summary>
        /// An int defaults to 0, and it is sent only while its paired Specified field is true. A 0
        /// here can mean unset or a real zero, and only the flag tells which.
        /// </summary>
        private int companyIdField;
        private bool companyIdFieldSpecified;
        private DateTimeAttribute[] dateTimeAttributesField;
        private DecimalAttribute[] decimalAttributesField;
        private int documentTypeIdField;
        private bool documentTypeIdFieldSpecified;
        private HyperLinkAttribute[] hyperLinkAttributesField;
        private IntegerAttribute[] integerAttributesField;
        /// <summary>
        /// parentIdField is nullable and also has a Specified flag, which gives three wire forms.
        /// With the flag false the element is omitted. With the flag true, null writes a nil
        /// element and 7 writes 7.
        /// </summary>
        private System.Nullable<int> parentIdField;
        private bool parentIdFieldSpecified;
        private PeopleAttribute[] peopleAttributesField;
        private PickerAttribute[] pickerAttributesField;
        private int stepIdField;
        private bool stepIdFieldSpecified;
        /// <summary>
        /// subDocumentTypeIdField follows the same three-state pattern as parentIdField.
        /// </summary>
        private System.Nullable<int> subDocumentTypeIdField;
        private bool subDocumentTypeIdFieldSpecified;
        private SubelementAttribute[] subElementAttributesField;
        private TextAttribute[] textAttributesField;
        private TreeAttribute[] treeAttributesField;
        /// <summary>
        /// workFlowIdField, like stepIdField, documentTypeIdField and companyIdField, is a plain
        /// int whose presence in the XML depends only on its flag.
        /// </summary>
        private int workFlowIdField;
        private bool workFlowIdFieldSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Attachment[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public BoolAttribute[] BoolAttributes {
            get {
                return this.boolAttributesField;
            }
            set {
                this.boolAttributesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ChooseAttribute[] ChooseAttributes {
            get {
                return this.chooseAttributesField;
            }
            set {
                this.chooseAttributesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CommentAttribute[] CommentAttributes {
            get {
                return this.commentAttributesField;
            }
            set {
                this.commentAttributesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Comments Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }

        /// <remarks/>
        public int CompanyId {
            // Setting CompanyId alone puts nothing on the wire. For example, CompanyId = 12 with
            // CompanyIdSpecified left false writes no CompanyId element.
            get {
                return this.companyIdField;
            }
            set {
                this.companyIdField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyIdSpecified {
            // XmlIgnore keeps the flag itself out of the XML. XmlSerializer reads it when writing,
            // and sets it to true when reading finds the matching element.
            get {
                return this.companyIdFieldSpecified;
            }
            set {
                this.companyIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DateTimeAttribute[] DateTimeAttributes {
            get {
                return this.dateTimeAttributesField;
            }
            set {
                this.dateTimeAttributesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DecimalAttribute[] DecimalAttributes {
            get {
                return this.decimalAttributesField;
            }
            set {
                this.decimalAttributesField = value;
            }
        }

        /// <remarks/>
        public int DocumentTypeId {
            // DocumentTypeId is sent only with DocumentTypeIdSpecified set to true. After reading
            // a reply, check that flag before trusting a 0 here.
            get {
                return this.documentTypeIdField;
            }
            set {
                this.documentTypeIdField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocumentTypeIdSpecified {
            get {
                return this.documentTypeIdFieldSpecified;
            }
            set {
                this.documentTypeIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public HyperLinkAttribute[] HyperLinkAttributes {
            get {
                return this.hyperLinkAttributesField;
            }
            set {
                this.hyperLinkAttributesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public IntegerAttribute[] IntegerAttributes {
            get {
                return this.integerAttributesField;
            }
            set {
                this.integerAttributesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ParentId {
            // A null ParentId comes out as nil only if ParentIdSpecified is true. With the flag
            // false it is left out, whatever the value.
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParentIdSpecified {
            get {
                return this.parentIdFieldSpecified;
            }
            set {
                this.parentIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PeopleAttribute[] PeopleAttributes {
            get {
                return this.peopleAttributesField;
            }
            set {
                this.peopleAttributesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PickerAttribute[] PickerAttributes {
            get {
                return this.pickerAttributesField;
            }
            set {
                this.pickerAttributesField = value;
            }
        }

        /// <remarks/>
        public int StepId {
            // StepId follows the same rule: it is written only with StepIdSpecified, and defaults
            // to 0 otherwise.
            get {
                return this.stepIdField;
            }
            set {
                this.stepIdField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StepIdSpecified {
            get {
                return this.stepIdFieldSpecified;
            }
            set {
                this.stepIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SubDocumentTypeId {
            // SubDocumentTypeId accepts null as a real value, so clearing it and omitting it are
            // different calls.
            get {
                return this.subDocumentTypeIdField;
            }
            set {
                this.subDocumentTypeIdField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubDocumentTypeIdSpecified {
            get {
                return this.subDocumentTypeIdFieldSpecified;
            }
            set {
                this.subDocumentTypeIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public SubelementAttribute[] SubElementAttributes {
            get {
                return this.subElementAttributesField;
            }
            set {
                this.subElementAttributesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TextAttribute[] TextAttributes {
            get {
                return this.textAttributesField;
            }
            set {
                this.textAttributesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TreeAttribute[] TreeAttributes {
            // TreeAttributes is the last attribute array. Like the others, it is stored as given
            // with no copy, so later edits to the array show up when it is serialized.
            get {
                return this.treeAttributesField;
            }
            set {
                this.treeAttributesField = value;
            }
        }

        /// <remarks/>
        public int WorkFlowId {
            // WorkFlowId needs WorkFlowIdSpecified = true to be sent. The flag is not set for you
            // when this setter runs.
            get {
                return this.workFlowIdField;
            }
            set {
                this.workFlowIdField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkFlowIdSpecified {
            // No setter here touches its value property, so the flag and the value can drift
            // apart. Keep the two in step by hand.
            get {
                return this.workFlowIdFieldSpecified;
            }
            set {
                this.workFlowIdFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.webcon.pl/BPS/Version/8/3")]
    public partial class GetNewElementParams {
        
        /// <summary>
        /// Three integer arguments, each written only while its Specified flag is true. For
        /// example, DocTypeId = 3 with DocTypeIdSpecified = true writes 3, and without the flag
        /// writes nothing. The element name here is DocTypeId, not NewElement's DocumentTypeId.
        /// </summary>
        private int companyIdField;
        
        private bool companyIdFieldSpecified;
        
        private int docTypeIdField;
        
        private bool docTypeIdFieldSpecified;
        
        private int workFlowIdField;
        
        private bool workFlowIdFieldSpecified;
        
        /// <remarks/>
        public int CompanyId {
            get {
                return this.companyIdField;
            }
            set {
                this.companyIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyIdSpecified {
            // Read back from XML, CompanyIdSpecified shows whether the element was present.
            get {
                return this.companyIdFieldSpecified;
            }
            set {
                this.companyIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int DocTypeId {
            // DocTypeId defaults to 0 like the other ints in this class.
            get {
                return this.docTypeIdField;
            }
            set {
                this.docTypeIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocTypeIdSpecified {
            get {
                return this.docTypeIdFieldSpecified;
            }
            set {
                this.docTypeIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int WorkFlowId {
            // WorkFlowId is the third argument and follows the same flag rule.
            get {
                return this.workFlowIdField;
            }
            set {
                this.workFlowIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkFlowIdSpecified {
            get {
                return this.workFlowIdFieldSpecified;
            }
            set {
                this.workFlowIdFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNewElementCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the values of the completed call. Result reads index 0 and casts it.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these arguments.
        /// Exception, cancelled and userState go to AsyncCompletedEventArgs.
        /// </summary>
        internal GetNewElementCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public NewElement Result {
            get {
                // RaiseExceptionIfNecessary throws before results is touched. On error it throws a
                // TargetInvocationException wrapping Error, and on cancellation an
                // InvalidOperationException. Handlers can check Error and Cancelled first to avoid
                // this.
                this.RaiseExceptionIfNecessary();
                // If the entry at index 0 is null, Result returns null. An entry of another type
                // makes the cast throw InvalidCastException.
                return ((NewElement)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.webcon.pl/BPS/Version/8/3")]
    public partial class ExistingElement : NewElement {
        
        /// <summary>
        /// Fields added on top of every NewElement member. When an ExistingElement is serialized,
        /// the inherited base members are written before these.
        /// </summary>
        private Person createdByField;
        
        /// <summary>
        /// A DateTime defaults to DateTime.MinValue. With creationTimeFieldSpecified false, that
        /// default stays off the wire.
        /// </summary>
        private System.DateTime creationTimeField;
        
        private bool creationTimeFieldSpecified;
        
        private System.DateTime enterToCurrentStepDateField;
        
        private bool enterToCurrentStepDateFieldSpecified;
        
        /// <summary>
        /// finishDateField is nullable and flagged. Null with the flag true writes nil, which is
        /// distinct from omitting the element.
        /// </summary>
        private System.Nullable<System.DateTime> finishDateField;
        
        private bool finishDateFieldSpecified;
        
        private System.Nullable<int> formIdField;
        
        private bool formIdFieldSpecified;
        
        /// <summary>
        /// idField backs the property named ID, so the XML element is ID in capitals.
        /// </summary>
        private int idField;
        
        private bool idFieldSpecified;
        
        /// <summary>
        /// A bool defaults to false. Without isFinishedFieldSpecified, a missing element and a real
        /// false read the same.
        /// </summary>
        private bool isFinishedField;
        
        private bool isFinishedFieldSpecified;
        
        private System.DateTime lastModificationTimeField;
        
        private bool lastModificationTimeFieldSpecified;
        
        /// <summary>
        /// signatureField has no Specified flag. A null string is always written as a nil element
        /// because of IsNullable.
        /// </summary>
        private string signatureField;
        
        /// <summary>
        /// statusField holds an ElementStatuses value. Its default is the enum's zero value, and it
        /// is sent only with statusFieldSpecified.
        /// </summary>
        private ElementStatuses statusField;
        
        private bool statusFieldSpecified;
        
        /// <summary>
        /// timestampField is written as base64Binary text, and as nil when null.
        /// </summary>
        private byte[] timestampField;
        
        private Person updatedByField;
        
        /// <summary>
        /// versionField is an int with a flag, like idField.
        /// </summary>
        private int versionField;
        
        private bool versionFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Person CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreationTime {
            // CreationTime is written only with CreationTimeSpecified true. After reading, a false
            // flag means the reply had no creation time.
            get {
                return this.creationTimeField;
            }
            set {
                this.creationTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationTimeSpecified {
            get {
                return this.creationTimeFieldSpecified;
            }
            set {
                this.creationTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EnterToCurrentStepDate {
            get {
                return this.enterToCurrentStepDateField;
            }
            set {
                this.enterToCurrentStepDateField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterToCurrentStepDateSpecified {
            get {
                return this.enterToCurrentStepDateFieldSpecified;
            }
            set {
                this.enterToCurrentStepDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FinishDate {
            get {
                return this.finishDateField;
            }
            set {
                this.finishDateField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinishDateSpecified {
            get {
                return this.finishDateFieldSpecified;
            }
            set {
                this.finishDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FormId {
            get {
                return this.formIdField;
            }
            set {
                this.formIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormIdSpecified {
            get {
                return this.formIdFieldSpecified;
            }
            set {
                this.formIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ID {
            // Setting ID without IDSpecified = true sends no ID element.
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsFinished {
            // IsFinished reads false both when the element was absent and when it was false. Check
            // IsFinishedSpecified to tell them apart.
            get {
                return this.isFinishedField;
            }
            set {
                this.isFinishedField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFinishedSpecified {
            get {
                return this.isFinishedFieldSpecified;
            }
            set {
                this.isFinishedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastModificationTime {
            get {
                return this.lastModificationTimeField;
            }
            set {
                this.lastModificationTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModificationTimeSpecified {
            get {
                return this.lastModificationTimeFieldSpecified;
            }
            set {
                this.lastModificationTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        /// <remarks/>
        public ElementStatuses Status {
            // Status is written only with StatusSpecified true.
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] Timestamp {
            // The array is returned by reference, so changing its bytes changes the stored
            // timestamp.
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Person UpdatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
            }
        }
        
        /// <remarks/>
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.webcon.pl/BPS/Version/8/3")]
    public partial class GetElementByIdParams {
        
        /// <summary>
        /// Arguments for looking up one element. To ask for element 42, set ElementId = 42 and
        /// ElementIdSpecified = true. Leaving FormIdSpecified false omits FormId entirely.
        /// </summary>
        private int elementIdField;
        
        private bool elementIdFieldSpecified;
        
        private System.Nullable<int> formIdField;
        
        private bool formIdFieldSpecified;
        
        /// <remarks/>
        public int ElementId {
            get {
                return this.elementIdField;
            }
            set {
                this.elementIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElementIdSpecified {
            // ElementIdSpecified must be true for ElementId to be sent.
            get {
                return this.elementIdFieldSpecified;
            }
            set {
                this.elementIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FormId {
            // FormId is nullable and flagged. With the flag true, null writes nil.
            get {
                return this.formIdField;
            }
            set {
                this.formIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormIdSpecified {
            get {
                return this.formIdFieldSpecified;
            }
            set {
                this.formIdFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetElementByIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same shape as GetNewElementCompletedEventArgs, but Result casts index 0 to
        /// ExistingElement.
        /// </summary>
        private object[] results;
        
        internal GetElementByIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ExistingElement Result {
            get {
                // This throws first if the call failed or was cancelled, as in the other
                // completed-event class.
                this.RaiseExceptionIfNecessary();
                return ((ExistingElement)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.webcon.pl/BPS/Version/8/3")]
    public partial class StartWorkFlowParams {
        
        /// <summary>
        /// Arguments for starting a workflow. The arrays and Comment are nullable references
        /// without flags. PathId and PrintLabel use Specified flags.
        /// </summary>
        private AssignedPerson[] assignedPersonsField;
        
        private AssignedPerson[] assignedPersonsCCField;
        
        private Attachment[] attachmentsToAddField;
        
        private string commentField;
        
        private NewElement elementField;
        
        private int pathIdField;
        
        private bool pathIdFieldSpecified;
        
        private System.Nullable<bool> printLabelField;
        
        private bool printLabelFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public AssignedPerson[] AssignedPersons {
            // AssignedPersons and AssignedPersonsCC are separate arrays, each nil when null.
            get {
                return this.assignedPersonsField;
            }
            set {
                this.assignedPersonsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public AssignedPerson[] AssignedPersonsCC {
            get {
                return this.assignedPersonsCCField;
            }
            set {
                this.assignedPersonsCCField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Attachment[] AttachmentsToAdd {
            // AttachmentsToAdd follows the same nil rule as the other arrays.
            get {
                return this.attachmentsToAddField;
            }
            set {
                this.attachmentsToAddField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NewElement Element {
            // Element is declared as NewElement. An ExistingElement assigned here is written with
            // xsi:type and its extra fields, which the XmlInclude on NewElement permits.
            get {
                return this.elementField;
            }
            set {
                this.elementField = value;
            }
        }
        
        /// <remarks/>
        public int PathId {
            // PathId is an int sent only with PathIdSpecified true, and defaults to 0.
            get {
                return this.pathIdField;
            }
            set {
                this.pathIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PathIdSpecified {
            get {
                return this.pathIdFieldSpecified;
            }
            set {
                this.pathIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PrintLabel {
            // PrintLabel is a nullable bool with a flag, so omitted, nil, true and false are four
            // distinct wire forms.
            get {
                return this.printLabelField;
            }
            set {
                this.printLabelField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintLabelSpecified {
            // Read back from XML, this flag tells whether PrintLabel was present.
            get {
                return this.printLabelFieldSpecified;
            }
            set {
                this.printLabelFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.webcon.pl/BPS/Version/8/3")]
    public partial class MoveElementToNextStepResult {
        
        /// <summary>
        /// A reply with a status and the element as it stands after the move.
        /// </summary>
        private MoveToNextStepStatus statusField;
        
        private bool statusFieldSpecified;
        
        private ExistingElement updatedElementField;
        
        /// <remarks/>
        public MoveToNextStepStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            // If StatusSpecified is false after reading, Status holds the enum's zero default, not
            // a value the service sent.
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExistingElement UpdatedElement {
            // A nil UpdatedElement in the reply reads back as null, so check it before use.
            get {
                return this.updatedElementField;
            }
            set {
                this.updatedElementField = value;
            }
        }
    }
}
