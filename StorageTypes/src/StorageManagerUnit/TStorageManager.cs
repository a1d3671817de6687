namespace StorageManagerUnit;

/// <summary>
/// Settings shared by every storage: backup on save, the backup folder, and whether archives are
/// written with a password. The unit's class constructor sets their defaults.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("StorageManagerUnit")]
public class TStorageManager
{
    public static bool CreateBackup;
    public static string BackupPath;
    public static bool UsePasswordInArchive;

    static TStorageManager()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StorageManagerUnit.Units.StorageManagerUnit).TypeHandle);
    }
}

/// <summary>
/// The names of the files that the application holds locked.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("StorageManagerUnit")]
public class TLockedFileList : Borland.Vcl.TStringList
{
    public TLockedFileList()
    {
    }
}
