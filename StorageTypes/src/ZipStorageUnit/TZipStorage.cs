namespace ZipStorageUnit;

using StorageTypes;

/// <summary>
/// An archive file opened through its zip object: the status found on opening, the metadata block
/// (the archive comment, decrypted into MetaData) and the index document once read.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("ZipStorageUnit")]
public class TZipStorage : System.IDisposable
{
    internal CYVEVIAZipFileUnit.TCYVEVIAZipFile FZip;
    internal StorageXmlIndexUnit.IXMLFileType FIndexDocument;
    internal StorageTypes.TStorageMetaData FMetaData;
    internal StorageTypes.TArchiveStatus FArchiveStatus;
    protected internal bool Disposed_;

    /// <summary>
    /// Opens aFileName and sets the archive status: asDontExist for a missing file, asWrongFormat
    /// for a file that is no zip, has no index.xml or whose metadata block cannot be decrypted,
    /// asWriteDenied when access is refused, asLocked when another process holds the file,
    /// asReadOnly for a read-only file, else asOk. It raises nothing: callers check the status.
    /// </summary>
    internal void InitFile(string aFileName)
    {
        FMetaData = new StorageTypes.TStorageMetaData();
        FZip = new CYVEVIAZipFileUnit.TCYVEVIAZipFile(aFileName);
        FArchiveStatus = TArchiveStatus.asOk;
        if (!Borland.Vcl.Units.SysUtils.FileExists(aFileName))
        {
            FArchiveStatus = TArchiveStatus.asDontExist;
            return;
        }
        try
        {
            FZip.Open();
            if (!FZip.EntryExists("index.xml"))
            {
                FArchiveStatus = TArchiveStatus.asWrongFormat;
            }
            else
            {
                if (FZip.ZipComment != "")
                {
                    FMetaData.SetMetaDataInfo(FZip.ZipComment);
                }
                if ((System.IO.File.GetAttributes(aFileName) & System.IO.FileAttributes.ReadOnly) != 0)
                {
                    FArchiveStatus = TArchiveStatus.asReadOnly;
                }
            }
        }
        catch (System.UnauthorizedAccessException)
        {
            FArchiveStatus = TArchiveStatus.asWriteDenied;
        }
        catch (System.IO.InvalidDataException)
        {
            FArchiveStatus = TArchiveStatus.asWrongFormat;
        }
        catch (System.FormatException)
        {
            FArchiveStatus = TArchiveStatus.asWrongFormat;
        }
        catch (System.IO.IOException)
        {
            FArchiveStatus = TArchiveStatus.asLocked;
        }
        catch (System.Exception)
        {
            FArchiveStatus = TArchiveStatus.asUnknownError;
        }
    }

    internal StorageTypes.TArchiveStatus GetArchiveStatus()
    {
        StorageTypes.TArchiveStatus Result = FArchiveStatus;
        return Result;
    }

    internal StorageTypes.TStorageMetaData GetMetaData()
    {
        StorageTypes.TStorageMetaData Result = FMetaData;
        return Result;
    }

    /// <summary>
    /// Closes the archive and frees the metadata.
    /// </summary>
    public virtual void Dispose()
    {
        if (FZip != null)
        {
            FZip.Close();
        }
        if (FMetaData != null)
        {
            FMetaData.Free();
        }
    }

    [System.ComponentModel.Browsable(false)]
    public StorageTypes.TStorageMetaData MetaData
    {
        get
        {
            StorageTypes.TStorageMetaData Result = FMetaData;
            return Result;
        }
    }

    public void Free()
    {
        Borland.Delphi.TObjectHelper.Free(this);
    }

    static TZipStorage()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZipStorageUnit.Units.ZipStorageUnit).TypeHandle);
    }
}

/// <summary>
/// Raised when an archive member cannot be unzipped.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("ZipStorageUnit")]
public class ECorruptFileException : StorageTypes.EStorageException
{
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Exception CreateFmt(ECorruptFileException.s Self, [System.Runtime.InteropServices.In] string Msg, [System.Runtime.InteropServices.In] params object[] Args)
    {
        return Borland.Vcl.ExceptionHelper.CreateFmt(Self, Msg, Args);
    }

    /// <summary>
    /// Class reference of ECorruptFileException; bm is its one instance.
    /// </summary>
    public class s : StorageTypes.EStorageException.o
    {
        public static s bm = new s();

        public s()
        {
            FInstanceTypeHandle = typeof(ECorruptFileException).TypeHandle;
        }
    }

    public ECorruptFileException()
    {
    }

    public ECorruptFileException(string message) : base(message)
    {
    }

    public ECorruptFileException(string message, System.Exception innerException) : base(message, innerException)
    {
    }
}
