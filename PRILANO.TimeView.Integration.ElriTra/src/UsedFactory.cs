#pragma warning disable 1591

namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy
{
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OperationResult", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class OperationResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this out of formatters that honour the class's Serializable
        /// attribute; the data contract serializer reaches it through ExtensionData instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a formatter that honours Serializable read a payload lacking this
        /// field without failing; the field then stays null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        /// <summary>
        /// When a message omits Result the setter is never called, so the field keeps the enum's
        /// default value, which is zero.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.OperationResultEnum ResultField;
        
        /// <summary>
        /// Browsable(false) hides this from design-time property grids; reading or assigning it
        /// never raises PropertyChanged, unlike the DataMember properties.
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
        /// DataMember sits on the property, not the field, so the element name on the wire is
        /// ErrorMessage; with no Order given, the serializer writes members alphabetically, which
        /// puts ErrorMessage before Result.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                // ReferenceEquals compares string identity, not text: assigning the same instance
                // again does nothing, while a different instance with equal text, or null over a
                // stored string, is stored and raises ErrorMessage.
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.OperationResultEnum Result {
            get {
                return this.ResultField;
            }
            set {
                // Enum Equals compares values, so assigning the value already held raises nothing;
                // any other value is stored and raises one Result notification.
                if ((this.ResultField.Equals(value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        /// <summary>
        /// Raised only from the DataMember setters, with the property name, after the new value is
        /// stored, so a handler that reads the property sees the new value.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler that unsubscribes on another
            // thread between the null check and the call cannot make the call fail on null.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeViewServicesInfo", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class TimeViewServicesInfo : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// All four members are strings and stay null when the message omits them; the property
        /// names are the element names on the wire, so renaming DatabaseConnnectionString or any
        /// sibling stops it matching what the service sends.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseConnnectionStringField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseServerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceVersionField;
        
        /// <summary>
        /// The serializer fills this while reading with members not declared in this class and
        /// writes them out again when the object is serialized, so a round trip keeps them.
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
        /// With alphabetical ordering the members go out as DatabaseConnnectionString,
        /// DatabaseName, DatabaseServer, ServiceVersion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseConnnectionString {
            get {
                return this.DatabaseConnnectionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseConnnectionStringField, value) != true)) {
                    this.DatabaseConnnectionStringField = value;
                    this.RaisePropertyChanged("DatabaseConnnectionString");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseName {
            get {
                return this.DatabaseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseNameField, value) != true)) {
                    this.DatabaseNameField = value;
                    this.RaisePropertyChanged("DatabaseName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseServer {
            get {
                return this.DatabaseServerField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseServerField, value) != true)) {
                    this.DatabaseServerField = value;
                    this.RaisePropertyChanged("DatabaseServer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceVersion {
            get {
                return this.ServiceVersionField;
            }
            set {
                // ServiceVersion arrives as plain text; the contract neither parses nor compares
                // it, and any string, including empty, is stored.
                if ((object.ReferenceEquals(this.ServiceVersionField, value) != true)) {
                    this.ServiceVersionField = value;
                    this.RaisePropertyChanged("ServiceVersion");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Each class declares its own PropertyChanged, so subscribers to a
            // TimeViewServicesInfo hear nothing from an OperationResult or a customer.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeViewCustomer", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    [global::System.SerializableAttribute()]
    public partial class TimeViewCustomer : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The customer's fields are declared in ordinal name order, capitals before lower case, so
        /// CVR comes before Comments; each string field is null until the message or a caller sets
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressCityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressCoNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressCountryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressPostboxField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressStreetField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressZipCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CVRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerNameField;
        
        /// <summary>
        /// CustomerResponsible, DepartmentId, ManagementResponsible and TeamId are nullable Guids:
        /// null means the message carried no value or an explicit nil, as distinct from any Guid.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> CustomerResponsibleField;
        
        /// <summary>
        /// CustomerState is an enum, so it can never be null; when the member is absent it keeps
        /// the enum's default value, which is zero.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.CustomerState CustomerStateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> DepartmentIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailAddressField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        /// <summary>
        /// FiscalYearEnd and TaxReturnDeadline are nullable dates; null stands for no date rather
        /// than any DateTime value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FiscalYearEndField;
        
        /// <summary>
        /// Identification is the one non-nullable Guid, so it always holds a value; a message
        /// without it leaves the Guid default, never null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdentificationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceEmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailDomainField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> ManagementResponsibleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobilePhoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherContactInfoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherPhoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrimaryContactFirstnameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrimaryContactLastnameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TaxReturnDeadlineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> TeamIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebPageField;
        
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
        /// Each string property below follows the same pattern: DataMember exposes it under its own
        /// name, and the setter stores and notifies only when the new reference differs from the
        /// stored one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressCity {
            get {
                return this.AddressCityField;
            }
            set {
                // Setting AddressCity to null when it is already null is ignored; setting it from
                // null to "Aarhus" stores the text and raises PropertyChanged with "AddressCity".
                if ((object.ReferenceEquals(this.AddressCityField, value) != true)) {
                    this.AddressCityField = value;
                    this.RaisePropertyChanged("AddressCity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressCoName {
            get {
                return this.AddressCoNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressCoNameField, value) != true)) {
                    this.AddressCoNameField = value;
                    this.RaisePropertyChanged("AddressCoName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressCountry {
            get {
                return this.AddressCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressCountryField, value) != true)) {
                    this.AddressCountryField = value;
                    this.RaisePropertyChanged("AddressCountry");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressPostbox {
            get {
                return this.AddressPostboxField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressPostboxField, value) != true)) {
                    this.AddressPostboxField = value;
                    this.RaisePropertyChanged("AddressPostbox");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressStreet {
            get {
                return this.AddressStreetField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressStreetField, value) != true)) {
                    this.AddressStreetField = value;
                    this.RaisePropertyChanged("AddressStreet");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressZipCode {
            get {
                return this.AddressZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressZipCodeField, value) != true)) {
                    this.AddressZipCodeField = value;
                    this.RaisePropertyChanged("AddressZipCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CVR {
            get {
                return this.CVRField;
            }
            set {
                // The contract puts no format or length on CVR; any string, null or empty
                // included, passes through this setter unchanged.
                if ((object.ReferenceEquals(this.CVRField, value) != true)) {
                    this.CVRField = value;
                    this.RaisePropertyChanged("CVR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comments {
            get {
                return this.CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentsField, value) != true)) {
                    this.CommentsField = value;
                    this.RaisePropertyChanged("Comments");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCode {
            get {
                return this.CustomerCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerCodeField, value) != true)) {
                    this.CustomerCodeField = value;
                    this.RaisePropertyChanged("CustomerCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName {
            get {
                return this.CustomerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerNameField, value) != true)) {
                    this.CustomerNameField = value;
                    this.RaisePropertyChanged("CustomerName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CustomerResponsible {
            get {
                return this.CustomerResponsibleField;
            }
            set {
                // Nullable Guid Equals compares by value: null against null is equal and raises
                // nothing, while null against a Guid, or two different Guids, is unequal and
                // raises CustomerResponsible.
                if ((this.CustomerResponsibleField.Equals(value) != true)) {
                    this.CustomerResponsibleField = value;
                    this.RaisePropertyChanged("CustomerResponsible");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::PRILANO.TimeView.Integration.ElriTra.ServiceProxy.CustomerState CustomerState {
            get {
                return this.CustomerStateField;
            }
            set {
                // Enum Equals boxes the argument and compares the underlying values, so
                // reassigning the current state does nothing.
                if ((this.CustomerStateField.Equals(value) != true)) {
                    this.CustomerStateField = value;
                    this.RaisePropertyChanged("CustomerState");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> DepartmentId {
            get {
                return this.DepartmentIdField;
            }
            set {
                if ((this.DepartmentIdField.Equals(value) != true)) {
                    this.DepartmentIdField = value;
                    this.RaisePropertyChanged("DepartmentId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailAddressField, value) != true)) {
                    this.EmailAddressField = value;
                    this.RaisePropertyChanged("EmailAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FiscalYearEnd {
            get {
                return this.FiscalYearEndField;
            }
            set {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and is not stored; null over a date is unequal
                // and is stored.
                if ((this.FiscalYearEndField.Equals(value) != true)) {
                    this.FiscalYearEndField = value;
                    this.RaisePropertyChanged("FiscalYearEnd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification {
            get {
                return this.IdentificationField;
            }
            set {
                // Guid equality is by value: assigning a separate Guid with the same 128 bits
                // raises nothing.
                if ((this.IdentificationField.Equals(value) != true)) {
                    this.IdentificationField = value;
                    this.RaisePropertyChanged("Identification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceEmail {
            get {
                return this.InvoiceEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceEmailField, value) != true)) {
                    this.InvoiceEmailField = value;
                    this.RaisePropertyChanged("InvoiceEmail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailDomain {
            get {
                return this.MailDomainField;
            }
            set {
                if ((object.ReferenceEquals(this.MailDomainField, value) != true)) {
                    this.MailDomainField = value;
                    this.RaisePropertyChanged("MailDomain");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ManagementResponsible {
            get {
                return this.ManagementResponsibleField;
            }
            set {
                if ((this.ManagementResponsibleField.Equals(value) != true)) {
                    this.ManagementResponsibleField = value;
                    this.RaisePropertyChanged("ManagementResponsible");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilePhone {
            get {
                return this.MobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.MobilePhoneField, value) != true)) {
                    this.MobilePhoneField = value;
                    this.RaisePropertyChanged("MobilePhone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherContactInfo {
            get {
                return this.OtherContactInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherContactInfoField, value) != true)) {
                    this.OtherContactInfoField = value;
                    this.RaisePropertyChanged("OtherContactInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherPhone {
            get {
                return this.OtherPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherPhoneField, value) != true)) {
                    this.OtherPhoneField = value;
                    this.RaisePropertyChanged("OtherPhone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryContactFirstname {
            get {
                return this.PrimaryContactFirstnameField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryContactFirstnameField, value) != true)) {
                    this.PrimaryContactFirstnameField = value;
                    this.RaisePropertyChanged("PrimaryContactFirstname");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryContactLastname {
            get {
                return this.PrimaryContactLastnameField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryContactLastnameField, value) != true)) {
                    this.PrimaryContactLastnameField = value;
                    this.RaisePropertyChanged("PrimaryContactLastname");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TaxReturnDeadline {
            get {
                return this.TaxReturnDeadlineField;
            }
            set {
                // Follows the same ticks rule as FiscalYearEnd: a different date, or null over a
                // date, is stored and raises TaxReturnDeadline.
                if ((this.TaxReturnDeadlineField.Equals(value) != true)) {
                    this.TaxReturnDeadlineField = value;
                    this.RaisePropertyChanged("TaxReturnDeadline");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> TeamId {
            get {
                return this.TeamIdField;
            }
            set {
                if ((this.TeamIdField.Equals(value) != true)) {
                    this.TeamIdField = value;
                    this.RaisePropertyChanged("TeamId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WebPage {
            get {
                return this.WebPageField;
            }
            set {
                // WebPage is the last data member; like the other strings, no URI check is made
                // and the text is kept exactly as given.
                if ((object.ReferenceEquals(this.WebPageField, value) != true)) {
                    this.WebPageField = value;
                    this.RaisePropertyChanged("WebPage");
                }
            }
        }
        
        /// <summary>
        /// A handler can tell only from PropertyName which member changed, for example "Phone"
        /// versus "MobilePhone"; ExtensionData changes never raise this event.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so a subclass can raise the event for its own members; with no subscribers
        /// the null check skips creating the event arguments.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
