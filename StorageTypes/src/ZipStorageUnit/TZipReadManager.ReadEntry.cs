namespace ZipStorageUnit;

public partial class TZipReadManager
{
    /// <summary>
    /// Reads one entry: PreRead over its subtree, then the data of the entry and of its children
    /// (unless the entry reads its children itself through ReadChildren), then PostRead over the
    /// subtree. Each name in the entry's index Names is one member, read by ReadDataAux with its
    /// position as the index.
    /// </summary>
    internal void ReadEntry(StorageTypes.TStorageReadEntry aEntry, object aInfo)
    {
        aEntry.PreRead(aInfo);
        ReadEntryAux(this, aEntry, aInfo);
        aEntry.PostRead(aInfo);
    }

    void StorageTypes.IReadManager.ReadEntry(StorageTypes.TStorageReadEntry aEntry, object aInfo)
    {
        this.ReadEntry(aEntry, aInfo);
    }

    private static void ReadEntryAux(TZipReadManager Self, StorageTypes.TStorageReadEntry aEntry, object aInfo)
    {
        PendingEntryRead locals = new PendingEntryRead();
        locals.aEntry = aEntry;
        locals.aInfo = aInfo;
        int i;
        int Last = aEntry.IndexNode.Names.GetCount() - 1;
        for (i = 0; i <= Last; i++)
        {
            ReadDataAux(Self, ref locals, aEntry.IndexNode.Names[i], i);
        }
        if (!aEntry.ReadChildren(Self, aInfo))
        {
            Last = aEntry.ChildCount - 1;
            for (i = 0; i <= Last; i++)
            {
                ReadEntryAux(Self, aEntry[i], aInfo);
            }
        }
    }
}
