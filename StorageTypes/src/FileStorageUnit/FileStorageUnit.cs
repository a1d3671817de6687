using System;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.ExtDlgs;
using Borland.Vcl.IniFiles;
using EventObserverUnit;
using StorageTypes;

namespace FileStorageUnit
{
// The same sixteen delegates stand in FileStorageUnit.Types.cs with their unit name and docs; built from there.
#if false
public delegate void TOnInitMetaDataEvent(System.Object aStorageUnit, StorageTypes.TStorageMetaData aMetaData);
public delegate void TOnInitWriteSettingsEvent(System.Object aStorageUnit, StorageTypes.TWriteSettings aWriteSettings);

public delegate bool TOnOkToWriteEvent(System.Object aStorageUnit);
public delegate bool TOnInitFileNameEvent(System.Object aStorageUnit, ref System.String aFileName, ref bool aSaveAs);
public delegate bool TOnUseExtPathComposeEvent(System.Object aStorageUnit, ref System.String aFileName, ref bool aContinue);
public delegate void TOnPostPathEvent(System.Object aStorageUnit, ref System.String aFileName, ref bool aContinue);
public delegate bool TOnOkToOverwriteEvent(System.Object aStorageUnit, System.String aFileName, bool aSaveAs);
public delegate bool TOnPreSaveEvent(System.Object aStorageUnit, [System.Runtime.InteropServices.In]System.String aFileName, bool aSaveAs);
public delegate void TOnPostSaveEvent(System.Object aStorageUnit, [System.Runtime.InteropServices.In]System.String aFileName, bool aSaveAs);
public delegate bool TOnHandleExceptionEvent(System.Object aStorageUnit, System.Exception aException, bool aReading);
public delegate bool TOnPreOpenEvent(System.Object aStorageUnit, ref System.String aFileName);
public delegate void TOnPostOpenEvent(System.Object aStorageUnit, [System.Runtime.InteropServices.In]System.String aFileName, StorageTypes.TStorageMetaData aMetaData);
public delegate void TOnKeepOldValuesEvent(StorageTypes.TStorageMetaData aOldMetaData, StorageTypes.TStorageMetaData aNewMetaData);
public delegate void TOnValidateEvent(System.Object aStorageUnit, StorageTypes.TStorageMetaData aMetaData, bool aReading);
public delegate void TOnPreReadEvent([System.Runtime.InteropServices.In]StorageTypes.IReadManager aReadManager, System.Object aInfo);
public delegate void TOnPostReadEvent([System.Runtime.InteropServices.In]StorageTypes.IReadManager aReadManager, System.Object aInfo, bool ReadingOk);
#endif

[TUnitName("FileStorageUnit")]
public class TFileStorageOptions
{

    internal System.String FDialogFileFilter;
    /// <summary>
    /// The dialog filter index starts at 1, which selects the first filter entry.
    /// </summary>
    internal System.Int32 FDialogFileFilterIndex = 1;
    internal System.String FDefaultFileExtention;
    internal Borland.Vcl.THelpContext FDialogOpenHelpContext;
    internal Borland.Vcl.THelpContext FDialogSaveHelpContext;
    internal System.Boolean FAddToMRUOnSave;
    internal System.Boolean FAddToMRUOnOpen;
    internal TOnOkToWriteEvent FOnOkToWrite;
    internal TOnInitFileNameEvent FOnInitFileName;
    internal TOnInitMetaDataEvent FOnInitMetaData;
    internal TOnInitWriteSettingsEvent FOnInitWriteSettings;
    internal TOnPreSaveEvent FOnPreSave;
    internal TOnPostSaveEvent FOnPostSave;
    internal TOnValidateEvent FOnValidate;
    internal TOnPreReadEvent FOnPreRead;
    internal TOnPostReadEvent FOnPostRead;
    internal TOnUseExtPathComposeEvent FOnUseExtPathCompose;
    internal TOnPostPathEvent FOnPostPath;
    internal TOnKeepOldValuesEvent FOnKeepOldValues;
    internal TOnOkToOverwriteEvent FOnOkToOverwrite;
    internal TOnPreOpenEvent FOnPreOpen;
    internal TOnPostOpenEvent FOnPostOpen;
    internal TOnHandleExceptionEvent FOnHandleException;


