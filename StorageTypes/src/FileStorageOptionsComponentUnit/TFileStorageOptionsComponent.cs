/*
 * Wraps one TFileStorageOptions object, FOptions, as a designable component. Every option property
 * and event handler on the component reads from or writes to that object, so the component keeps
 * no option values of its own. Callers set options and handlers on the component, in code or in a
 * designer, then call UpdateOptions to copy the whole set into another TFileStorageOptions. The
 * accessor methods and add/remove blocks for each event are synchronized on the instance, and each
 * event holds a single handler, not a list. The remaining members pass naming, ownership,
 * streaming and class-information behaviour on to TComponentHelper, TPersistentHelper and
 * TObjectHelper.
 */
namespace FileStorageOptionsComponentUnit {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using IComponent = Borland.Vcl.IComponent;
    using IPersistent = Borland.Vcl.IPersistent;

    using FileStorageUnit;

    [TUnitName("FileStorageOptionsComponentUnit")]
    public partial class TFileStorageOptionsComponent : System.ComponentModel.Component, System.IDisposable, IComponent, IPersistent {
        /// <summary>
        /// These internal Get/Set pairs are the only members that read or write individual options
        /// and handlers in FOptions. The public properties, get_/set_ methods and event blocks all
        /// go through them, so a change to how one option is stored only needs to be made here.
        /// </summary>
        internal string GetDialogFileFilter() {
            string __Result;
            __Result = FOptions.DialogFileFilter;
            return __Result;
        }

        /// <summary>
        /// Stores the value in FOptions as given, with no check. A null or empty filter reaches
        /// FOptions unchanged by this method.
        /// </summary>
        internal void SetDialogFileFilter(string Value) {
            FOptions.DialogFileFilter = Value;
        }

        /// <summary>
        /// Reads FOptions each time it is called, so any change made to FOptions, by whatever
        /// route, shows up here at once.
        /// </summary>
        internal string GetDefaultFileExtention() {
            string __Result;
            __Result = FOptions.DefaultFileExtention;
            return __Result;
        }

        internal void SetDefaultFileExtention(string Value) {
            FOptions.DefaultFileExtention = Value;
        }

        /// <summary>
        /// The save flag and the open flag are separate fields in FOptions. Each pair touches only
        /// its own field, so setting one never changes the other.
        /// </summary>
        internal bool GetAddToMRUOnSave() {
            bool __Result;
            __Result = FOptions.AddToMRUOnSave;
            return __Result;
        }

        internal void SetAddToMRUOnSave(bool Value) {
            FOptions.AddToMRUOnSave = Value;
        }

        internal bool GetAddToMRUOnOpen() {
            bool __Result;
            __Result = FOptions.AddToMRUOnOpen;
            return __Result;
        }

        internal void SetAddToMRUOnOpen(bool Value) {
            FOptions.AddToMRUOnOpen = Value;
        }

        /// <summary>
        /// Handlers are kept in FOptions through its accessor methods rather than in a field of
        /// this class. FOptions is therefore the one place that holds the handler, and a getter
        /// returns null when no handler is set.
        /// </summary>
        internal TOnOkToWriteEvent GetOnOkToWrite() {
            TOnOkToWriteEvent __Result;
            __Result = FOptions.get_OnOkToWrite();
            return __Result;
        }

        /// <summary>
        /// Assigning replaces whatever handler FOptions held before. The value is stored as is, not
        /// combined with the old one, and null clears it.
        /// </summary>
        internal void SetOnOkToWrite(TOnOkToWriteEvent Value) {
            FOptions.set_OnOkToWrite(Value);
        }

        internal TOnInitFileNameEvent GetOnInitFileName() {
            TOnInitFileNameEvent __Result;
            __Result = FOptions.get_OnInitFileName();
            return __Result;
        }

        internal void SetOnInitFileName(TOnInitFileNameEvent Value) {
            FOptions.set_OnInitFileName(Value);
        }

        internal TOnInitMetaDataEvent GetOnInitMetaData() {
            TOnInitMetaDataEvent __Result;
            __Result = FOptions.get_OnInitMetaData();
            return __Result;
        }

        internal void SetOnInitMetaData(TOnInitMetaDataEvent Value) {
            FOptions.set_OnInitMetaData(Value);
        }

        internal TOnPreSaveEvent GetOnPreSave() {
            TOnPreSaveEvent __Result;
            __Result = FOptions.get_OnPreSave();
            return __Result;
        }

        internal void SetOnPreSave(TOnPreSaveEvent Value) {
            FOptions.set_OnPreSave(Value);
        }

        internal TOnPostSaveEvent GetOnPostSave() {
            TOnPostSaveEvent __Result;
            __Result = FOptions.get_OnPostSave();
            return __Result;
        }

