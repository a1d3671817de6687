namespace StorageEntryFactoryUnit;

/// <summary>
/// One registration of TStorageEntryFactory: the entry type string and the class that builds its
/// entries, either as a class reference (FEntryClass) or as a plain .NET type (FEntryClassNet).
/// </summary>
[Borland.Delphi.TUnitNameAttribute("StorageEntryFactoryUnit")]
public class TFactoryInfo
{
    internal string FDataType;
    internal StorageTypes.TStorageReadEntry.m FEntryClass;
    internal System.Type FEntryClassNet;

    public TFactoryInfo(string aDataType, StorageTypes.TStorageReadEntry.m aEntryClass)
    {
        FDataType = aDataType;
        FEntryClass = aEntryClass;
    }

    public TFactoryInfo(string aDataType, System.Type aEntryClass)
    {
        FDataType = aDataType;
        FEntryClassNet = aEntryClass;
    }
}
