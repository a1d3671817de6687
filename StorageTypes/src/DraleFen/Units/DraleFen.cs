/*
 * Holds defaults for a recent-files menu whose submenu caption defaults to "Reopen", and declares
 * a click callback that receives the chosen file name.
 */
using Borland.Delphi;
using Borland.Vcl;
using StorageTypes.Units;
using Borland.Vcl.Units;

namespace DraleFen.Units
{
    #region base classes

    public sealed class DraleFen
    {
        #region Declarations

        /// <summary>
        /// The default of 5 stays within the ceiling of 9 held by MAX_MAXIMUM.
        /// </summary>
        public const byte DEF_MAXIMUM = 5;
        public const byte MAX_MAXIMUM = 9;
        public const bool DEF_REMOVEONCLICK = false;
        public const bool DEF_USESUBMENU = false;
        public const string DEF_SUBMENUNAME = "Reopen";
        public const string cIsBureauFile = "Bureau";
        #endregion

        #region TMRUMenuItem

        #endregion;
    };

    #endregion
};

namespace DraleFen
{
    [TUnitName("DraleFen")]
    public delegate void TMRUClick(object Sender, [TFileName]string AFilename);
};
