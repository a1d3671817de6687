/*
 * Defines the tree of entries read from a storage index and the key-value metadata that travels
 * with it. Constructing a TStorageReadEntry first reads its own index info, then builds its
 * children through TStorageEntryFactory. Those children are constructed the same way, so the whole
 * index is walked, and every entry created this way receives the same TStorageMetaData. The
 * metadata is a TStringList of Name=Value lines. It has typed accessors for a few fixed keys,
 * stores dates as text in one fixed format, and has an encrypted text form used for saving and
 * loading. A flag records changes made through SetMetaData.
 */
namespace StorageTypes;

public partial class TStorageReadEntry : System.IDisposable
{
    /// <summary>
    /// The index node this entry was built from. It supplies the Info passed to ReadFromIndex and
    /// the child nodes walked by InitChildren.
    /// </summary>
    internal StorageXmlIndexUnit.IXMLEntryType FIndexNode;
    /// <summary>
    /// Holds only the children the factory could create, in index order.
    /// </summary>
    internal Borland.Vcl.TObjectList FChildEntries;
    /// <summary>
    /// The same object is handed to every child created by InitChildren.
    /// </summary>
    internal StorageTypes.TStorageMetaData FMetaData;
    protected internal bool Disposed_;
    
    /// <summary>
    /// Asks the factory for one child per child index node. Nodes whose type is unregistered give
    /// null and are left out, so ChildCount can be lower than the node count and positions can
    /// shift. Example: with three child nodes where the second is unregistered, there are two
    /// children, and the third node ends up at index 1.
    /// </summary>
    internal void InitChildren()
    {
        TStorageReadEntry Child;
        int I;
        int Last = IndexNode.ChildEntries.GetCount() - 1;
        for (I = 0; I <= Last; I++)
        {
            Child = StorageEntryFactoryUnit.TStorageEntryFactory.CreateStorageEntry(IndexNode.ChildEntries[I], MetaData);
            if (Child != null)
            {
                FChildEntries.Add(Child);
            }
        }
    }
    
    internal int GetChildCount()
    {
        int Result = default(int);
        Result = FChildEntries.Count;
        return Result;
    }
    
    /// <summary>
    /// Index must be within 0..ChildCount-1. It counts created children, not index node positions.
    /// </summary>
    internal StorageTypes.TStorageReadEntry GetChildEntries(int Index)
    {
        TStorageReadEntry Result = default(TStorageReadEntry);
        
        Result = (TStorageReadEntry)FChildEntries.get_Items(Index);
        return Result;
    }
    
    /// <summary>
    /// Override point called from the constructor with the index node's Info; the base version
    /// ignores it.
    /// </summary>
    protected internal virtual void ReadFromIndex(Borland.Vcl.IXMLNode aNode)
    {
        
    }
    
    /// <summary>
    /// ReadFromIndex runs before InitChildren, so an entry's own data is read before any child is
    /// built. Because ReadFromIndex is virtual and called here, a subclass override runs before
    /// that subclass's own constructor body and must not depend on fields set there.
    /// </summary>
    public TStorageReadEntry(StorageXmlIndexUnit.IXMLEntryType aIndexNode, StorageTypes.TStorageMetaData MetaData)
    {
        FIndexNode = aIndexNode;
        FMetaData = MetaData;
        FChildEntries = new Borland.Vcl.TObjectList();
        ReadFromIndex(FIndexNode.Info);
        InitChildren();
    }
    
    /// <summary>Destroys the object</summary>
    public virtual void Dispose()
    {
        // Disposed_ makes repeated calls do nothing. Only the child list is freed here; the index
        // node and the shared metadata are not released.
        if (!Disposed_)
        {
            FChildEntries.Free();
            Disposed_ = true;
        }
    }
    
    /// <summary>
    /// The base behaviour only passes aInfo on to the children.
    /// </summary>
    public virtual void PreRead(object aInfo)
    {
        PreReadChildren(aInfo);
    }
    
    public virtual void PostRead(object aInfo)
    {
        PostReadChildren(aInfo, -1);
    }
    
