/*
 * The static constructor registers exit cleanup, creates the shared locked-file list, and sets
 * TStorageManager defaults: no backup, an empty backup path, and passwords used in archives. At
 * exit the list is freed.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using CYVEVIASettingsUnit.Units;
using StorageXmlIndexUnit.Units;
using StorageTypes.Units;

namespace StorageManagerUnit.Units
{
    #region base classes

    public sealed class StorageManagerUnit
    {
        #region Declarations

        internal static TLockedFileList LockedFiles = null;

        static StorageManagerUnit()
        {
            Borland.Delphi.Units.System.AddExitProc(Finalization);
            LockedFiles = new TLockedFileList();
            TStorageManager.CreateBackup = false;
            TStorageManager.BackupPath = "";
            TStorageManager.UsePasswordInArchive = true;
        }

        public static void Finalization()
        {
            // The field goes through an object local because FreeAndNil needs a ref object; the
            // resulting null is stored back.
            object list = LockedFiles;
            SysUtils.FreeAndNil(ref list);
            LockedFiles = list as TLockedFileList;
        }
        #endregion

        #region TStorageManager

        #endregion;
    };

    #endregion
};