    /// <summary>
    /// Copies the settings and handlers listed below from Source. Delegates are shared by
    /// reference, so both option sets then call the same handler objects.
    /// </summary>
    public void Assign(FileStorageUnit.TFileStorageOptions Source)
    {
        FDialogFileFilter = Source.FDialogFileFilter;
        FDefaultFileExtention = Source.FDefaultFileExtention;
        FAddToMRUOnSave = Source.FAddToMRUOnSave;
        FAddToMRUOnOpen = Source.FAddToMRUOnOpen;
        FOnOkToWrite = Source.FOnOkToWrite;
        FOnInitFileName = Source.FOnInitFileName;
        FOnInitMetaData = Source.FOnInitMetaData;
        FOnInitWriteSettings = Source.FOnInitWriteSettings;

        FOnPreSave = Source.FOnPreSave;
        FOnPostSave = Source.FOnPostSave;

        FOnValidate = Source.FOnValidate;

        FOnPreRead = Source.FOnPreRead;
        FOnPostRead = Source.FOnPostRead;

        FOnUseExtPathCompose = Source.FOnUseExtPathCompose;
        FOnPostPath = Source.FOnPostPath;

        FOnHandleException = Source.FOnHandleException;
        FOnKeepOldValues = Source.FOnKeepOldValues;
        FOnOkToOverwrite = Source.FOnOkToOverwrite;
        FOnPreOpen = Source.FOnPreOpen;
        FOnPostOpen = Source.FOnPostOpen;
    }

    public void DoInitMetaData(System.Object aStorageUnit, StorageTypes.TStorageMetaData aMetaData)
    {
        if (FOnInitMetaData != null)
        {
            FOnInitMetaData(aStorageUnit, aMetaData);
        }
    }

    public void DoInitWriteSettings(System.Object aStorageUnit, StorageTypes.TWriteSettings aWriteSettings)
    {
        if (FOnInitWriteSettings != null)
        {
            FOnInitWriteSettings(aStorageUnit, aWriteSettings);
        }
    }

    /// <summary>
    /// With no handler, writing is allowed.
    /// </summary>
    public System.Boolean DoOkToWrite(System.Object aStorageUnit)
    {
        if (FOnOkToWrite != null)
        {
            return FOnOkToWrite(aStorageUnit);
        }
        return true;
    }

    /// <summary>
    /// With no handler, the name and the save-as flag pass through unchanged and the step reports
    /// success.
    /// </summary>
    public System.Boolean DoInitFileName(System.Object aStorageUnit, ref System.String aFileName, ref System.Boolean aSaveAs)
    {
        if (FOnInitFileName != null)
        {
            return FOnInitFileName(aStorageUnit, ref aFileName, ref aSaveAs);
        }
        return true;
    }

    /// <summary>
    /// With no handler, this returns false, meaning the external path composition is not used. A
    /// handler can also change the name and set aContinue.
    /// </summary>
    public System.Boolean DoUseExtPathCompose(System.Object aStorageUnit, ref System.String aFileName, ref System.Boolean aContinue)
    {
        if (get_OnUseExtPathCompose() != null)
        {
            return FOnUseExtPathCompose(aStorageUnit, ref aFileName, ref aContinue);
        }
        return false;
    }

    /// <summary>
    /// A handler may rewrite the final file name and set aContinue; with no handler, both stay as
    /// they were.
    /// </summary>
    public void DoPostPath(System.Object aStorageUnit, ref System.String aFileName, ref System.Boolean aContinue)
    {
        if (FOnPostPath != null)
        {
            FOnPostPath(aStorageUnit, ref aFileName, ref aContinue);
        }
    }

    /// <summary>
    /// With no handler, overwriting an existing file is allowed.
    /// </summary>
    public System.Boolean DoOkToOverwrite(System.Object aStorageUnit, System.String aFileName, System.Boolean aSaveAs)
    {
        if (FOnOkToOverwrite != null)
        {
            return FOnOkToOverwrite(aStorageUnit, aFileName, aSaveAs);
        }
        return true;
    }

    /// <summary>
    /// With no handler, the save goes ahead.
    /// </summary>
    public System.Boolean DoPreSave(System.Object aStorageUnit, [System.Runtime.InteropServices.In]System.String aFileName, System.Boolean aSaveAs)
    {
        if (FOnPreSave != null)
        {
            return FOnPreSave(aStorageUnit, aFileName, aSaveAs);
        }
        return true;
    }