    /// <summary>
    /// The base version reads nothing and leaves aStream as it was passed.
    /// </summary>
    public virtual void ReadData(ref Borland.Vcl.TStream aStream, [System.Runtime.InteropServices.In] int aIndex, object aInfo)
    {
        
    }
    
    /// <summary>
    /// Returns a new empty memory stream on every call. Nothing here keeps a reference to it, so
    /// the caller must free it.
    /// </summary>
    public virtual Borland.Vcl.TStream GetInputStream([System.Runtime.InteropServices.In] int aIndex, object aInfo)
    {
        Borland.Vcl.TStream Result = default(Borland.Vcl.TStream);
        Result = new Borland.Vcl.TMemoryStream();
        return Result;
    }
    
    /// <summary>
    /// The base version returns false without using aReadManager.
    /// </summary>
    public virtual bool ReadChildren(StorageTypes.IReadManager aReadManager, object aInfo)
    {
        bool Result = default(bool);
        Result = false;
        return Result;
    }
    
    [System.ComponentModel.Browsable(false)]
    public StorageXmlIndexUnit.IXMLEntryType IndexNode
    {
        get
        {
            StorageXmlIndexUnit.IXMLEntryType Result = default(StorageXmlIndexUnit.IXMLEntryType);
            Result = FIndexNode;
            return Result;
        }
    }
    
    [System.ComponentModel.Browsable(false)]
    public StorageTypes.TStorageMetaData MetaData
    {
        get
        {
            StorageTypes.TStorageMetaData Result = default(StorageTypes.TStorageMetaData);
            Result = FMetaData;
            return Result;
        }
    }
    
    /// <summary>
    /// Read-only indexer exposed under the name ChildEntries; the same index range applies as in
    /// GetChildEntries.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("ChildEntries")]
    [System.ComponentModel.Browsable(false)]
    public TStorageReadEntry this[int Index]
    {
        get
        {
            TStorageReadEntry Result = default(TStorageReadEntry);
            Result = GetChildEntries(Index);
            return Result;
        }
    }
    
    [System.ComponentModel.Browsable(false)]
    public int ChildCount
    {
        get
        {
            int Result = default(int);
            Result = GetChildCount();
            return Result;
        }
    }
    
    /// <summary>
    /// The members from here to the static constructor forward the Delphi object methods to
    /// TObjectHelper, passing this instance or the given class argument.
    /// </summary>
    public void Free()
    {
        Borland.Delphi.TObjectHelper.Free(this);
    }
    
