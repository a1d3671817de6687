using Borland.Delphi;

namespace FileListFrameHelpClasses
{
    // TSortColumnProc and TFormatColumnProc are built from FileStorageUnit.cs, whose forms TFileListColumn uses.
#if false
    /// <summary>
    /// Compares two column texts for sorting; returns negative, zero or positive like a string
    /// comparison.
    /// </summary>
    [TUnitName("FileListFrameHelpClasses")]
    public delegate int TSortColumnProc(string String1, string String2);
    /// <summary>
    /// Turns a raw column value into its display text.
    /// </summary>
    [TUnitName("FileListFrameHelpClasses")]
    public delegate string TFormatColumnProc(string String1);
#endif
};

namespace FileListFrameHelpClasses.Units
{
    #region base classes

    public sealed class FileListFrameHelpClasses
    {
        #region Declarations

        #endregion

        #region TFileListColumn

        #endregion;
    };

    #endregion
};