    public void DoPostSave(System.Object aStorageUnit, [System.Runtime.InteropServices.In]System.String aFileName, System.Boolean aSaveAs)
    {
        if (FOnPostSave != null)
        {
            FOnPostSave(aStorageUnit, aFileName, aSaveAs);
        }
    }

    /// <summary>
    /// With no handler, this returns false, so the exception counts as not handled.
    /// </summary>
    public System.Boolean DoHandleException(System.Object aStorageUnit, System.Exception aException, System.Boolean aReading)
    {
        if (FOnHandleException != null)
        {
            return FOnHandleException(aStorageUnit, aException, aReading);
        }
        return false;
    }

    /// <summary>
    /// With no handler, this returns false. Unlike the other pre-steps, the default here is false,
    /// not true.
    /// </summary>
    public System.Boolean DoPreOpen(System.Object aStorageUnit, ref System.String aFileName)
    {
        if (FOnPreOpen != null)
        {
            return FOnPreOpen(aStorageUnit, ref aFileName);
        }
        return false;
    }

    /// <summary>
    /// Called after a file is opened, with the metadata that was read.
    /// </summary>
    public void DoPostOpen(System.Object aStorageUnit, System.String aFileName, StorageTypes.TStorageMetaData aMetaData)
    {
        if (FOnPostOpen != null)
        {
            FOnPostOpen(aStorageUnit, aFileName, aMetaData);
        }
    }

    /// <summary>
    /// Lets a handler carry values from the old metadata into the new.
    /// </summary>
    public void DoKeepOldValues(StorageTypes.TStorageMetaData aOldMetaData, StorageTypes.TStorageMetaData aNewMetaData)
    {
        if (FOnKeepOldValues != null)
        {
            FOnKeepOldValues(aOldMetaData, aNewMetaData);
        }
    }

    /// <summary>
    /// The handler gets the metadata and whether the call is for reading or writing; it returns
    /// nothing.
    /// </summary>
    public void DoValidate(System.Object aStorageUnit, StorageTypes.TStorageMetaData aMetaData, System.Boolean aReading)
    {
        if (FOnValidate != null)
        {
            FOnValidate(aStorageUnit, aMetaData, aReading);
        }
    }

    public void DoPreRead([System.Runtime.InteropServices.In]StorageTypes.IReadManager aReadManager, System.Object aInfo)
    {
        if (FOnPreRead != null)
        {
            FOnPreRead(aReadManager, aInfo);
        }
    }

    public void DoPostRead([System.Runtime.InteropServices.In]StorageTypes.IReadManager aReadManager, System.Object aInfo, System.Boolean ReadingOk)
    {
        if (FOnPostRead != null)
        {
            FOnPostRead(aReadManager, aInfo, ReadingOk);
        }
    }