        internal void SetOnPostSave(TOnPostSaveEvent Value) {
            FOptions.set_OnPostSave(Value);
        }

        internal TOnValidateEvent GetOnValidate() {
            TOnValidateEvent __Result;
            __Result = FOptions.get_OnValidate();
            return __Result;
        }

        internal void SetOnValidate(TOnValidateEvent Value) {
            FOptions.set_OnValidate(Value);
        }

        internal TOnKeepOldValuesEvent GetOnKeepOldValues() {
            TOnKeepOldValuesEvent __Result;
            __Result = FOptions.get_OnKeepOldValues();
            return __Result;
        }

        internal void SetOnKeepOldValues(TOnKeepOldValuesEvent Value) {
            FOptions.set_OnKeepOldValues(Value);
        }

        internal TOnOkToOverwriteEvent GetOnOkToOverwrite() {
            TOnOkToOverwriteEvent __Result;
            __Result = FOptions.get_OnOkToOverwrite();
            return __Result;
        }

        internal void SetOnOkToOverwrite(TOnOkToOverwriteEvent Value) {
            FOptions.set_OnOkToOverwrite(Value);
        }

        internal TOnPreOpenEvent GetOnPreOpen() {
            TOnPreOpenEvent __Result;
            __Result = FOptions.get_OnPreOpen();
            return __Result;
        }

        internal void SetOnPreOpen(TOnPreOpenEvent Value) {
            FOptions.set_OnPreOpen(Value);
        }

        internal TOnPostOpenEvent GetOnPostOpen() {
            TOnPostOpenEvent __Result;
            __Result = FOptions.get_OnPostOpen();
            return __Result;
        }

        internal void SetOnPostOpen(TOnPostOpenEvent Value) {
            FOptions.set_OnPostOpen(Value);
        }

        internal TOnPreReadEvent GetOnPreRead() {
            TOnPreReadEvent __Result;
            __Result = FOptions.get_OnPreRead();
            return __Result;
        }

        internal void SetOnPreRead(TOnPreReadEvent Value) {
            FOptions.set_OnPreRead(Value);
        }

        internal TOnPostReadEvent GetOnPostRead() {
            TOnPostReadEvent __Result;
            __Result = FOptions.get_OnPostRead();
            return __Result;
        }

        internal void SetOnPostRead(TOnPostReadEvent Value) {
            FOptions.set_OnPostRead(Value);
        }

        internal TOnUseExtPathComposeEvent GetOnUseExtPathCompose() {
            TOnUseExtPathComposeEvent __Result;
            __Result = FOptions.get_OnUseExtPathCompose();
            return __Result;
        }

        /// <summary>
        /// [In] on this parameter, and on the next two setters, is a marshaling hint. It does not
        /// change how the handler is stored in FOptions.
        /// </summary>
        internal void SetOnUseExtPathCompose([In] TOnUseExtPathComposeEvent Value) {
            FOptions.set_OnUseExtPathCompose(Value);
        }

        internal TOnPostPathEvent GetOnPostPath() {
            TOnPostPathEvent __Result;
            __Result = FOptions.get_OnPostPath();
            return __Result;
        }

        internal void SetOnPostPath([In] TOnPostPathEvent Value) {
            FOptions.set_OnPostPath(Value);
        }

        /// <summary>
        /// The exception handler slot follows the same single-handler rule as the others: the last
        /// value set is the only one kept.
        /// </summary>
        internal TOnHandleExceptionEvent GetOnHandleException() {
            TOnHandleExceptionEvent __Result;
            __Result = FOptions.get_OnHandleException();
            return __Result;
        }

        internal void SetOnHandleException([In] TOnHandleExceptionEvent Value) {
            FOptions.set_OnHandleException(Value);
        }

        /// <summary>
        /// Under the Delphi Assign convention the receiver takes the source's values, so Options
        /// ends up with the settings and handlers held in FOptions. The direction runs from the
        /// component to the argument. Options must not be null, because Assign is called on it.
        /// </summary>
        public void UpdateOptions(TFileStorageOptions Options) {
            Options.Assign(FOptions);
        }

        /// <summary>
        /// Creates FOptions before any property can be reached. Every option getter and setter
        /// dereferences it, so this assignment has to stay in each constructor. This constructor
        /// does not register the component with any owner.
        /// </summary>
        public TFileStorageOptionsComponent() {
            FOptions = new TFileStorageOptions()

			;
        }

        /// <summary>
        /// TComponentHelper.Create links this component to AOwner first, and FOptions is assigned
        /// only after that call returns. Code reached from Create must therefore not touch option
        /// properties or event accessors on this instance.
        /// </summary>
        public TFileStorageOptionsComponent(System.ComponentModel.Component AOwner) {
            TComponentHelper.Create(this, AOwner);
            FOptions = new TFileStorageOptions()
			;
        }

