namespace StorageXmlIndexUnit;

/// <summary>
/// Binding of the index root "file": its "Entry" elements are the archive's entries.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("StorageXmlIndexUnit")]
public class TXMLFileType : Borland.Vcl.TXMLNodeCollection, IXMLFileType
{
    public static Borland.Delphi.TClass ClassRef = new Borland.Delphi._TObjectAbstractClass(typeof(TXMLFileType).TypeHandle);

    public TXMLFileType(System.Xml.XmlElement Element) : base(Element)
    {
        RegisterChildNode("Entry", typeof(TXMLEntryType));
        ItemTag = "Entry";
    }

    [System.Runtime.CompilerServices.IndexerName("Entry")]
    public IXMLEntryType this[int Index] => (IXMLEntryType)List(Index);

    public IXMLEntryType Add() => (IXMLEntryType)AddItem(-1);

    public IXMLEntryType Insert(int Index) => (IXMLEntryType)AddItem(Index);
}

/// <summary>
/// Binding of one entry: attributes Type, Descr and Name; child elements Names (the entry's member
/// files), Info (the entry's own index data) and ChildEntries (its nested entries).
/// </summary>
[Borland.Delphi.TUnitNameAttribute("StorageXmlIndexUnit")]
public class TXMLEntryType : Borland.Vcl.TXMLNode, IXMLEntryType
{
    public TXMLEntryType(System.Xml.XmlElement Element) : base(Element)
    {
        RegisterChildNode("Names", typeof(TXMLNamesType));
        RegisterChildNode("ChildEntries", typeof(TXMLChildEntriesType));
    }

    public string Type_
    {
        get => get_Attributes("Type") ?? "";
        set => set_Attributes("Type", value);
    }

    public string Descr
    {
        get => get_Attributes("Descr") ?? "";
        set => set_Attributes("Descr", value);
    }

    public string Name
    {
        get => get_Attributes("Name") ?? "";
        set => set_Attributes("Name", value);
    }

    public IXMLNamesType Names => (IXMLNamesType)get_ChildNodes("Names");

    public Borland.Vcl.IXMLNode Info => get_ChildNodes("Info");

    public IXMLChildEntriesType ChildEntries => (IXMLChildEntriesType)get_ChildNodes("ChildEntries");
}

/// <summary>
/// Binding of an entry's "ChildEntries": its "ChildEntry" elements are entries.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("StorageXmlIndexUnit")]
public class TXMLChildEntriesType : Borland.Vcl.TXMLNodeCollection, IXMLChildEntriesType
{
    public TXMLChildEntriesType(System.Xml.XmlElement Element) : base(Element)
    {
        RegisterChildNode("ChildEntry", typeof(TXMLEntryType));
        ItemTag = "ChildEntry";
    }

    [System.Runtime.CompilerServices.IndexerName("ChildEntry")]
    public IXMLEntryType this[int Index] => (IXMLEntryType)List(Index);

    public IXMLEntryType Add() => (IXMLEntryType)AddItem(-1);

    public IXMLEntryType Insert(int Index) => (IXMLEntryType)AddItem(Index);
}

/// <summary>
/// Binding of an entry's "Names": the text of each "Name" element is a member file name.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("StorageXmlIndexUnit")]
public class TXMLNamesType : Borland.Vcl.TXMLNodeCollection, IXMLNamesType
{
    public TXMLNamesType(System.Xml.XmlElement Element) : base(Element)
    {
        ItemTag = "Name";
    }

    [System.Runtime.CompilerServices.IndexerName("Name")]
    public string this[int Index] => List(Index).Text;

    public Borland.Vcl.IXMLNode Add(string Name) => Insert(-1, Name);

    public Borland.Vcl.IXMLNode Insert(int Index, string Name)
    {
        Borland.Vcl.IXMLNode Result = AddItem(Index);
        Result.Text = Name;
        return Result;
    }
}