    [System.ComponentModel.Browsable(false)]
    public System.String DialogFileFilter{
        get
        {
            System.String Result = FDialogFileFilter;
            return Result;
        }

        set
        {
            FDialogFileFilter = value;
        }
    }
    [System.ComponentModel.Browsable(false)]
    public System.Int32 DialogFileFilterIndex{
        get
        {
            System.Int32 Result = FDialogFileFilterIndex;
            return Result;
        }

        set
        {
            FDialogFileFilterIndex = value;
        }
    }
    [System.ComponentModel.Browsable(false)]
    public Borland.Vcl.THelpContext DialogOpenHelpContext{
        get
        {
            Borland.Vcl.THelpContext Result = FDialogOpenHelpContext;
            return Result;
        }

        set
        {
            FDialogOpenHelpContext = value;
        }
    }
    [System.ComponentModel.Browsable(false)]
    public Borland.Vcl.THelpContext DialogSaveHelpContext{
        get
        {
            Borland.Vcl.THelpContext Result = FDialogSaveHelpContext;
            return Result;
        }

        set
        {
            FDialogSaveHelpContext = value;
        }
    }
    [System.ComponentModel.Browsable(false)]
    public System.String DefaultFileExtention{
        get
        {
            System.String Result = FDefaultFileExtention;
            return Result;
        }

        set
        {
            FDefaultFileExtention = value;
        }
    }
    [System.ComponentModel.Browsable(false)]
    public System.Boolean AddToMRUOnSave{
        get
        {
            System.Boolean Result = FAddToMRUOnSave;
            return Result;
        }

        set
        {
            FAddToMRUOnSave = value;
        }
    }
    [System.ComponentModel.Browsable(false)]
    public System.Boolean AddToMRUOnOpen{
        get
        {
            System.Boolean Result = FAddToMRUOnOpen;
            return Result;
        }

        set
        {
            FAddToMRUOnOpen = value;
        }
    }
    /// <summary>
    /// The getter and setter are synchronized on this instance, so a read never overlaps a write
    /// from the event accessors on the same object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnOkToWriteEvent get_OnOkToWrite()
    {
        FileStorageUnit.TOnOkToWriteEvent Result = FOnOkToWrite;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnOkToWrite(FileStorageUnit.TOnOkToWriteEvent Value)
    {
        FOnOkToWrite = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnOkToWriteEvent OnOkToWrite
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // This is not a multicast add. Each add replaces the single stored handler, so only
            // the last subscriber is called.
            set_OnOkToWrite(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Remove clears the handler only when it is the one stored. Removing a handler that
            // was already replaced leaves the current one in place.
            if (get_OnOkToWrite() == value)
            {
                set_OnOkToWrite(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnInitFileNameEvent get_OnInitFileName()
    {
        FileStorageUnit.TOnInitFileNameEvent Result = FOnInitFileName;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnInitFileName(FileStorageUnit.TOnInitFileNameEvent Value)
    {
        FOnInitFileName = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnInitFileNameEvent OnInitFileName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler rather than chaining it, so only the last subscriber
            // stays.
            set_OnInitFileName(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only if the caller passes the handler that is stored now.
            if (get_OnInitFileName() == value)
            {
                set_OnInitFileName(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnInitMetaDataEvent get_OnInitMetaData()
    {
        FileStorageUnit.TOnInitMetaDataEvent Result = FOnInitMetaData;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnInitMetaData(FileStorageUnit.TOnInitMetaDataEvent Value)
    {
        FOnInitMetaData = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnInitMetaDataEvent OnInitMetaData
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnInitMetaData(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnInitMetaData() == value)
            {
                set_OnInitMetaData(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnInitWriteSettingsEvent get_OnInitWriteSettings()
    {
        FileStorageUnit.TOnInitWriteSettingsEvent Result = FOnInitWriteSettings;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnInitWriteSettings(FileStorageUnit.TOnInitWriteSettingsEvent Value)
    {
        FOnInitWriteSettings = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnInitWriteSettingsEvent OnInitWriteSettings
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnInitWriteSettings(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnInitWriteSettings() == value)
            {
                set_OnInitWriteSettings(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnPreSaveEvent get_OnPreSave()
    {
        FileStorageUnit.TOnPreSaveEvent Result = FOnPreSave;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnPreSave(FileStorageUnit.TOnPreSaveEvent Value)
    {
        FOnPreSave = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnPreSaveEvent OnPreSave
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnPreSave(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnPreSave() == value)
            {
                set_OnPreSave(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnPostSaveEvent get_OnPostSave()
    {
        FileStorageUnit.TOnPostSaveEvent Result = FOnPostSave;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnPostSave(FileStorageUnit.TOnPostSaveEvent Value)
    {
        FOnPostSave = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnPostSaveEvent OnPostSave
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnPostSave(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnPostSave() == value)
            {
                set_OnPostSave(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnValidateEvent get_OnValidate()
    {
        FileStorageUnit.TOnValidateEvent Result = FOnValidate;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnValidate(FileStorageUnit.TOnValidateEvent Value)
    {
        FOnValidate = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnValidateEvent OnValidate
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnValidate(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnValidate() == value)
            {
                set_OnValidate(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnPreReadEvent get_OnPreRead()
    {
        FileStorageUnit.TOnPreReadEvent Result = FOnPreRead;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnPreRead(FileStorageUnit.TOnPreReadEvent Value)
    {
        FOnPreRead = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnPreReadEvent OnPreRead
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnPreRead(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnPreRead() == value)
            {
                set_OnPreRead(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnPostReadEvent get_OnPostRead()
    {
        FileStorageUnit.TOnPostReadEvent Result = FOnPostRead;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnPostRead(FileStorageUnit.TOnPostReadEvent Value)
    {
        FOnPostRead = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnPostReadEvent OnPostRead
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnPostRead(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnPostRead() == value)
            {
                set_OnPostRead(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnUseExtPathComposeEvent get_OnUseExtPathCompose()
    {
        FileStorageUnit.TOnUseExtPathComposeEvent Result = FOnUseExtPathCompose;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnUseExtPathCompose(FileStorageUnit.TOnUseExtPathComposeEvent Value)
    {
        FOnUseExtPathCompose = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnUseExtPathComposeEvent OnUseExtPathCompose
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnUseExtPathCompose(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnUseExtPathCompose() == value)
            {
                set_OnUseExtPathCompose(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnPostPathEvent get_OnPostPath()
    {
        FileStorageUnit.TOnPostPathEvent Result = FOnPostPath;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnPostPath(FileStorageUnit.TOnPostPathEvent Value)
    {
        FOnPostPath = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnPostPathEvent OnPostPath
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnPostPath(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnPostPath() == value)
            {
                set_OnPostPath(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnHandleExceptionEvent get_OnHandleException()
    {
        FileStorageUnit.TOnHandleExceptionEvent Result = FOnHandleException;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnHandleException(FileStorageUnit.TOnHandleExceptionEvent Value)
    {
        FOnHandleException = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnHandleExceptionEvent OnHandleException
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnHandleException(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnHandleException() == value)
            {
                set_OnHandleException(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnKeepOldValuesEvent get_OnKeepOldValues()
    {
        FileStorageUnit.TOnKeepOldValuesEvent Result = FOnKeepOldValues;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnKeepOldValues(FileStorageUnit.TOnKeepOldValuesEvent Value)
    {
        FOnKeepOldValues = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnKeepOldValuesEvent OnKeepOldValues
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnKeepOldValues(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnKeepOldValues() == value)
            {
                set_OnKeepOldValues(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnOkToOverwriteEvent get_OnOkToOverwrite()
    {
        FileStorageUnit.TOnOkToOverwriteEvent Result = FOnOkToOverwrite;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnOkToOverwrite(FileStorageUnit.TOnOkToOverwriteEvent Value)
    {
        FOnOkToOverwrite = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnOkToOverwriteEvent OnOkToOverwrite
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnOkToOverwrite(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnOkToOverwrite() == value)
            {
                set_OnOkToOverwrite(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnPreOpenEvent get_OnPreOpen()
    {
        FileStorageUnit.TOnPreOpenEvent Result = FOnPreOpen;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnPreOpen(FileStorageUnit.TOnPreOpenEvent Value)
    {
        FOnPreOpen = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnPreOpenEvent OnPreOpen
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnPreOpen(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnPreOpen() == value)
            {
                set_OnPreOpen(null);
            }
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public FileStorageUnit.TOnPostOpenEvent get_OnPostOpen()
    {
        FileStorageUnit.TOnPostOpenEvent Result = FOnPostOpen;
        return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnPostOpen(FileStorageUnit.TOnPostOpenEvent Value)
    {
        FOnPostOpen = Value;
    }

    [System.ComponentModel.Browsable(false)]
    public event FileStorageUnit.TOnPostOpenEvent OnPostOpen
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            // Add replaces the stored handler; earlier subscribers are dropped.
            set_OnPostOpen(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            // Clears the handler only when it matches the stored one.
            if (get_OnPostOpen() == value)
            {
                set_OnPostOpen(null);
            }
        }
    }
    public void Free()
    {
        TObjectHelper.Free(this);
    }

    [return: Borland.Delphi.TAliasTypeAttribute(typeof(TClass))]
    public TClass ClassType()
    {
        return TObjectHelper.ClassType(this);
    }

    [Borland.Delphi.TMethodAttribute(4)]
    public class MetaClass : TClass
    {
    }


    [TMethod(4)]
    public static System.String ClassName(MetaClass Self)
    {
        return TObjectHelper.ClassName(Self);
    }

    [TMethod(4)]
    public static System.Boolean ClassNameIs(MetaClass Self, [System.Runtime.InteropServices.In]System.String Name)
    {
        return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4)]
    [return: Borland.Delphi.TAliasTypeAttribute(typeof(TClass))]
    public static TClass ClassParent(MetaClass Self)
    {
        return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4)]
    public static System.Type ClassInfo(MetaClass Self)
    {
        return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4)]
    public static System.Boolean InheritsFrom(MetaClass Self, TClass AClass)
    {
        return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4)]
    public static System.Reflection.MemberInfo MethodAddress(MetaClass Self, [System.Runtime.InteropServices.In]System.String AName)
    {
        return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(4)]
    public static System.String MethodName(MetaClass Self, System.Reflection.MemberInfo ACode)
    {
        return TObjectHelper.MethodName(Self, ACode);
    }

    public System.Object FieldAddress([System.Runtime.InteropServices.In]System.String AName)
    {
        return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref System.Object Message)
    {
        TObjectHelper.Dispatch(this, ref Message);
    }

    /// <summary>
    /// Forces the unit's class initializer to run before any member of this type is used.
    /// </summary>
    static TFileStorageOptions()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FileStorageUnit.Units.FileStorageUnit).TypeHandle);
    }
}

/// <summary>
/// Passes metadata callbacks on to the options, taken either from a storage object or from an
/// options object given directly.
/// </summary>
[TUnitName("FileStorageUnit")]
public class TFileStorageMetaDataUtils : System.Object, StorageTypes.IMetaDataUtils
{

    internal FileStorageUnit.TFileStorage FFileStorage;
    internal FileStorageUnit.TFileStorageOptions FOptions;


    /// <summary>
    /// A storage object, when one is set, takes priority over a separately given options object.
    /// With neither set, this returns null, and the calls below that use the result would fail.
    /// </summary>
    internal FileStorageUnit.TFileStorageOptions GetOptions()
    {
        FileStorageUnit.TFileStorageOptions Result;
        if (FFileStorage != null)
        {
            // The options are read from the storage object on each call, so a later change to its
            // Options takes effect here.
            Result = FFileStorage.Options;
        }
        else
        {
            Result = FOptions;
        }
        return Result;
    }

    /// <summary>
    /// Options are later read from this storage object.
    /// </summary>
    public TFileStorageMetaDataUtils(FileStorageUnit.TFileStorage aFileStorage) : base()
    {
        FFileStorage = aFileStorage;
    }

    /// <summary>
    /// Used when no storage object is available; these options serve all callbacks.
    /// </summary>
    public TFileStorageMetaDataUtils(FileStorageUnit.TFileStorageOptions aFileStorageOptions) : base()
    {
        FOptions = aFileStorageOptions;
    }

    /// <summary>
    /// No storage and no options are set here, so calls that need options must not be made until
    /// one of them is available.
    /// </summary>
    public TFileStorageMetaDataUtils() : base()
    {
    }

    public void KeepOldValues(StorageTypes.TStorageMetaData OldMetaData, StorageTypes.TStorageMetaData NewMetaData)
    {
        GetOptions().DoKeepOldValues(OldMetaData, NewMetaData);
    }

    /// <summary>
    /// The user hook runs before the read metadata is copied into the storage. A handler therefore
    /// still sees the storage's previous metadata.
    /// </summary>
    public void PostRead(StorageTypes.IReadManager aReadManager, System.Object aInfo, System.Boolean ReadingOk)
    {
        GetOptions().DoPostRead(aReadManager, aInfo, ReadingOk);
        // Metadata is copied only when a storage object exists and already holds a metadata
        // object. Otherwise the read result is left where it is.
        if ((FFileStorage != null) && (FFileStorage.FMetaData != null))
        {
            StorageTypes.TStorageMetaData MetaData;
            MetaData = aReadManager.GetMetaData();
            // A read manager may return no metadata, for example after a failed read. In that case
            // the storage keeps its current values.
            if (MetaData != null)
            {
                FFileStorage.FMetaData.Assign(MetaData);
            }
        }
    }

    public void PreRead(StorageTypes.IReadManager aReadManager, System.Object aInfo)
    {
        GetOptions().DoPreRead(aReadManager, aInfo);
    }

    /// <summary>
    /// The owner of the storage, not this helper, is passed as the sender to validation handlers.
    /// Without a storage the sender is null.
    /// </summary>
    public void Validate(StorageTypes.TStorageMetaData MetaData, System.Boolean Reading)
    {
        System.Object Owner;
        if (FFileStorage != null)
        {
            Owner = FFileStorage.FOwner;
        }
        else
        {
            Owner = null;
        }
        GetOptions().DoValidate(Owner, MetaData, Reading);
    }
    public void Free()
    {
        TObjectHelper.Free(this);
    }

    [return: Borland.Delphi.TAliasTypeAttribute(typeof(TClass))]
    public TClass ClassType()
    {
        return TObjectHelper.ClassType(this);
    }

    [Borland.Delphi.TMethodAttribute(4)]
    public class MetaClass : TClass
    {
    }


    [TMethod(4)]
    public static System.String ClassName(MetaClass Self)
    {
        return TObjectHelper.ClassName(Self);
    }

    [TMethod(4)]
    public static System.Boolean ClassNameIs(MetaClass Self, [System.Runtime.InteropServices.In]System.String Name)
    {
        return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4)]
    [return: Borland.Delphi.TAliasTypeAttribute(typeof(TClass))]
    public static TClass ClassParent(MetaClass Self)
    {
        return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4)]
    public static System.Type ClassInfo(MetaClass Self)
    {
        return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4)]
    public static System.Boolean InheritsFrom(MetaClass Self, TClass AClass)
    {
        return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4)]
    public static System.Reflection.MemberInfo MethodAddress(MetaClass Self, [System.Runtime.InteropServices.In]System.String AName)
    {
        return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(4)]
    public static System.String MethodName(MetaClass Self, System.Reflection.MemberInfo ACode)
    {
        return TObjectHelper.MethodName(Self, ACode);
    }

    public System.Object FieldAddress([System.Runtime.InteropServices.In]System.String AName)
    {
        return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref System.Object Message)
    {
        TObjectHelper.Dispatch(this, ref Message);
    }

    static TFileStorageMetaDataUtils()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FileStorageUnit.Units.FileStorageUnit).TypeHandle);
    }
}

[TUnitName("FileStorageUnit")]
public class TFileStorageEventManager : EventObserverUnit.TEventObserver
{

    /// <summary>
    /// The one shared notifier. It is created on the first call to GetInstance and then kept for
    /// the life of the process.
    /// </summary>
    internal static FileStorageUnit.TFileStorageEventManager FInstance;

    /// <summary>
    /// Every caller gets the same notifier, so a listener added through one caller hears events
    /// fired through any other. The instance is created only when the field is still null.
    /// </summary>
    public static FileStorageUnit.TFileStorageEventManager GetInstance()
    {
        if (FInstance == null)
        {
            FInstance = new FileStorageUnit.TFileStorageEventManager();
        }
        FileStorageUnit.TFileStorageEventManager Result = FInstance;
        return Result;
    }

    /// <summary>
    /// Registers a file-event listener with the shared notifier.
    /// </summary>
    public void AddListener(FileStorageUnit.TFileStorageEvent Value)
    {
        Add_(Value);
    }

    public void RemoveListener(FileStorageUnit.TFileStorageEvent Value)
    {
        Remove_(Value);
    }

    /// <summary>
    /// Listeners receive a two-element array: the event type at index 0 and the payload at index 1.
    /// Listeners read the values by position, so the order must not change.
    /// </summary>
    public void FireEvent(FileStorageUnit.TFileStorageEventType EventType, System.Object Value)
    {
        var Args = new System.Object[2];
        Args[0] = EventType;
        Args[1] = Value;
        DoEvent(Args);
    }

    static TFileStorageEventManager()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FileStorageUnit.Units.FileStorageUnit).TypeHandle);
    }
}
}
namespace FileListFrameHelpClasses
{
[TUnitName("FileListFrameHelpClasses")]
public delegate System.String TSortColumnProc(FileListFrameHelpClasses.TFileListColumn Value);
/// <summary>
/// Caption, width and Handled are passed by reference so the callback can change them in place.
/// </summary>
[TUnitName("FileListFrameHelpClasses")]
public delegate bool TFormatColumnProc(FileListFrameHelpClasses.TFileListColumn Value, ref System.String Caption, ref System.Int32 ColWidht, ref bool Handled);

/// <summary>
/// Describes one column of a file list: the metadata tag it shows, its position, caption, width,
/// and optional sort and format callbacks.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto), TUnitName("FileListFrameHelpClasses")]
public struct TFileListColumn
{
    public System.String MetaDataTag;
    public System.Int32 ColNo;
    public System.String Caption;
    public System.Int32 Width;
    /// <summary>
    /// When set, this returns the string used to sort by this column.
    /// </summary>
    public FileListFrameHelpClasses.TSortColumnProc SortColumnProc;
    /// <summary>
    /// When set, this may change the caption and width; its Handled flag reports whether it took
    /// over formatting.
    /// </summary>
    public FileListFrameHelpClasses.TFormatColumnProc FormatColumnProc;

    static TFileListColumn()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FileListFrameHelpClasses.Units.FileListFrameHelpClasses).TypeHandle);
    }
}
}
