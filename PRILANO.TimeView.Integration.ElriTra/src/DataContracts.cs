/*
 * Data contracts for the TimeView integration service, as the proxy's ServiceClient sends and
 * receives them: users, groups, tasks, task types, work types, time registrations, time per
 * entity, report definitions, access-control entries and the CustomerState enum. Every class
 * follows one pattern: a private field per value, a DataMember property over it, and a setter that
 * stores a new value only when it differs and then raises PropertyChanged with the property's
 * name. ExtensionData holds XML members a class does not declare, so they survive a read and a
 * write back. The facades build these objects with object initialisers, or read them from
 * ServiceClient's out parameters.
 */
#pragma warning disable 1591

namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeViewUser", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class TimeViewUser : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The serializer fills this with members of the service's XML that the class does not
        /// declare, and writes them back when the object is sent again; NonSerialized leaves it out
        /// when the object goes through Serializable-based serialization instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets Serializable-based deserialization accept data that lacks this field;
        /// the field then keeps its default, null for a string.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        /// <summary>
        /// FirstName and LastName are sent and read as separate members; the contract has no
        /// full-name member.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        /// <summary>
        /// SetAdminsAclOnClientOperations reads nothing from a user but this value, which it passes
        /// as GroupOrUserId of an ACL entry for each task; when the service leaves it out it is
        /// Guid.Empty.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdentificationField;
        
        /// <summary>
        /// IsActive is false when the service leaves it out, the default for bool.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        /// <summary>
        /// ExtensionData is the IExtensibleDataObject member; Browsable(false) hides it from
        /// property grids. Unlike the DataMember setters, its setter has no change check and raises
        /// no PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// With no Name on DataMember, the property name is the XML element name, so renaming a
        /// property changes what is sent and read; with no Order, members are written in
        /// alphabetical order. String setters compare by ReferenceEquals: the very same instance
        /// does nothing, while another instance with equal text is stored and raises
        /// PropertyChanged. Null to null does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        /// <summary>
        /// Guid setters compare by value through Equals: giving a fresh user Guid.Empty raises
        /// nothing, any other Guid raises PropertyChanged once, and giving the same Guid again
        /// raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification {
            get {
                return this.IdentificationField;
            }
            set {
                if ((this.IdentificationField.Equals(value) != true)) {
                    this.IdentificationField = value;
                    this.RaisePropertyChanged("Identification");
                }
            }
        }
        
        /// <summary>
        /// bool Equals compares values: true on a fresh user stores it and raises one event; a
        /// second true does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        /// <summary>
        /// UserName is its own member; nothing in this class derives it from FirstName or LastName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        /// <summary>
        /// Raised after each stored change with the property's name; an object the serializer has
        /// just created has no handlers yet, so assignments made while reading it raise nothing.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied to a local first, so a handler removed on another thread between
        /// the null check and the call cannot turn into a call on null; with no handlers nothing
        /// happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeViewGroup", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class TimeViewGroup : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// SaveOffice writes the office name here as well as into GroupName, so groups it saves
        /// carry the same text in both.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupNameField;
        
        /// <summary>
        /// GetOfficesNames keeps a group only when this equals
        /// ResourcesTimeViewGroupTypeEnum.Office, and SaveOffice always sends Office here, so the
        /// groups it saves are of the type that list reads.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.ResourcesTimeViewGroupTypeEnum GroupTypeField;
        
        /// <summary>
        /// For groups saved by SaveOffice this is the office's GUID parsed from officeGuid, so
        /// saving an office again goes under the same identification.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdentificationField;
        
        /// <summary>
        /// SaveOffice never sets IsSystemType, so its groups are sent with false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSystemTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// GetOfficesNames returns this member alone for each Office group; a group with a null
        /// name adds a null to that list.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName {
            get {
                return this.GroupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupNameField, value) != true)) {
                    this.GroupNameField = value;
                    this.RaisePropertyChanged("GroupName");
                }
            }
        }
        
        /// <summary>
        /// The enum is compared by value: Office on a group already of type Office raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.ResourcesTimeViewGroupTypeEnum GroupType {
            get {
                return this.GroupTypeField;
            }
            set {
                if ((this.GroupTypeField.Equals(value) != true)) {
                    this.GroupTypeField = value;
                    this.RaisePropertyChanged("GroupType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification {
            get {
                return this.IdentificationField;
            }
            set {
                if ((this.IdentificationField.Equals(value) != true)) {
                    this.IdentificationField = value;
                    this.RaisePropertyChanged("Identification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSystemType {
            get {
                return this.IsSystemTypeField;
            }
            set {
                if ((this.IsSystemTypeField.Equals(value) != true)) {
                    this.IsSystemTypeField = value;
                    this.RaisePropertyChanged("IsSystemType");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same handler pattern as the other contracts here: copy to a local, call only when not
        /// null, pass this object as sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeViewTask", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class TimeViewTask : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// AddClientOperationWithCheck sets CustomerId to clientGuid, the same customer whose tasks
        /// it fetched first to look for an existing one.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid CustomerIdField;
        
        /// <summary>
        /// EndDate and StartDate are plain DateTime values from the caller; a task read without
        /// them holds DateTime.MinValue, year 1.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        /// <summary>
        /// AddClientOperationWithCheck gives a new task a fresh Guid before saving;
        /// UpdateTasksReportTemplates writes these identifications into the report definition of
        /// the task's type.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdentificationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        /// <summary>
        /// ResponsibleUserId is a Guid, not a nullable one, so it cannot be absent: unset it is
        /// Guid.Empty.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid ResponsibleUserIdField;
        
        /// <summary>
        /// SpecialType and Status are copied from the caller's arguments and not read back by the
        /// facade.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SpecialTypeDesignator SpecialTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskStatus StatusField;
        
        /// <summary>
        /// In UpdateTasksReportTemplates a task belongs to a task type when this equals the type's
        /// Identification; a task whose value matches no fetched type appears in no definition.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid TaskTypeIdField;
        
        /// <summary>
        /// Year decides reuse: AddClientOperationWithCheck returns the first fetched task of the
        /// type whose Year equals calendarYear instead of saving a new one. A task read without
        /// Year holds 0 and matches only calendarYear 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int YearField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((this.CustomerIdField.Equals(value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// For a reused task, the value read here is what AddClientOperationWithCheck hands back as
        /// taskGuid.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification {
            get {
                return this.IdentificationField;
            }
            set {
                if ((this.IdentificationField.Equals(value) != true)) {
                    this.IdentificationField = value;
                    this.RaisePropertyChanged("Identification");
                }
            }
        }
        
        /// <summary>
        /// Name is a string, so it is compared by reference before it is stored, like every string
        /// member in this file.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ResponsibleUserId {
            get {
                return this.ResponsibleUserIdField;
            }
            set {
                if ((this.ResponsibleUserIdField.Equals(value) != true)) {
                    this.ResponsibleUserIdField = value;
                    this.RaisePropertyChanged("ResponsibleUserId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SpecialTypeDesignator SpecialType {
            get {
                return this.SpecialTypeField;
            }
            set {
                if ((this.SpecialTypeField.Equals(value) != true)) {
                    this.SpecialTypeField = value;
                    this.RaisePropertyChanged("SpecialType");
                }
            }
        }
        
        /// <summary>
        /// Neither this setter nor the facade compares StartDate with EndDate; a start after the
        /// end is stored and sent as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// A task found by year keeps the status it already has in TimeView, since no SaveTask is
        /// sent for it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TaskTypeId {
            get {
                return this.TaskTypeIdField;
            }
            set {
                if ((this.TaskTypeIdField.Equals(value) != true)) {
                    this.TaskTypeIdField = value;
                    this.RaisePropertyChanged("TaskTypeId");
                }
            }
        }
        
        /// <summary>
        /// int Equals compares values: setting 2024 on a task whose Year is 2024 raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Year {
            get {
                return this.YearField;
            }
            set {
                if ((this.YearField.Equals(value) != true)) {
                    this.YearField = value;
                    this.RaisePropertyChanged("Year");
                }
            }
        }
        
        /// <summary>
        /// AddClientOperationWithCheck fills a new task in an object initialiser, where no handler
        /// can be attached yet, so none of those ten assignments raises an event.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeViewTaskType", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class TimeViewTaskType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Description is written by AddOperationTypeWithCheck and is not part of the report
        /// definitions that UpdateTasksReportTemplates builds.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        /// <summary>
        /// The task type's GUID: AddOperationTypeWithCheck looks it up with GetTaskType and saves
        /// under this value, and UpdateTasksReportTemplates reuses it as the Identification of the
        /// type's report definition.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdentificationField;
        
        /// <summary>
        /// UpdateTasksReportTemplates copies Name into the report definition's Name.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// A task type returned by GetTaskType is not edited in place; AddOperationTypeWithCheck
        /// builds a new object under the same GUID when it sends one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification {
            get {
                return this.IdentificationField;
            }
            set {
                if ((this.IdentificationField.Equals(value) != true)) {
                    this.IdentificationField = value;
                    this.RaisePropertyChanged("Identification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each member stored in a row raises its own event as it is stored, carrying this object
        /// as sender and the property name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeViewWorkType", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class TimeViewWorkType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Same three members as TimeViewTaskType, but under its own contract name
        /// TimeViewWorkType, so the serializer does not accept one where the other is expected.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        /// <summary>
        /// Identification is Guid.Empty when unset; nothing in this class checks for it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdentificationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        /// <summary>
        /// ExtensionData keeps members a newer service adds to a work type, so reading one and
        /// sending it back keeps them.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// A fresh work type given Guid.Empty raises nothing; any other Guid raises PropertyChanged
        /// once.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification {
            get {
                return this.IdentificationField;
            }
            set {
                if ((this.IdentificationField.Equals(value) != true)) {
                    this.IdentificationField = value;
                    this.RaisePropertyChanged("Identification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeViewTimeRegistration", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class TimeViewTimeRegistration : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// AddTimeRegistration copies isBillable into Billable and isInvoiced into Invoiced
        /// unchanged; both are false by default.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BillableField;
        
        /// <summary>
        /// CompanyName is sent as the caller gives it, null included.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid CustomerIdField;
        
        /// <summary>
        /// From and To are the span's ends; AddTimeRegistration takes them from timeFrom.Value and
        /// timeTo and derives Hours from their difference.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FromField;
        
        /// <summary>
        /// Hours and Rate are decimals filled by casting doubles, and that cast keeps at most 15
        /// significant digits: 20 minutes give TotalHours 0.3333333333333333 and Hours
        /// 0.333333333333333.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal HoursField;
        
        /// <summary>
        /// AddTimeRegistration puts a new Guid here for every call.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdentificationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InvoicedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal RateField;
        
        /// <summary>
        /// TaskId, CustomerId and UserId are plain Guids for the task, client and administrator;
        /// each is Guid.Empty when unset.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid TaskIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ToField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid UserIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Billable {
            get {
                return this.BillableField;
            }
            set {
                if ((this.BillableField.Equals(value) != true)) {
                    this.BillableField = value;
                    this.RaisePropertyChanged("Billable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("CompanyName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((this.CustomerIdField.Equals(value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        /// <summary>
        /// From is a non-nullable DateTime, which is why the facade reads timeFrom.Value before
        /// assigning it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime From {
            get {
                return this.FromField;
            }
            set {
                if ((this.FromField.Equals(value) != true)) {
                    this.FromField = value;
                    this.RaisePropertyChanged("From");
                }
            }
        }
        
        /// <summary>
        /// decimal Equals ignores scale: 1.5m and 1.50m count as equal, so replacing one by the
        /// other stores nothing and raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Hours {
            get {
                return this.HoursField;
            }
            set {
                if ((this.HoursField.Equals(value) != true)) {
                    this.HoursField = value;
                    this.RaisePropertyChanged("Hours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification {
            get {
                return this.IdentificationField;
            }
            set {
                if ((this.IdentificationField.Equals(value) != true)) {
                    this.IdentificationField = value;
                    this.RaisePropertyChanged("Identification");
                }
            }
        }
        
        /// <summary>
        /// Invoiced and Billable are independent here: a registration can be billable and not
        /// invoiced, or the reverse, as the caller sets them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Invoiced {
            get {
                return this.InvoicedField;
            }
            set {
                if ((this.InvoicedField.Equals(value) != true)) {
                    this.InvoicedField = value;
                    this.RaisePropertyChanged("Invoiced");
                }
            }
        }
        
        /// <summary>
        /// Rate is a non-nullable decimal, so a missing rate has to become a number before it is
        /// assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Rate {
            get {
                return this.RateField;
            }
            set {
                if ((this.RateField.Equals(value) != true)) {
                    this.RateField = value;
                    this.RaisePropertyChanged("Rate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TaskId {
            get {
                return this.TaskIdField;
            }
            set {
                if ((this.TaskIdField.Equals(value) != true)) {
                    this.TaskIdField = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// DateTime Equals compares ticks only, not Kind: a local and a UTC value with the same
        /// ticks count as equal, so the new Kind is not stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime To {
            get {
                return this.ToField;
            }
            set {
                if ((this.ToField.Equals(value) != true)) {
                    this.ToField = value;
                    this.RaisePropertyChanged("To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each changed member raises one event named as its property; setting From, To and Hours
        /// on a live object raises three, in that order.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeViewTimeForEntity", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class TimeViewTimeForEntity : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// BillableHours and TotalHours are decimals, 0 when the service leaves them out; nothing
        /// in this class ties one to the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BillableHoursField;
        
        /// <summary>
        /// EntityId is a single Guid with no type member beside it, so this contract does not say
        /// what kind of entity it names.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid EntityIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalHoursField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// decimal Equals compares values: 2m then 2.0m counts as no change and raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BillableHours {
            get {
                return this.BillableHoursField;
            }
            set {
                if ((this.BillableHoursField.Equals(value) != true)) {
                    this.BillableHoursField = value;
                    this.RaisePropertyChanged("BillableHours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EntityId {
            get {
                return this.EntityIdField;
            }
            set {
                if ((this.EntityIdField.Equals(value) != true)) {
                    this.EntityIdField = value;
                    this.RaisePropertyChanged("EntityId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalHours {
            get {
                return this.TotalHoursField;
            }
            set {
                if ((this.TotalHoursField.Equals(value) != true)) {
                    this.TotalHoursField = value;
                    this.RaisePropertyChanged("TotalHours");
                }
            }
        }
        
        /// <summary>
        /// The event carries only the property name; handlers read the new value back from the
        /// object.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ReportDefinition", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class ReportDefinition : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Definition is an opaque string to this class; definitions sent by
        /// UpdateTasksReportTemplates hold the task ids of one type and always at least one line,
        /// since types without tasks are skipped.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefinitionField;
        
        /// <summary>
        /// UpdateTasksReportTemplates sets this to the task type's Identification, so each type
        /// gets one definition per run and later runs send it under the same GUID.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdentificationField;
        
        /// <summary>
        /// Name is copied from the task type's Name at the time of the run.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Strings compare by reference, so a Definition rebuilt with the same text as another
        /// instance is stored and raises PropertyChanged again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Definition {
            get {
                return this.DefinitionField;
            }
            set {
                if ((object.ReferenceEquals(this.DefinitionField, value) != true)) {
                    this.DefinitionField = value;
                    this.RaisePropertyChanged("Definition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification {
            get {
                return this.IdentificationField;
            }
            set {
                if ((this.IdentificationField.Equals(value) != true)) {
                    this.IdentificationField = value;
                    this.RaisePropertyChanged("Identification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// No handler is attached to the definitions UpdateTasksReportTemplates builds before they
        /// are sent, so nothing is raised while they are filled.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ACLManagement.AclOnEntityDto", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Common")]
    [global::System.SerializableAttribute()]
    public partial class ACLManagementAclOnEntityDto : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This contract sits in a different XML namespace from the others here and travels under
        /// the name ACLManagement.AclOnEntityDto, a dotted name a C# class cannot have; the
        /// serializer matches on those, not on the class name.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// SetAcl always sets Write here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.AccessControlEnumsAccessRights AccessRightsField;
        
        /// <summary>
        /// EntityId and EntityType name what the entry applies to; SetAcl pairs a task GUID with
        /// EntityType Task.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid EntityIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.EntityEntityTypeEnum EntityTypeField;
        
        /// <summary>
        /// Either kind of id goes here: SetAclOnClientOperation passes a group,
        /// SetAdminsAclOnClientOperations passes each user.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid GroupOrUserIdField;
        
        /// <summary>
        /// SetAcl does not set Identification, so entries it builds are sent with Guid.Empty here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdentificationField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Enum setters compare by value; a fresh entry starts at the enum's 0 value, so assigning
        /// the member with that value raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.AccessControlEnumsAccessRights AccessRights {
            get {
                return this.AccessRightsField;
            }
            set {
                if ((this.AccessRightsField.Equals(value) != true)) {
                    this.AccessRightsField = value;
                    this.RaisePropertyChanged("AccessRights");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EntityId {
            get {
                return this.EntityIdField;
            }
            set {
                if ((this.EntityIdField.Equals(value) != true)) {
                    this.EntityIdField = value;
                    this.RaisePropertyChanged("EntityId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.EntityEntityTypeEnum EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                if ((this.EntityTypeField.Equals(value) != true)) {
                    this.EntityTypeField = value;
                    this.RaisePropertyChanged("EntityType");
                }
            }
        }
        
        /// <summary>
        /// A Guid only; nothing in the entry says whether it names a group or a user.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid GroupOrUserId {
            get {
                return this.GroupOrUserIdField;
            }
            set {
                if ((this.GroupOrUserIdField.Equals(value) != true)) {
                    this.GroupOrUserIdField = value;
                    this.RaisePropertyChanged("GroupOrUserId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification {
            get {
                return this.IdentificationField;
            }
            set {
                if ((this.IdentificationField.Equals(value) != true)) {
                    this.IdentificationField = value;
                    this.RaisePropertyChanged("Identification");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// SetAcl builds its entry in an object initialiser, so none of its four assignments raises
        /// an event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// DataContractSerializer writes these as member names, Active or Inactive, not numbers; only
    /// EnumMember values are accepted, so a cast number outside the two makes serialization throw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CustomerState", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public enum CustomerState : int {
        
        /// <summary>
        /// Active is 0, the type's default, so a customer whose CustomerState is never assigned
        /// goes out as Active; SaveClient picks it for an active client and UpdateInternalCustomer
        /// always.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 0,
        
        /// <summary>
        /// SaveClient sends Inactive for a client whose IsActiveClient is false.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Inactive = 1,
    }
}

#pragma warning restore 1591
