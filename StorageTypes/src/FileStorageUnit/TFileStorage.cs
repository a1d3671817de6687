namespace FileStorageUnit;

/// <summary>
/// A storage for one owner: its open and save options and the metadata of its current file.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("FileStorageUnit")]
public class TFileStorage : System.IDisposable
{
    /// <summary>
    /// The recent-file list is kept only when FUseMRUFileList is set.
    /// </summary>
    internal static bool FUseMRUFileList;
    internal static Borland.Vcl.TStringList FMRUFileList;
    internal object FOwner;
    internal StorageTypes.TStorageMetaData FMetaData;
    internal FileStorageUnit.TFileStorageOptions FOptions;
    protected internal bool Disposed_;

    public TFileStorage(object aOwner)
    {
        FOwner = aOwner;
        FOptions = new FileStorageUnit.TFileStorageOptions();
        FMetaData = new StorageTypes.TStorageMetaData();
    }

    /// <summary>Destroys the object</summary>
    public virtual void Dispose()
    {
        if (!Disposed_)
        {
            FMetaData.Free();
            FOptions.Free();
            Disposed_ = true;
        }
    }

    [System.ComponentModel.Browsable(false)]
    public FileStorageUnit.TFileStorageOptions Options
    {
        get
        {
            FileStorageUnit.TFileStorageOptions Result = FOptions;
            return Result;
        }
    }

    public void Free()
    {
        Borland.Delphi.TObjectHelper.Free(this);
    }

    static TFileStorage()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FileStorageUnit.Units.FileStorageUnit).TypeHandle);
    }
}
