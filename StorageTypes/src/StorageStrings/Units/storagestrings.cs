/*
 * Declares resource key constants for storage messages and counts. Each value is "StorageStrings:"
 * followed by the constant's own name, and each constant is marked with TResourceKeyString, so
 * these values are keys and not display text.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace StorageStrings.Units
{
    #region base classes

    public sealed class StorageStrings
    {
        #region Declarations

        /// <summary>
        /// Adding a message here means following the same pattern: the attribute, then a key made
        /// from the unit prefix and the constant name.
        /// </summary>
        [TResourceKeyString()]
        public const string AccessDeniedMsg = "StorageStrings:AccessDeniedMsg";
        [TResourceKeyString()]
        public const string ReadOnlyMsg = "StorageStrings:ReadOnlyMsg";
        [TResourceKeyString()]
        public const string UnknownErrorMsg = "StorageStrings:UnknownErrorMsg";
        [TResourceKeyString()]
        public const string ErrorParseIndexMsg = "StorageStrings:ErrorParseIndexMsg";
        [TResourceKeyString()]
        public const string UnknownErrorReadMsg = "StorageStrings:UnknownErrorReadMsg";
        [TResourceKeyString()]
        public const string WrongFileFormatMsg = "StorageStrings:WrongFileFormatMsg";
        /// <summary>
        /// The key repeats the constant's spelling exactly, so renaming the constant alone leaves
        /// the key text unchanged.
        /// </summary>
        [TResourceKeyString()]
        public const string FileDontExistsMsg = "StorageStrings:FileDontExistsMsg";
        [TResourceKeyString()]
        public const string FileAndFolderCountStr = "StorageStrings:FileAndFolderCountStr";
        [TResourceKeyString()]
        public const string FolderCountStr = "StorageStrings:FolderCountStr";
        [TResourceKeyString()]
        public const string FileOpenDescriptionStr = "StorageStrings:FileOpenDescriptionStr";
        [TResourceKeyString()]
        public const string FileListSearchStr = "StorageStrings:FileListSearchStr";
        [TResourceKeyString()]
        public const string FileListSearchNotFoundStr = "StorageStrings:FileListSearchNotFoundStr";
        [TResourceKeyString()]
        public const string MissingFilesErrStr = "StorageStrings:MissingFilesErrStr";
        [TResourceKeyString()]
        public const string AppendedFilesErrStr = "StorageStrings:AppendedFilesErrStr";
        /// <summary>
        /// This is the last key; all fifteen share the same prefix.
        /// </summary>
        [TResourceKeyString()]
        public const string CorruptFileErrorStr = "StorageStrings:CorruptFileErrorStr";
        #endregion;
    };

    #endregion
};