    [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
    public Borland.Delphi.__na21253d601aa31a4612b438b ClassType()
    {
        return Borland.Delphi.TObjectHelper.ClassType(this);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static string ClassName(TStorageReadEntry.m Self)
    {
        return Borland.Delphi.TObjectHelper.ClassName(Self);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool ClassNameIs(TStorageReadEntry.m Self, [System.Runtime.InteropServices.In] string Name)
    {
        return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
    public static Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TStorageReadEntry.m Self)
    {
        return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Type ClassInfo(TStorageReadEntry.m Self)
    {
        return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool InheritsFrom(TStorageReadEntry.m Self, Borland.Delphi.__na21253d601aa31a4612b438b AClass)
    {
        return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Reflection.MemberInfo MethodAddress(TStorageReadEntry.m Self, [System.Runtime.InteropServices.In] string AName)
    {
        return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static string MethodName(TStorageReadEntry.m Self, System.Reflection.MemberInfo ACode)
    {
        return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    }
    
    public object FieldAddress([System.Runtime.InteropServices.In] string AName)
    {
        return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
    }
    
    public void Dispatch(ref object Message)
    {
        Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
    }
    
    /// <summary>
    /// Runs the unit's class constructor so that unit-level initialization has happened before this
    /// type is first used.
    /// </summary>
    static TStorageReadEntry()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StorageTypes.Units.StorageTypes).TypeHandle);
    }
}

public partial class TStorageMetaData : System.IDisposable
{
    /// <summary>
    /// Each line has the form Name=Value. Every key lives here, including Created, LastModified,
    /// Description, Password and the environment key, so Reset and Assign act on all of them.
    /// </summary>
    internal Borland.Vcl.TStringList FDataList;
    /// <summary>
    /// Set by SetMetaData and by Assign. Cleared by Reset, by the end of the constructor, and by
    /// the DataModified setter.
    /// </summary>
    internal bool FDataModified;
    protected internal bool Disposed_;
    
    /// <summary>
    /// Reads the Created line and parses it. A missing or unparsable value gives 0 instead of an
    /// exception.
    /// </summary>
    internal Borland.Delphi.TDateTime GetCreated()
    {
        Borland.Delphi.TDateTime Result = default(Borland.Delphi.TDateTime);
        Result = ParseStandardDateTimeString(FDataList.get_Values("Created"));
        return Result;
    }
    
    internal string GetDescription()
    {
        string Result = default(string);
        Result = FDataList.get_Values("Description");
        return Result;
    }
    
    /// <summary>
    /// Same rule as GetCreated: a missing or unparsable value gives 0.
    /// </summary>
    internal Borland.Delphi.TDateTime GetLastModified()
    {
        Borland.Delphi.TDateTime Result = default(Borland.Delphi.TDateTime);
        Result = ParseStandardDateTimeString(FDataList.get_Values("LastModified"));
        return Result;
    }
    
    /// <summary>
    /// A name that is not present gives an empty string, following TStringList.Values.
    /// </summary>
    internal string GetMetaData([System.Runtime.InteropServices.In] string Name)
    {
        string Result = default(string);
        Result = FDataList.get_Values(Name);
        return Result;
    }
    
    internal string GetPassword()
    {
        string Result = default(string);
        Result = FDataList.get_Values("Password");
        return Result;
    }
    
    internal string GetCyveviaEnvironment()
    {
        string Result = default(string);
        Result = FDataList.get_Values("CyveviaEnvironment");
        return Result;
    }
    
    internal int GetCount()
    {
        int Result = default(int);
        Result = FDataList.Count;
        return Result;
    }
    
    /// <summary>
    /// Returns the text before the first '='. Example: in "Description=abc" the '=' is at position
    /// 12, so Copy(…, 1, 11) gives "Description". A line without '=' makes Pos return 0, so the
    /// count is -1 and the key comes back empty.
    /// </summary>
    internal string GetKey([System.Runtime.InteropServices.In] int Index)
    {
        string Result = default(string);
        
        Result = Borland.Delphi.Units.System.Copy(FDataList.get_Strings(Index), 1, Borland.Delphi.Units.System.Pos("=", FDataList.get_Strings(Index)) - 1);
        return Result;
    }
    
    internal string GetValue([System.Runtime.InteropServices.In] int Index)
    {
        string Result = default(string);
        string Line = FDataList.get_Strings(Index);
        
        // Returns the text after the first '='. In "Description=abc" Pos gives 12, so copying
        // starts at 13 and yields "abc"; passing the full line length as the count just means "to
        // the end". With no '=' Pos is 0, so copying starts at 1 and the whole line is returned.
        Result = Borland.Delphi.Units.System.Copy(Line, Borland.Delphi.Units.System.Pos("=", Line) + 1, Line == null ? 0 : Line.Length);
        return Result;
    }
    
    /// <summary>
    /// Stores the date as text in the fixed format, which GetCreated parses back with
    /// ParseStandardDateTimeString.
    /// </summary>
    internal void SetCreated([System.Runtime.InteropServices.In] Borland.Delphi.TDateTime Value)
    {
        SetMetaData("Created", CreateStandardDateTimeString(Value));
    }
    
    internal void SetDescription([System.Runtime.InteropServices.In] string Value)
    {
        SetMetaData("Description", Value);
    }
    
    internal void SetLastModified([System.Runtime.InteropServices.In] Borland.Delphi.TDateTime Value)
    {
        SetMetaData("LastModified", CreateStandardDateTimeString(Value));
    }
    
    /// <summary>
    /// CR and LF are refused because the list is serialized through its Text property, where a line
    /// break inside a value would split the entry into extra lines. NUL is refused too. A rejected
    /// character raises before the list or the flag changes. Delphi's Values setter removes the
    /// line when Value is empty, and the data is still marked modified.
    /// </summary>
    internal void SetMetaData([System.Runtime.InteropServices.In] string Name, [System.Runtime.InteropServices.In] string Value)
    {
        CheckValueChar(Name, Value, '\0');
        CheckValueChar(Name, Value, '\n');
        CheckValueChar(Name, Value, '\r');
        FDataList.set_Values(Name, Value);
        FDataModified = true;
    }
    
    internal void SetPassword([System.Runtime.InteropServices.In] string Value)
    {
        SetMetaData("Password", Value);
    }
    
    internal void SetCyveviaEnvironment([System.Runtime.InteropServices.In] string Value)
    {
        SetMetaData("CyveviaEnvironment", Value);
    }
    
    /// <summary>
    /// Passes the data through the crypt unit's SimpleEncrypt and wraps the result as an
    /// AnsiString. GetMetaDataInfo uses it.
    /// </summary>
    internal Borland.Delphi.AnsiString Encrypt(Borland.Delphi.AnsiString Data)
    {
        Borland.Delphi.AnsiString Result = default(Borland.Delphi.AnsiString);
        Result.Data = Borland.Delphi.Units.System.LString(CYVEVIACryptUnit.TCrypt.SimpleEncrypt(Data));
        return Result;
    }
    
    /// <summary>
    /// Temporarily replaces the global SysUtils date and time settings, so the text is
    /// year-month-day plus hour and minute whatever the locale. In Delphi, "MM" right after "HH"
    /// means minutes, so seconds are not written. The finally block restores the settings even when
    /// formatting fails, and any exception gives an empty string.
    /// </summary>
    internal string CreateStandardDateTimeString(Borland.Delphi.TDateTime DateTime)
    {
        string Result = default(string);
        
        string OldShortFormat, OldLongFormat, OldDateSep, OldTimeSep;
        
        try
        {
            OldShortFormat = Borland.Vcl.Units.SysUtils.ShortDateFormat;
            OldLongFormat = Borland.Vcl.Units.SysUtils.LongTimeFormat;
            OldDateSep = Borland.Vcl.Units.SysUtils.DateSeparator;
            OldTimeSep = Borland.Vcl.Units.SysUtils.TimeSeparator;
            
            try
            {
                Borland.Vcl.Units.SysUtils.ShortDateFormat = "YYYY-MM-DD";
                Borland.Vcl.Units.SysUtils.LongTimeFormat = "HH:MM";
                Borland.Vcl.Units.SysUtils.DateSeparator = "-";
                Borland.Vcl.Units.SysUtils.TimeSeparator = ":";
                Result = Borland.Vcl.Units.SysUtils.DateTimeToStr(DateTime);
            }
            finally
            {
                Borland.Vcl.Units.SysUtils.ShortDateFormat = OldShortFormat;
                Borland.Vcl.Units.SysUtils.LongTimeFormat = OldLongFormat;
                Borland.Vcl.Units.SysUtils.DateSeparator = OldDateSep;
                Borland.Vcl.Units.SysUtils.TimeSeparator = OldTimeSep;
            }
        }
        catch (System.Exception)
        {
            Result = "";
        }
        return Result;
    }
    
    /// <summary>
    /// Uses the same temporary settings as CreateStandardDateTimeString, so stored strings read
    /// back. Seconds were never stored, so they come back as zero. Empty or malformed input makes
    /// StrToDateTime raise, and the catch turns that into 0.
    /// </summary>
    internal Borland.Delphi.TDateTime ParseStandardDateTimeString(string Str)
    {
        Borland.Delphi.TDateTime Result = default(Borland.Delphi.TDateTime);
        
        string OldShortFormat, OldLongFormat, OldDateSep, OldTimeSep;
        
        try
        {
            OldShortFormat = Borland.Vcl.Units.SysUtils.ShortDateFormat;
            OldLongFormat = Borland.Vcl.Units.SysUtils.LongTimeFormat;
            OldDateSep = Borland.Vcl.Units.SysUtils.DateSeparator;
            OldTimeSep = Borland.Vcl.Units.SysUtils.TimeSeparator;
            
            try
            {
                Borland.Vcl.Units.SysUtils.ShortDateFormat = "YYYY-MM-DD";
                Borland.Vcl.Units.SysUtils.LongTimeFormat = "HH:MM";
                Borland.Vcl.Units.SysUtils.DateSeparator = "-";
                Borland.Vcl.Units.SysUtils.TimeSeparator = ":";
                Result = Borland.Vcl.Units.SysUtils.StrToDateTime(Str);
            }
            finally
            {
                Borland.Vcl.Units.SysUtils.ShortDateFormat = OldShortFormat;
                Borland.Vcl.Units.SysUtils.LongTimeFormat = OldLongFormat;
                Borland.Vcl.Units.SysUtils.DateSeparator = OldDateSep;
                Borland.Vcl.Units.SysUtils.TimeSeparator = OldTimeSep;
            }
        }
        catch (System.Exception)
        {
            // Zero is the result for every parse failure, including a missing key.
            Result = (Borland.Delphi.TDateTime)0;
        }
        return Result;
    }
    
    /// <summary>
    /// The setters mark the data as modified, so the flag is cleared last. A new object therefore
    /// holds the environment, Created and LastModified entries and counts as unmodified.
    /// </summary>
    public TStorageMetaData()
    {
        FDataList = new Borland.Vcl.TStringList();
        SetCyveviaEnvironment("win32");
        Created = Borland.Vcl.Units.SysUtils.Now();
        LastModified = Borland.Vcl.Units.SysUtils.Now();
        DataModified = false;
    }
    
    /// <summary>Destroys the object</summary>
    public virtual void Dispose()
    {
        // Repeated calls do nothing once Disposed_ is set.
        if (!Disposed_)
        {
            FDataList.Free();
            Disposed_ = true;
        }
    }
    
    /// <summary>
    /// Removes every entry, including Created and LastModified, so their getters then return 0.
    /// </summary>
    public void Reset()
    {
        FDataList.Clear();
        FDataModified = false;
    }
    
    /// <summary>
    /// A null source leaves this object untouched. Otherwise both the lines and the modified flag
    /// are copied.
    /// </summary>
    public void Assign(StorageTypes.TStorageMetaData aSource)
    {
        if (aSource != null)
        {
            FDataList.Assign(aSource.FDataList);
            FDataModified = aSource.FDataModified;
        }
    }
    
    /// <summary>
    /// Converts aData to an AnsiString, passes it through Decrypt, and replaces the whole list with
    /// the resulting lines. The modified flag is not changed.
    /// </summary>
    public void SetMetaDataInfo(string aData)
    {
        Borland.Vcl.TStringList DataList = FDataList;
        
        Borland.Delphi.AnsiString Decrypted, Source;
        Source.Data = Borland.Delphi.Units.System.LString(aData);
        Decrypted = Decrypt(Source);
        DataList.Text = Borland.Delphi.Units.System.WString(Decrypted.Data);
    }
    
    /// <summary>
    /// Takes the list's full text, one Name=Value per line, and encrypts it through Encrypt.
    /// SetMetaDataInfo takes a string in this form and turns it back into the list.
    /// </summary>
    public string GetMetaDataInfo()
    {
        string Result = default(string);
        
        Borland.Delphi.AnsiString Encrypted, Source;
        Source.Data = Borland.Delphi.Units.System.LString(FDataList.Text);
        Encrypted = Encrypt(Source);
        Result = Borland.Delphi.Units.System.WString(Encrypted.Data);
        return Result;
    }
    
    [System.ComponentModel.Browsable(false)]
    public string Description
    {
        get
        {
            string Result = default(string);
            Result = GetDescription();
            return Result;
        }
        [param: System.Runtime.InteropServices.In]
        set
        {
            SetDescription(value);
        }
    }
    
    [System.ComponentModel.Browsable(false)]
    public string Password
    {
        get
        {
            string Result = default(string);
            Result = GetPassword();
            return Result;
        }
        [param: System.Runtime.InteropServices.In]
        set
        {
            SetPassword(value);
        }
    }
    
    [System.ComponentModel.Browsable(false)]
    public Borland.Delphi.TDateTime Created
    {
        get
        {
            Borland.Delphi.TDateTime Result = default(Borland.Delphi.TDateTime);
            Result = GetCreated();
            return Result;
        }
        [param: System.Runtime.InteropServices.In]
        set
        {
            SetCreated(value);
        }
    }
    
    [System.ComponentModel.Browsable(false)]
    public Borland.Delphi.TDateTime LastModified
    {
        get
        {
            Borland.Delphi.TDateTime Result = default(Borland.Delphi.TDateTime);
            Result = GetLastModified();
            return Result;
        }
        [param: System.Runtime.InteropServices.In]
        set
        {
            SetLastModified(value);
        }
    }
    
    /// <summary>
    /// Indexer named MetaData. Reads and writes go through GetMetaData and SetMetaData, so a write
    /// gets the same character checks and marks the data modified.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("MetaData")]
    [System.ComponentModel.Browsable(false)]
    public string this[[System.Runtime.InteropServices.In] string Name]
    {
        get
        {
            string Result = default(string);
            Result = GetMetaData(Name);
            return Result;
        }
        [param: System.Runtime.InteropServices.In]
        set
        {
            SetMetaData(Name, value);
        }
    }
    
    [System.ComponentModel.Browsable(false)]
    public int Count
    {
        get
        {
            int Result = default(int);
            Result = GetCount();
            return Result;
        }
    }
    
    /// <summary>
    /// Together with Count, get_Key and get_Value give access by position; Index must be within
    /// 0..Count-1.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public string get_Key([System.Runtime.InteropServices.In] int Index)
    {
        string Result = default(string);
        Result = GetKey(Index);
        return Result;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    public string get_Value([System.Runtime.InteropServices.In] int Index)
    {
        string Result = default(string);
        Result = GetValue(Index);
        return Result;
    }
    
    /// <summary>
    /// Read-only here. The constructor sets it to win32, and it can still be written through the
    /// name-based indexer.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public string CyveviaEnvironment
    {
        get
        {
            string Result = default(string);
            Result = GetCyveviaEnvironment();
            return Result;
        }
    }
    
    [System.ComponentModel.Browsable(false)]
    public bool DataModified
    {
        get
        {
            bool Result = default(bool);
            Result = FDataModified;
            return Result;
        }
        // Setting the flag does not touch the list, so it can be cleared after the data has been
        // stored.
        set
        {
            FDataModified = value;
        }
    }
    
    /// <summary>
    /// Delphi object helpers forwarded to TObjectHelper, in the same way as in TStorageReadEntry.
    /// </summary>
    public void Free()
    {
        Borland.Delphi.TObjectHelper.Free(this);
    }
    
    [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
    public Borland.Delphi.__na21253d601aa31a4612b438b ClassType()
    {
        return Borland.Delphi.TObjectHelper.ClassType(this);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static string ClassName(TStorageMetaData.n Self)
    {
        return Borland.Delphi.TObjectHelper.ClassName(Self);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool ClassNameIs(TStorageMetaData.n Self, [System.Runtime.InteropServices.In] string Name)
    {
        return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
    public static Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TStorageMetaData.n Self)
    {
        return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Type ClassInfo(TStorageMetaData.n Self)
    {
        return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool InheritsFrom(TStorageMetaData.n Self, Borland.Delphi.__na21253d601aa31a4612b438b AClass)
    {
        return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Reflection.MemberInfo MethodAddress(TStorageMetaData.n Self, [System.Runtime.InteropServices.In] string AName)
    {
        return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static string MethodName(TStorageMetaData.n Self, System.Reflection.MemberInfo ACode)
    {
        return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    }
    
    public object FieldAddress([System.Runtime.InteropServices.In] string AName)
    {
        return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
    }
    
    public void Dispatch(ref object Message)
    {
        Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
    }
    
    /// <summary>
    /// Same unit initialization as TStorageReadEntry, run before this type is first used.
    /// </summary>
    static TStorageMetaData()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StorageTypes.Units.StorageTypes).TypeHandle);
    }
    
    /// <summary>
    /// Pos returns a 1-based position, or 0 when the character is absent, so any occurrence of
    /// aChar raises. The message gives the character code and the entry name; for '\n' it shows
    /// #10.
    /// </summary>
    private static void CheckValueChar(string Name, string Value, char aChar)
    {
        if (Borland.Delphi.Units.System.Pos(aChar.ToString(), Value) > 0)
        {
            throw Borland.Vcl.ExceptionHelper.CreateFmt(Borland.Delphi.Units.System.TClass.Create(typeof(System.Exception).TypeHandle), "A value with a character #" + Borland.Vcl.Units.SysUtils.IntToStr(aChar) + " has been set in TStorageMetaData.SetMetaData with Name %s", 
                new object[] { Name });
        }
    }
}

public partial class EStorageException : System.Exception
{
    /// <summary>
    /// These static creators pass Msg, Args and the help context to the matching ExceptionHelper
    /// method, with the class given as Self, and return the exception built there.
    /// </summary>
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Exception CreateFmt(EStorageException.o Self, [System.Runtime.InteropServices.In] string Msg, [System.Runtime.InteropServices.In] params object[] Args)
    {
        return Borland.Vcl.ExceptionHelper.CreateFmt(Self, Msg, Args);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Exception CreateHelp(EStorageException.o Self, [System.Runtime.InteropServices.In] string Msg, int AHelpContext)
    {
        return Borland.Vcl.ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Exception CreateFmtHelp(EStorageException.o Self, [System.Runtime.InteropServices.In] string Msg, [System.Runtime.InteropServices.In] object[] Args, int AHelpContext)
    {
        return Borland.Vcl.ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Exception CreateRes(EStorageException.o Self, [System.Runtime.InteropServices.In] string Msg)
    {
        return Borland.Vcl.ExceptionHelper.CreateRes(Self, Msg);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Exception CreateResFmt(EStorageException.o Self, [System.Runtime.InteropServices.In] string Msg, [System.Runtime.InteropServices.In] params object[] Args)
    {
        return Borland.Vcl.ExceptionHelper.CreateResFmt(Self, Msg, Args);
    }
    
    /// <summary>
    /// Delphi object helpers forwarded to TObjectHelper, in the same way as in the other classes of
    /// this file.
    /// </summary>
    public void Free()
    {
        Borland.Delphi.TObjectHelper.Free(this);
    }
    
    [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
    public Borland.Delphi.__na21253d601aa31a4612b438b ClassType()
    {
        return Borland.Delphi.TObjectHelper.ClassType(this);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static string ClassName(EStorageException.o Self)
    {
        return Borland.Delphi.TObjectHelper.ClassName(Self);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool ClassNameIs(EStorageException.o Self, [System.Runtime.InteropServices.In] string Name)
    {
        return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
    public static Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(EStorageException.o Self)
    {
        return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Type ClassInfo(EStorageException.o Self)
    {
        return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool InheritsFrom(EStorageException.o Self, Borland.Delphi.__na21253d601aa31a4612b438b AClass)
    {
        return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Reflection.MemberInfo MethodAddress(EStorageException.o Self, [System.Runtime.InteropServices.In] string AName)
    {
        return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }
    
    [Borland.Delphi.TMethodAttribute(4)]
    public static string MethodName(EStorageException.o Self, System.Reflection.MemberInfo ACode)
    {
        return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    }
    
    public object FieldAddress([System.Runtime.InteropServices.In] string AName)
    {
        return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
    }
    
    public void Dispatch(ref object Message)
    {
        Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
    }
    
    /// <summary>
    /// Same unit initialization as the other types in this file.
    /// </summary>
    static EStorageException()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StorageTypes.Units.StorageTypes).TypeHandle);
    }
    
    /// <summary>
    /// The three constructors pass the message and inner exception straight to System.Exception.
    /// </summary>
    public EStorageException()
    {
    }
    
    public EStorageException(string message) : base(message)
    {
    }
    
    public EStorageException(string message, System.Exception innerException) : base(message, innerException)
    {
    }
}
