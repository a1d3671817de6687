/*
 * Declares two version-related value names and an internal name/value pair struct.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using StorageXmlIndexUnit.Units;
using CYVEVIACryptUnit.Units;
using StorageEntryFactoryUnit.Units;

namespace StorageTypes.Units
{
    #region base classes

    public sealed class StorageTypes
    {
        #region Declarations

        public const string cSeVerValue = "SeVer";
        public const string cFileVersionValue = "FileVersion";
        #endregion;
    };

    #endregion
};

namespace StorageTypes
{
    /// <summary>
    /// Both fields are public and unset by default, so a new pair holds null for both Name and
    /// Value.
    /// </summary>
    internal struct TNameValuePair
    {
        public string Value;
        public string Name;
    };
};