        /// <summary>
        /// Because the class lists IDisposable itself, calls through an IDisposable reference reach
        /// this method. A call through a reference typed as System.ComponentModel.Component reaches
        /// the base Dispose instead, and that one knows nothing of FOptions. Disposed_ makes later
        /// calls do nothing once a first call has completed.
        /// </summary>
        public new virtual void Dispose() {
            if (!Disposed_)
			{
				// FOptions is freed before the base component disposes. Disposed_ is set only
				// after both steps, so an exception in either leaves the flag false and a later
				// call runs the whole sequence again.
				FOptions.Free();
				base.Dispose();
				Disposed_ = true;
            }
        }

        /// <summary>
        /// Browsable(true) lists the property in property grids. Both get and set go through the
        /// internal pair, so editing it in a grid edits FOptions directly.
        /// </summary>
        [Browsable(true)]
        public string DialogFileFilter {
            get {
                string __Result = GetDialogFileFilter();
                return __Result;
            }

            set {
                SetDialogFileFilter(value);
            }
        }

        /// <summary>
        /// Same pass-through as DialogFileFilter: there is no default value or validation in this
        /// class.
        /// </summary>
        [Browsable(true)]
        public string DefaultFileExtention {
            get {
                string __Result = GetDefaultFileExtention();
                return __Result;
            }

            set {
                SetDefaultFileExtention(value);
            }
        }

        /// <summary>
        /// The grid shows this flag and the open flag as separate entries, each bound to its own
        /// FOptions field.
        /// </summary>
        [Browsable(true)]
        public bool AddToMRUOnSave {
            get {
                bool __Result = GetAddToMRUOnSave();
                return __Result;
            }

            set {
                SetAddToMRUOnSave(value);
            }
        }

        [Browsable(true)]
        public bool AddToMRUOnOpen {
            get {
                bool __Result = GetAddToMRUOnOpen();
                return __Result;
            }

            set {
                SetAddToMRUOnOpen(value);
            }
        }

        /// <summary>
        /// Synchronized on an instance method locks on the component itself for the length of the
        /// call. The get, set, add and remove for one event on one instance cannot interleave. The
        /// Browsable option properties and the internal Get/Set methods take no such lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnOkToWriteEvent get_OnOkToWrite() {
            TOnOkToWriteEvent __Result = GetOnOkToWrite();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnOkToWrite(TOnOkToWriteEvent Value) {
            SetOnOkToWrite(Value);
        }

