namespace StorageTypes;

public partial class TStorageReadEntry
{
    /// <summary>
    /// Pre-reads every child entry, and through their PreRead the whole subtree.
    /// </summary>
    protected internal void PreReadChildren(object aInfo)
    {
        int I;
        int Last = ChildCount - 1;
        for (I = 0; I <= Last; I++)
        {
            this[I].PreRead(aInfo);
        }
    }

    /// <summary>
    /// Post-reads the child at aIndex, or every child when aIndex is -1.
    /// </summary>
    protected internal void PostReadChildren(object aInfo, int aIndex)
    {
        int I;
        int Last = ChildCount - 1;
        for (I = 0; I <= Last; I++)
        {
            if ((aIndex == -1) || (aIndex == I))
            {
                this[I].PostRead(aInfo);
            }
        }
    }

    /// <summary>
    /// Class reference of TStorageReadEntry. A descendant's class reference derives from it and
    /// sets FInstanceTypeHandle to its own type; Create builds an entry of that type.
    /// </summary>
    public class m : Borland.Delphi.__na21253d601aa31a4612b438b
    {
        public m()
        {
            FInstanceTypeHandle = typeof(TStorageReadEntry).TypeHandle;
        }

        public virtual object Create(StorageXmlIndexUnit.IXMLEntryType aIndexNode, StorageTypes.TStorageMetaData MetaData)
        {
            return System.Activator.CreateInstance(System.Type.GetTypeFromHandle(FInstanceTypeHandle), aIndexNode, MetaData);
        }
    }
}

public partial class TStorageMetaData
{
    /// <summary>
    /// The inverse of Encrypt.
    /// </summary>
    internal Borland.Delphi.AnsiString Decrypt(Borland.Delphi.AnsiString Data)
    {
        Borland.Delphi.AnsiString Result = default(Borland.Delphi.AnsiString);
        Result.Data = Borland.Delphi.Units.System.LString(CYVEVIACryptUnit.TCrypt.SimpleDecrypt(Data));
        return Result;
    }

    /// <summary>
    /// Class reference of TStorageMetaData.
    /// </summary>
    public class n : Borland.Delphi.__na21253d601aa31a4612b438b
    {
        public n()
        {
            FInstanceTypeHandle = typeof(TStorageMetaData).TypeHandle;
        }
    }
}

public partial class EStorageException
{
    /// <summary>
    /// Class reference of EStorageException; bi is its one instance.
    /// </summary>
    public class o : Borland.Delphi.__na21253d601aa31a4612b438b
    {
        public static o bi = new o();

        public o()
        {
            FInstanceTypeHandle = typeof(EStorageException).TypeHandle;
        }
    }
}

/// <summary>
/// Settings handed to the entries when an archive is written.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("StorageTypes")]
public class TWriteSettings
{
}
