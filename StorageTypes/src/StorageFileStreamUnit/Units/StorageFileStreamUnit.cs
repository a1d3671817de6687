/*
 * Declares an empty unit class whose regions hold no members.
 */
using Borland.Delphi;
using Borland.Vcl.Units;

namespace StorageFileStreamUnit.Units
{
    #region base classes

    public sealed class StorageFileStreamUnit
    {
        #region Declarations

        #endregion

        #region TStorageFileStream

        #endregion;
    };

    #endregion
};