        /// <summary>
        /// This event holds one handler. The add block stores value in place of any earlier
        /// handler, and the remove block clears the slot. For example, after OnOkToWrite += A and
        /// then OnOkToWrite += B, only B is held, and a following OnOkToWrite -= A leaves no
        /// handler at all.
        /// </summary>
        public event FileStorageUnit.TOnOkToWriteEvent OnOkToWrite {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnOkToWrite(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // The handler passed to remove is ignored. Any removal empties the slot, even if a
                // different handler is the one stored.
                set_OnOkToWrite(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnInitFileNameEvent get_OnInitFileName() {
            TOnInitFileNameEvent __Result = GetOnInitFileName();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnInitFileName(TOnInitFileNameEvent Value) {
            SetOnInitFileName(Value);
        }

        /// <summary>
        /// Same single-handler rule: a later add overwrites the file-name handler, and any remove
        /// clears it.
        /// </summary>
        public event FileStorageUnit.TOnInitFileNameEvent OnInitFileName {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnInitFileName(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnInitFileName(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnInitMetaDataEvent get_OnInitMetaData() {
            TOnInitMetaDataEvent __Result = GetOnInitMetaData();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnInitMetaData(TOnInitMetaDataEvent Value) {
            SetOnInitMetaData(Value);
        }

        /// <summary>
        /// Subscribing twice with the same handler still leaves exactly one stored reference,
        /// because the add block assigns rather than appends.
        /// </summary>
        public event FileStorageUnit.TOnInitMetaDataEvent OnInitMetaData {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnInitMetaData(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnInitMetaData(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnPreSaveEvent get_OnPreSave() {
            TOnPreSaveEvent __Result = GetOnPreSave();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPreSave(TOnPreSaveEvent Value) {
            SetOnPreSave(Value);
        }

        public event FileStorageUnit.TOnPreSaveEvent OnPreSave {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnPreSave(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnPreSave(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnPostSaveEvent get_OnPostSave() {
            TOnPostSaveEvent __Result = GetOnPostSave();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPostSave(TOnPostSaveEvent Value) {
            SetOnPostSave(Value);
        }

        public event FileStorageUnit.TOnPostSaveEvent OnPostSave {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnPostSave(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnPostSave(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnValidateEvent get_OnValidate() {
            TOnValidateEvent __Result = GetOnValidate();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnValidate(TOnValidateEvent Value) {
            SetOnValidate(Value);
        }

        /// <summary>
        /// As with the other events, two subscribers cannot both receive this event. The second add
        /// silently replaces the first.
        /// </summary>
        public event FileStorageUnit.TOnValidateEvent OnValidate {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnValidate(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnValidate(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnKeepOldValuesEvent get_OnKeepOldValues() {
            TOnKeepOldValuesEvent __Result = GetOnKeepOldValues();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeepOldValues(TOnKeepOldValuesEvent Value) {
            SetOnKeepOldValues(Value);
        }

        public event FileStorageUnit.TOnKeepOldValuesEvent OnKeepOldValues {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnKeepOldValues(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnKeepOldValues(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnOkToOverwriteEvent get_OnOkToOverwrite() {
            TOnOkToOverwriteEvent __Result = GetOnOkToOverwrite();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnOkToOverwrite(TOnOkToOverwriteEvent Value) {
            SetOnOkToOverwrite(Value);
        }

        /// <summary>
        /// Removal with a handler that was never added still clears whatever handler is stored.
        /// </summary>
        public event FileStorageUnit.TOnOkToOverwriteEvent OnOkToOverwrite {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnOkToOverwrite(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnOkToOverwrite(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnPreOpenEvent get_OnPreOpen() {
            TOnPreOpenEvent __Result = GetOnPreOpen();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPreOpen(TOnPreOpenEvent Value) {
            SetOnPreOpen(Value);
        }

        public event FileStorageUnit.TOnPreOpenEvent OnPreOpen {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnPreOpen(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnPreOpen(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnPostOpenEvent get_OnPostOpen() {
            TOnPostOpenEvent __Result = GetOnPostOpen();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPostOpen(TOnPostOpenEvent Value) {
            SetOnPostOpen(Value);
        }

        public event FileStorageUnit.TOnPostOpenEvent OnPostOpen {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnPostOpen(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnPostOpen(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnPreReadEvent get_OnPreRead() {
            TOnPreReadEvent __Result = GetOnPreRead();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPreRead(TOnPreReadEvent Value) {
            SetOnPreRead(Value);
        }

        public event FileStorageUnit.TOnPreReadEvent OnPreRead {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnPreRead(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnPreRead(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnPostReadEvent get_OnPostRead() {
            TOnPostReadEvent __Result = GetOnPostRead();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPostRead(TOnPostReadEvent Value) {
            SetOnPostRead(Value);
        }

        public event FileStorageUnit.TOnPostReadEvent OnPostRead {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnPostRead(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnPostRead(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnUseExtPathComposeEvent get_OnUseExtPathCompose() {
            TOnUseExtPathComposeEvent __Result = GetOnUseExtPathCompose();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnUseExtPathCompose([In] TOnUseExtPathComposeEvent Value) {
            SetOnUseExtPathCompose(Value);
        }

        /// <summary>
        /// The add and remove blocks call the public synchronized setter while already holding the
        /// instance lock. The Monitor lock is re-entrant on the same thread, so the nested call
        /// does not block.
        /// </summary>
        public event FileStorageUnit.TOnUseExtPathComposeEvent OnUseExtPathCompose {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnUseExtPathCompose(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnUseExtPathCompose(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnPostPathEvent get_OnPostPath() {
            TOnPostPathEvent __Result = GetOnPostPath();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPostPath([In] TOnPostPathEvent Value) {
            SetOnPostPath(Value);
        }

        public event FileStorageUnit.TOnPostPathEvent OnPostPath {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnPostPath(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnPostPath(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnHandleExceptionEvent get_OnHandleException() {
            TOnHandleExceptionEvent __Result = GetOnHandleException();
            return __Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnHandleException([In] TOnHandleExceptionEvent Value) {
            SetOnHandleException(Value);
        }

        /// <summary>
        /// The last event follows the same pattern: set_OnHandleException stores the handler in
        /// FOptions and remove stores null.
        /// </summary>
        public event FileStorageUnit.TOnHandleExceptionEvent OnHandleException {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnHandleException(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                set_OnHandleException(null);
            }
        }

        /// <summary>
        /// The component name is kept by TComponentHelper, not in a field here. GetName and SetName
        /// are the two ends that every name read and write passes through.
        /// </summary>
        [return: TComponentName()]
        protected internal new string GetName() {
            return TComponentHelper.GetName(this);
        }

        /// <summary>
        /// get_Name adds nothing beyond GetName. It exists so callers have a public way to read the
        /// name.
        /// </summary>
        [return: TComponentName()]
        [SpecialName()]
        public string get_Name() {
            string __Result = GetName();
            return __Result;
        }

        /// <summary>
        /// Virtual, so a subclass can check or react to renames. The explicit IComponent.SetName
        /// below calls this method, so such an override also runs for callers that only hold the
        /// interface.
        /// </summary>
        protected internal virtual void SetName([In] [TComponentName()] string NewName) {
            TComponentHelper.SetName(this, NewName);
        }

        /// <summary>
        /// Explicit interface members like this one pass interface calls on to the protected
        /// virtual members. As a result, calls through IComponent or IPersistent and overrides in
        /// subclasses stay in step. The same pattern repeats for DefineProperties, GetChildren,
        /// GetChildOwner, GetChildParent, GetOwner, Loaded, Notification, PaletteCreated,
        /// ReadState, SetChildOrder, Updating, Updated, the Validate methods and WriteState.
        /// </summary>
        void IComponent.SetName(string NewName) {
            SetName(NewName)
			;
        }

        /// <summary>
        /// Routes through the virtual SetName, so an override of SetName also governs this public
        /// setter.
        /// </summary>
        [SpecialName()]
        public void set_Name([In] [TComponentName()] string NewName) {
            SetName(NewName);
        }

        /// <summary>
        /// The answer comes entirely from TComponentHelper. This class adds no condition of its
        /// own.
        /// </summary>
        public new bool stored_Name() {
            return TComponentHelper.stored_Name(this);
        }

        [return: Variant()]
        protected internal new object GetTag() {
            return TComponentHelper.GetTag(this);
        }

        /// <summary>
        /// Tag is held by TComponentHelper rather than in this class. It accepts any object, and
        /// the getter and setter go through GetTag and SetTag.
        /// </summary>
        [Variant()]
        [Browsable(true)]
        public object Tag {
            [return: Variant()]
            get {
                object __Result = GetTag();
                return __Result;
            }

            [param: Variant()]
            set {
                SetTag(value);
            }
        }

        protected internal new void SetTag([Variant()] object Value) {
            TComponentHelper.SetTag(this, Value);
        }

        protected internal new void ChangeName([In] [TComponentName()] string NewName) {
            TComponentHelper.ChangeName(this, NewName);
        }

        /// <summary>
        /// Streaming hooks: DefineProperties, ReadState and WriteState hand the filer, reader or
        /// writer to TComponentHelper. A subclass override that skips the base call therefore skips
        /// the helper's handling.
        /// </summary>
        protected internal virtual void DefineProperties(TFiler Filer) {
            TComponentHelper.DefineProperties(this, Filer);
        }

        void IPersistent.DefineProperties(TFiler Filer) {
            DefineProperties(Filer);
        }

        /// <summary>
        /// Proc is handed to TComponentHelper together with Root. This class adds no children of
        /// its own beyond what the helper reports.
        /// </summary>
        protected internal virtual void GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root) {
            TComponentHelper.GetChildren(this, Proc, Root);
        }

        void IComponent.GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root) {
            GetChildren(Proc, Root);
        }

        /// <summary>
        /// GetChildOwner and GetChildParent are virtual so a subclass can redirect child ownership.
        /// Both interface versions below call them.
        /// </summary>
        protected internal virtual System.ComponentModel.Component GetChildOwner() {
            System.ComponentModel.Component __Result = TComponentHelper.GetChildOwner(this);
            return __Result;
        }

        System.ComponentModel.Component IComponent.GetChildOwner() {
            System.ComponentModel.Component __Result;
            __Result = GetChildOwner();
            return __Result;
        }

        protected internal virtual System.ComponentModel.Component GetChildParent() {
            System.ComponentModel.Component __Result = TComponentHelper.GetChildParent(this);
            return __Result;
        }

        System.ComponentModel.Component IComponent.GetChildParent() {
            System.ComponentModel.Component __Result;
            __Result = GetChildParent();
            return __Result;
        }

        /// <summary>
        /// The owner is returned as MarshalByRefObject, matching the IPersistent signature, so
        /// callers needing a Component must cast.
        /// </summary>
        protected internal virtual System.MarshalByRefObject GetOwner() {
            System.MarshalByRefObject __Result = TComponentHelper.GetOwner(this);
            return __Result;
        }

        System.MarshalByRefObject IPersistent.GetOwner() {
            System.MarshalByRefObject __Result;
            __Result = GetOwner();
            return __Result;
        }

        /// <summary>
        /// The site object comes from TComponentHelper. This class keeps no site state of its own.
        /// </summary>
        protected internal new TComponentSite GetSiteObject() {
            TComponentSite __Result = TComponentHelper.GetSiteObject(this);
            return __Result;
        }

        /// <summary>
        /// The parameters match System.EventHandler, so this method can be attached to another
        /// object's Disposed event. The reaction to that event is decided in TComponentHelper.
        /// </summary>
        protected internal new void HandleDisposed(object Sender, EventArgs Args) {
            TComponentHelper.HandleDisposed(this, Sender, Args);
        }

        /// <summary>
        /// Loaded is virtual and reached through IComponent.Loaded, so a subclass can extend what
        /// happens after loading, keeping the helper call.
        /// </summary>
        protected internal virtual void Loaded() {
            TComponentHelper.Loaded(this);
        }

        void IComponent.Loaded() {
            Loaded();
        }

        /// <summary>
        /// Notification receives the other component and the operation. Overrides should still call
        /// the base so TComponentHelper sees every notification.
        /// </summary>
        protected internal virtual void Notification(System.ComponentModel.Component AComponent, TOperation Operation) {
            TComponentHelper.Notification(this, AComponent, Operation);
        }

        void IComponent.Notification(System.ComponentModel.Component AComponent, TOperation Operation) {
            Notification(AComponent, Operation);
        }

        /// <summary>
        /// PaletteCreated follows the same virtual-plus-interface forwarding as Loaded.
        /// </summary>
        protected internal virtual void PaletteCreated() {
            TComponentHelper.PaletteCreated(this);
        }

        void IComponent.PaletteCreated() {
            PaletteCreated();
        }

        protected internal virtual void ReadState(TReader Reader) {
            TComponentHelper.ReadState(this, Reader);
        }

        void IComponent.ReadState(TReader Reader) {
            ReadState(Reader);
        }

        /// <summary>
        /// SetAncestor, SetDesigning, SetInline and SetDesignInstance only pass their flags to
        /// TComponentHelper. This class stores none of them.
        /// </summary>
        protected internal new void SetAncestor(bool Value) {
            TComponentHelper.SetAncestor(this, Value);
        }

        /// <summary>
        /// DefaultParameterValue without an Optional attribute is metadata only. C# callers must
        /// still pass SetChildren explicitly.
        /// </summary>
        protected internal new void SetDesigning(bool Value, [DefaultParameterValue(true)] bool SetChildren) {
            TComponentHelper.SetDesigning(this, Value, SetChildren);
        }

        protected internal new void SetInline(bool Value) {
            TComponentHelper.SetInline(this, Value);
        }

        protected internal new void SetDesignInstance(bool Value) {
            TComponentHelper.SetDesignInstance(this, Value);
        }

        /// <summary>
        /// Order is passed to the helper unchecked. Any range rule for it lives in
        /// TComponentHelper.
        /// </summary>
        protected internal virtual void SetChildOrder(System.ComponentModel.Component Child, int Order) {
            TComponentHelper.SetChildOrder(this, Child, Order);
        }

        void IComponent.SetChildOrder(System.ComponentModel.Component Child, int Order) {
            SetChildOrder(Child, Order);
        }

        /// <summary>
        /// Updating and Updated are separate virtual hooks, and each has its own interface
        /// forwarder.
        /// </summary>
        protected internal virtual void Updating() {
            TComponentHelper.Updating(this);
        }

        void IComponent.Updating() {
            Updating();
        }

        protected internal virtual void Updated() {
            TComponentHelper.Updated(this);
        }

        void IComponent.Updated() {
            Updated();
        }

        /// <summary>
        /// ValidateRename, ValidateContainer and ValidateInsert pass their arguments on to
        /// TComponentHelper, which decides whether the change is accepted.
        /// </summary>
        protected internal virtual void ValidateRename(System.ComponentModel.Component AComponent, [In] string CurName, [In] string NewName) {
            TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
        }

        void IComponent.ValidateRename(System.ComponentModel.Component AComponent, string CurName, string NewName) {
            ValidateRename(AComponent, CurName, NewName);
        }

        protected internal virtual void ValidateContainer(System.ComponentModel.Component AComponent) {
            TComponentHelper.ValidateContainer(this, AComponent);
        }

        void IComponent.ValidateContainer(System.ComponentModel.Component AComponent) {
            ValidateContainer(AComponent);
        }

        protected internal virtual void ValidateInsert(System.ComponentModel.Component AComponent) {
            TComponentHelper.ValidateInsert(this, AComponent);
        }

        void IComponent.ValidateInsert(System.ComponentModel.Component AComponent) {
            ValidateInsert(AComponent);
        }

        protected internal virtual void WriteState(TWriter Writer) {
            TComponentHelper.WriteState(this, Writer);
        }

        void IComponent.WriteState(TWriter Writer) {
            WriteState(Writer);
        }

        /// <summary>
        /// The members declared new from here to SetComponentParent forward to TComponentHelper. A
        /// hidden member is chosen by the static type of the reference, so only calls made through
        /// a TFileStorageOptionsComponent reference reach these.
        /// </summary>
        new public void DestroyComponents() {
            TComponentHelper.DestroyComponents(this);
        }

        new public void Destroying() {
            TComponentHelper.Destroying(this);
        }

        new public virtual bool ExecuteAction(TBasicAction Action) {
            bool __Result = TComponentHelper.ExecuteAction(this, Action);
            return __Result;
        }

        /// <summary>
        /// The lookup by AName is done by TComponentHelper among the components this one holds.
        /// </summary>
        new public System.ComponentModel.Component FindComponent([In] string AName) {
            System.ComponentModel.Component __Result = TComponentHelper.FindComponent(this, AName);
            return __Result;
        }

        /// <summary>
        /// FreeNotification and RemoveFreeNotification come as a pair: the first asks the helper to
        /// send notifications about AComponent, the second withdraws that request.
        /// </summary>
        new public void FreeNotification(System.ComponentModel.Component AComponent) {
            TComponentHelper.FreeNotification(this, AComponent);
        }

        new public void RemoveFreeNotification(System.ComponentModel.Component AComponent) {
            TComponentHelper.RemoveFreeNotification(this, AComponent);
        }

        /// <summary>
        /// The enumerator comes from TComponentHelper, so foreach over this component walks
        /// whatever collection the helper keeps for it.
        /// </summary>
        new public TComponentEnumerator GetEnumerator() {
            TComponentEnumerator __Result = TComponentHelper.GetEnumerator(this);
            return __Result;
        }

        /// <summary>
        /// GetParentComponent, GetNamePath and HasParent are virtual, so subclasses can replace the
        /// helper's answers.
        /// </summary>
        new public virtual System.ComponentModel.Component GetParentComponent() {
            System.ComponentModel.Component __Result = TComponentHelper.GetParentComponent(this);
            return __Result;
        }

        new public virtual string GetNamePath() {
            string __Result = TComponentHelper.GetNamePath(this);
            return __Result;
        }

        new public virtual bool HasParent() {
            bool __Result = TComponentHelper.HasParent(this);
            return __Result;
        }

        /// <summary>
        /// InsertComponent and RemoveComponent change the owned-component list held by
        /// TComponentHelper, not any collection in this class.
        /// </summary>
        new public void InsertComponent(System.ComponentModel.Component AComponent) {
            TComponentHelper.InsertComponent(this, AComponent);
        }

        new public void RemoveComponent(System.ComponentModel.Component AComponent) {
            TComponentHelper.RemoveComponent(this, AComponent);
        }

        new public virtual void SetParentComponent(System.ComponentModel.Component Value) {
            TComponentHelper.SetParentComponent(this, Value);
        }

        new public void SetSubComponent(bool IsSubComponent) {
            TComponentHelper.SetSubComponent(this, IsSubComponent);
        }

        new public virtual bool UpdateAction(TBasicAction Action) {
            bool __Result = TComponentHelper.UpdateAction(this, Action);
            return __Result;
        }

        new public bool IsImplementorOf([In] [IInterface()] object I) {
            bool __Result = TComponentHelper.IsImplementorOf(this, I);
            return __Result;
        }

        new public bool ReferenceInterface([In] [IInterface()] object I, TOperation Operation) {
            bool __Result = TComponentHelper.ReferenceInterface(this, I, Operation);
            return __Result;
        }

        /// <summary>
        /// Static helpers: they act on the Instance passed in, not on this object, so they can be
        /// used for any component.
        /// </summary>
        new public static void ChangeComponentName(System.ComponentModel.Component Instance, [In] string NewName) {
            TComponentHelper.ChangeComponentName(Instance, NewName);
        }

        new public static void SetComponentParent(System.ComponentModel.Component Instance, System.ComponentModel.Component Parent) {
            TComponentHelper.SetComponentParent(Instance, Parent);
        }

        /// <summary>
        /// AssignTo and Assign here concern the component as a whole through TPersistentHelper.
        /// They are separate from FOptions.Assign, which UpdateOptions uses to copy only the
        /// options.
        /// </summary>
        protected internal virtual void AssignTo(System.MarshalByRefObject Dest) {
            TPersistentHelper.AssignTo(this, Dest);
        }

        void IPersistent.AssignTo(System.MarshalByRefObject Dest) {
            AssignTo(Dest);
        }

        new public virtual void Assign(System.MarshalByRefObject Source) {
            TPersistentHelper.Assign(this, Source);
        }

        /// <summary>
        /// The root designer is looked up by TPersistentHelper. This class does not hold one.
        /// </summary>
        new public virtual IDesignerNotify GetRootDesigner() {
            IDesignerNotify __Result = TPersistentHelper.GetRootDesigner(this);
            return __Result;
        }

        /// <summary>
        /// Object release is handed to TObjectHelper rather than calling Dispose here directly.
        /// </summary>
        public void Free() {
            TObjectHelper.Free(this);
        }

        /// <summary>
        /// Returns the metaclass object for this instance through TObjectHelper, so class-level
        /// calls can be made without knowing the concrete type.
        /// </summary>
        [return: TAliasType(typeof(_TObjectAbstractClass))]
        public new _TObjectAbstractClass ClassType() {
            _TObjectAbstractClass __AliasResult = TObjectHelper.ClassType(this);
            return __AliasResult;
        }

        /// <summary>
        /// Class-level queries are static and take the metaclass as Self instead of an instance, so
        /// they can be asked before any component exists.
        /// </summary>
        [TMethod(4u)]
        public static string ClassName(___TObjectAbstractClass Self) {
            string __Result = TObjectHelper.ClassName(Self);
            return __Result;
        }

        [TMethod(4u)]
        public static bool ClassNameIs(___TObjectAbstractClass Self, [In] string Name) {
            bool __Result = TObjectHelper.ClassNameIs(Self, Name);
            return __Result;
        }

        [TMethod(4u)]
        [return: TAliasType(typeof(_TObjectAbstractClass))]
        public static _TObjectAbstractClass ClassParent(___TObjectAbstractClass Self) {
            _TObjectAbstractClass __AliasResult = TObjectHelper.ClassParent(Self);
            return __AliasResult;
        }

        /// <summary>
        /// ClassInfo gives back a System.Type for the class that Self stands for.
        /// </summary>
        [TMethod(4u)]
        public static Type ClassInfo(___TObjectAbstractClass Self) {
            Type __Result = TObjectHelper.ClassInfo(Self);
            return __Result;
        }

        /// <summary>
        /// AClass is a metaclass too, so the test compares two classes rather than an object and a
        /// class.
        /// </summary>
        [TMethod(4u)]
        public static bool InheritsFrom(___TObjectAbstractClass Self, _TObjectAbstractClass AClass) {
            bool __Result = TObjectHelper.InheritsFrom(Self, AClass);
            return __Result;
        }

        /// <summary>
        /// MethodAddress and MethodName convert between a method name and a
        /// System.Reflection.MemberInfo for the class that Self stands for.
        /// </summary>
        [TMethod(4u)]
        public static System.Reflection.MemberInfo MethodAddress(___TObjectAbstractClass Self, [In] string AName) {
            System.Reflection.MemberInfo __Result = TObjectHelper.MethodAddress(Self, AName);
            return __Result;
        }

        [TMethod(4u)]
        public static string MethodName(___TObjectAbstractClass Self, System.Reflection.MemberInfo ACode) {
            string __Result = TObjectHelper.MethodName(Self, ACode);
            return __Result;
        }

        /// <summary>
        /// FieldAddress looks up a field by name on this instance and returns it as an object.
        /// </summary>
        new public object FieldAddress([In] string AName) {
            object __Result = TObjectHelper.FieldAddress(this, AName);
            return __Result;
        }

        /// <summary>
        /// Message is passed by ref, so a handler chosen by TObjectHelper can change it and the
        /// caller sees the change.
        /// </summary>
        new public void Dispatch(ref object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Metaclass for this component: an instance of it stands for the class itself. It records
        /// this class's type handle and builds new components through either constructor, so code
        /// that holds only the metaclass can create instances.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ___TObjectAbstractClass : _TObjectAbstractClass {
            public ___TObjectAbstractClass() {
                // FInstanceTypeHandle must name TFileStorageOptionsComponent itself, not a base
                // class, because it is what ties this metaclass to the concrete type.
                FInstanceTypeHandle = typeof(TFileStorageOptionsComponent).TypeHandle
				;
            }

            /// <summary>
            /// Uses the parameterless constructor, so the new component has FOptions created but no
            /// owner.
            /// </summary>
            public virtual object __New() {
                object __Result = new TFileStorageOptionsComponent();
                return __Result;
            }

            /// <summary>
            /// Passes AOwner to the owner constructor, so the new component is linked to the owner
            /// through TComponentHelper.Create before FOptions is assigned.
            /// </summary>
            public virtual object __New(System.ComponentModel.Component AOwner) {
                object __Result = new TFileStorageOptionsComponent(AOwner)
				;
                return __Result;
            }

            /// <summary>
            /// Register, ClassID and ProgID are passed to TComponentHelper with the metaclass
            /// itself as the subject.
            /// </summary>
            protected internal virtual void UpdateRegistry(bool Register, [In] string ClassID, [In] string ProgID) {
                TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
            }
        }
    }
}
