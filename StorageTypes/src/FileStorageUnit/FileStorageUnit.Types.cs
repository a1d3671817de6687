/*
 * Declares the event-type enum and the delegate shapes used around opening and saving files, plus
 * a unit class whose finalization releases shared state at program exit. Several delegates return
 * bool and several take ref parameters, so a handler can pass a result back or change the file
 * name, save-as flag or continue flag it was given. Read-side callbacks receive an IReadManager
 * and an info object instead of the storage unit.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.CompilerServices;
using StorageManagerUnit.Units;
using StorageTypes;
using StorageTypes.Units;
using CyveviaSystemUtils.Units;
using ScreenCursorStackUnit.Units;
using EventObserverUnit.Units;
using DraleFen.Units;

namespace FileStorageUnit
{
    #region Types

    [TUnitName("FileStorageUnit")]
    public enum TFileStorageEventType : byte
    {
        /// <summary>
        /// Stored as a byte, so fsetOpen is 0 and fsetSave is 1.
        /// </summary>
        fsetOpen, fsetSave
    }
    [TUnitName("FileStorageUnit")]
    public delegate bool TOnInitFileNameEvent(object aStorageUnit, ref string aFileName, ref bool aSaveAs);
    [TUnitName("FileStorageUnit")]
    public delegate void TOnInitMetaDataEvent(object aStorageUnit, TStorageMetaData aMetaData);
    [TUnitName("FileStorageUnit")]
    public delegate void TOnInitWriteSettingsEvent(object aStorageUnit, TWriteSettings aWriteSettings);
    [TUnitName("FileStorageUnit")]
    public delegate bool TOnOkToWriteEvent(object aStorageUnit);
    [TUnitName("FileStorageUnit")]
    public delegate bool TOnPreSaveEvent(object aStorageUnit, string aFileName, bool aSaveAs);
    [TUnitName("FileStorageUnit")]
    public delegate void TOnPostSaveEvent(object aStorageUnit, string aFileName, bool aSaveAs);
    [TUnitName("FileStorageUnit")]
    public delegate void TOnValidateEvent(object aStorageUnit, TStorageMetaData aMetaData, bool aReading);
    [TUnitName("FileStorageUnit")]
    public delegate bool TOnPreOpenEvent(object aStorageUnit, ref string aFileName);
    [TUnitName("FileStorageUnit")]
    public delegate void TOnPreReadEvent(IReadManager aReadManager, object aInfo);
    [TUnitName("FileStorageUnit")]
    public delegate void TOnPostOpenEvent(object aStorageUnit, string aFileName, TStorageMetaData aMetaData);
    /// <summary>
    /// Differs from TOnPreReadEvent only by the trailing ReadingOk flag passed to the handler.
    /// </summary>
    [TUnitName("FileStorageUnit")]
    public delegate void TOnPostReadEvent(IReadManager aReadManager, object aInfo, bool ReadingOk);
    [TUnitName("FileStorageUnit")]
    public delegate bool TOnUseExtPathComposeEvent(object aStorageUnit, ref string aFileName, ref bool aContinue);
    [TUnitName("FileStorageUnit")]
    public delegate void TOnPostPathEvent(object aStorageUnit, ref string aFileName, ref bool aContinue);
    [TUnitName("FileStorageUnit")]
    public delegate bool TOnHandleExceptionEvent(object aStorageUnit, System.Exception aException, bool aReading);
    [TUnitName("FileStorageUnit")]
    public delegate void TOnKeepOldValuesEvent(TStorageMetaData aOldMetaData, TStorageMetaData aNewMetaData);
    [TUnitName("FileStorageUnit")]
    public delegate bool TOnOkToOverwriteEvent(object aStorageUnit, string aFileName, bool aSaveAs);
    /// <summary>
    /// Carries the enum value and an untyped payload in a single signature.
    /// </summary>
    [TUnitName("FileStorageUnit")]
    public delegate void TFileStorageEvent(TFileStorageEventType EventType, object Value);
    #endregion
};

namespace FileStorageUnit.Units
{
    #region base classes

    public sealed class FileStorageUnit
    {
        #region Declarations

        #region Var

        #endregion
        #endregion

        #region TFileStorageEventManager
        #endregion

        #region TFileStorage

        #endregion

        #region TFileStorageMetaDataUtils

        #endregion

        #region Finalization

        /// <summary>
        /// Registers Finalization as an exit procedure the first time the class is touched, so the
        /// cleanup runs at program exit and not here.
        /// </summary>
        static FileStorageUnit()
        {
            Borland.Delphi.Units.System.AddExitProc(Finalization);
        }

        public static void Finalization()
        {
            // Frees the recent-files list only when FUseMRUFileList is set on TFileStorage.
            if (TFileStorage.FUseMRUFileList)
            {
                TFileStorage.FMRUFileList.Free();
            }
            // The shared event manager may never have been created, so it is freed only when
            // FInstance is non-null.
            if (TFileStorageEventManager.FInstance != null)
            {
                TFileStorageEventManager.FInstance.Free();
            }
        }
        #endregion;
    };

    #endregion
};
