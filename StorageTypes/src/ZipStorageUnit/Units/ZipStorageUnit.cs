/*
 * Declares an empty unit class and only imports the zip file unit.
 */
using CYVEVIAZipFileUnit.Units;

namespace ZipStorageUnit.Units
{
    #region base classes

    public sealed class ZipStorageUnit
    {
        #region Declarations
        #endregion
    };

    #endregion
};
