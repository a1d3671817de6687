namespace CYVEVIAZipFileUnit;

/// <summary>
/// The zip object of a storage: one archive file opened for reading, its members unzipped by name
/// into streams, and its archive comment (the zip comment, read from the end-of-central-directory
/// record). Built on System.IO.Compression.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("CYVEVIAZipFileUnit")]
public class TCYVEVIAZipFile
{
    internal string FName;
    internal System.IO.Compression.ZipArchive FArchive;
    internal string FZipComment = "";

    public TCYVEVIAZipFile(string aFileName)
    {
        FName = aFileName;
    }

    /// <summary>
    /// Opens the archive for reading (shared read). Throws FileNotFoundException,
    /// UnauthorizedAccessException, IOException or InvalidDataException as the file system and the
    /// zip reader report them.
    /// </summary>
    public void Open()
    {
        System.IO.FileStream Stream = new System.IO.FileStream(FName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
        try
        {
            FZipComment = ReadZipComment(Stream);
            Stream.Position = 0;
            FArchive = new System.IO.Compression.ZipArchive(Stream, System.IO.Compression.ZipArchiveMode.Read);
        }
        catch
        {
            Stream.Dispose();
            throw;
        }
    }

    /// <summary>
    /// The comment of the end-of-central-directory record (signature PK 5 6, comment length at
    /// offset 20, comment from offset 22), or "" when there is none.
    /// </summary>
    internal static string ReadZipComment(System.IO.Stream Stream)
    {
        int Tail = (int)System.Math.Min(Stream.Length, 22 + 65535);
        byte[] Buffer = new byte[Tail];
        Stream.Position = Stream.Length - Tail;
        int Done = 0;
        while (Done < Tail)
        {
            int Count = Stream.Read(Buffer, Done, Tail - Done);
            if (Count <= 0) break;
            Done += Count;
        }
        for (int I = Tail - 22; I >= 0; I--)
        {
            if (Buffer[I] == 0x50 && Buffer[I + 1] == 0x4B && Buffer[I + 2] == 5 && Buffer[I + 3] == 6)
            {
                int Length = System.Math.Min(Buffer[I + 20] | (Buffer[I + 21] << 8), Tail - I - 22);
                byte[] Comment = new byte[Length];
                System.Array.Copy(Buffer, I + 22, Comment, 0, Length);
                return Borland.Delphi.Units.System.WString(Comment);
            }
        }
        return "";
    }

    /// <summary>
    /// Unzips the member Name and writes its data into aStream at the stream's position. A missing
    /// member raises FileNotFoundException; damaged member data raises InvalidDataException.
    /// </summary>
    public void UnZip(Borland.Vcl.TStream aStream, string Name)
    {
        System.IO.Compression.ZipArchiveEntry Entry = (FArchive == null) ? null : FArchive.GetEntry(Name);
        if (Entry == null)
        {
            throw new System.IO.FileNotFoundException("'" + Name + "' is not in the archive", Name);
        }
        using (System.IO.Stream Data = Entry.Open())
        {
            Data.CopyTo(aStream.Stream);
        }
    }

    public bool EntryExists(string Name)
    {
        return (FArchive != null) && (FArchive.GetEntry(Name) != null);
    }

    /// <summary>
    /// Closes the archive file; a closed archive has no members.
    /// </summary>
    public void Close()
    {
        if (FArchive != null)
        {
            FArchive.Dispose();
            FArchive = null;
        }
    }

    public string Name
    {
        get
        {
            return FName;
        }
    }

    public string ZipComment
    {
        get
        {
            return FZipComment;
        }
    }

    static TCYVEVIAZipFile()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CYVEVIAZipFileUnit.Units.CYVEVIAZipFileUnit).TypeHandle);
    }
}
