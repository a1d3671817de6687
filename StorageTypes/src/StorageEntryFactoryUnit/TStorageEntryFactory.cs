/*
 * Keeps a process-wide registry that maps a data-type string to the class used to build a
 * TStorageReadEntry for it, and builds entries from index nodes through that registry. The
 * registry is a single list, created on first use and held in a unit-level field. RegisterEntry
 * and UnregisterEntry change that list, FindInfo searches it, and CreateStorageEntry uses an index
 * node's Type_ to choose the class. RegisterEntry keeps one item per data type by rejecting or
 * replacing a duplicate.
 */
namespace StorageEntryFactoryUnit;

using StorageXmlIndexUnit;
using StorageTypes;

public class TStorageEntryFactory : Borland.Vcl.TObjectList
{
    /// <summary>
    /// Scans the list in order and returns the first item whose FDataType compares equal to
    /// DataType (WStrCmp returns 0). Returns null when nothing matches, so callers test for null to
    /// mean "not registered".
    /// </summary>
    internal StorageEntryFactoryUnit.TFactoryInfo FindInfo(string DataType)
    {
        int I;
        
        StorageEntryFactoryUnit.TFactoryInfo Result = default(StorageEntryFactoryUnit.TFactoryInfo);
        
        int Last = Count - 1;
        for (I = 0; I <= Last; I++)
        {
            if (Borland.Delphi.Units.System.WStrCmp((get_Items(I) as StorageEntryFactoryUnit.TFactoryInfo).FDataType, DataType) == 0)
            {
                Result = get_Items(I) as StorageEntryFactoryUnit.TFactoryInfo;
                break;
            }
        }
        
        return Result;
    }
    
    /// <summary>
    /// Creates the list on the first call and stores it in the unit-level field, so every later
    /// call from any static method works on the same registry.
    /// </summary>
    internal static StorageEntryFactoryUnit.TStorageEntryFactory GetInstance()
    {
        if (StorageEntryFactoryUnit.Units.StorageEntryFactoryUnit.StorageEntryFactory == null)
        {
            StorageEntryFactoryUnit.Units.StorageEntryFactoryUnit.StorageEntryFactory = new StorageEntryFactoryUnit.TStorageEntryFactory();
        }
        
        return StorageEntryFactoryUnit.Units.StorageEntryFactoryUnit.StorageEntryFactory;
    }
    
    /// <summary>
    /// Registers a class reference for DataType. A new type is appended. An existing type is
    /// replaced only when ReplaceExisting is true, by removing the old item and appending the new
    /// one at the end. Otherwise an exception is raised and the registry is left unchanged.
    /// </summary>
    public static void RegisterEntry(string DataType, StorageTypes.TStorageReadEntry.m EntryClass, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool ReplaceExisting)
    {
        if (GetInstance().FindInfo(DataType) == null)
        {
            GetInstance().Add(new StorageEntryFactoryUnit.TFactoryInfo(DataType, EntryClass));
        }
        else if (ReplaceExisting)
        {
            UnregisterEntry(DataType);
            GetInstance().Add(new StorageEntryFactoryUnit.TFactoryInfo(DataType, EntryClass));
        }
        else
        {
            throw new System.Exception("Entry registred twice in TStorageEntryFactory.RegisterEntry");
        }
    }
    
    /// <summary>
    /// Follows the same rules as the other overload, but stores a .NET System.Type, which
    /// CreateStorageEntry later builds through Activator.
    /// </summary>
    public static void RegisterEntry(string DataType, System.Type EntryClass, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool ReplaceExisting)
    {
        if (GetInstance().FindInfo(DataType) == null)
        {
            GetInstance().Add(new StorageEntryFactoryUnit.TFactoryInfo(DataType, EntryClass));
        }
        else if (ReplaceExisting)
        {
            UnregisterEntry(DataType);
            GetInstance().Add(new StorageEntryFactoryUnit.TFactoryInfo(DataType, EntryClass));
        }
        else
        {
            throw new System.Exception("Entry registred twice in TStorageEntryFactory.RegisterEntry");
        }
    }
    
    public static void UnregisterEntry(string DataType)
    {
        // Testing the field instead of calling GetInstance means that unregistering before any
        // registration does not create an empty registry.
        if (StorageEntryFactoryUnit.Units.StorageEntryFactoryUnit.StorageEntryFactory != null)
        {
            StorageEntryFactoryUnit.TStorageEntryFactory F = GetInstance();
            F.Remove(F.FindInfo(DataType));
        }
    }
    
    /// <summary>
    /// Returns null when the node's Type_ has no registration; InitChildren relies on this to skip
    /// such nodes.
    /// </summary>
    public static StorageTypes.TStorageReadEntry CreateStorageEntry(StorageXmlIndexUnit.IXMLEntryType aIndexNode, StorageTypes.TStorageMetaData MetaData)
    {
        StorageTypes.TStorageReadEntry Result = default(StorageTypes.TStorageReadEntry);
        
        StorageEntryFactoryUnit.TFactoryInfo find = StorageEntryFactoryUnit.TStorageEntryFactory.GetInstance().FindInfo(aIndexNode.Type_);
        Result = null;
        if (find != null)
        {
            // A stored class reference takes precedence, and the System.Type path is used only
            // when none was stored. If the class reference's Create yields an object that is not a
            // TStorageReadEntry, the as cast gives null.
            if (find.FEntryClass != null)
            {
                Result = find.FEntryClass.Create(aIndexNode, MetaData) as StorageTypes.TStorageReadEntry;
            }
            else
            {
                // The registered type needs a constructor that takes the index node and the
                // metadata, in that order.
                Result = (StorageTypes.TStorageReadEntry)System.Activator.CreateInstance(find.FEntryClassNet, aIndexNode, MetaData);
            }
        }
        
        return Result;
    }
    
    public TStorageEntryFactory()
    {
    }
    
    public TStorageEntryFactory(bool AOwnsObjects) : base(AOwnsObjects)
    {
    }
    
    /// <summary>
    /// Runs the unit's class constructor first, so the unit-level field read by GetInstance is
    /// initialized before this type is used.
    /// </summary>
    static TStorageEntryFactory()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StorageEntryFactoryUnit.Units.StorageEntryFactoryUnit).TypeHandle);
    }
}
