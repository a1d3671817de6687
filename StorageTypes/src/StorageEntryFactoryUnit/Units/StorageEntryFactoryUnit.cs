/*
 * Holds the unit-wide entry factory reference, which starts as null, and frees it at program exit
 * through an exit procedure registered in the static constructor.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using StorageXmlIndexUnit.Units;

namespace StorageEntryFactoryUnit.Units
{
    #region base classes

    public sealed class StorageEntryFactoryUnit
    {
        #region Declarations

        internal static TStorageEntryFactory StorageEntryFactory = null;

        static StorageEntryFactoryUnit()
        {
            Borland.Delphi.Units.System.AddExitProc(Finalization);
        }

        public static void Finalization()
        {
            // FreeAndNil takes a ref object, so the field is copied into a local, freed and set to
            // nil there, then written back as null.
            object factory = StorageEntryFactory;
            SysUtils.FreeAndNil(ref factory);
            StorageEntryFactory = factory as TStorageEntryFactory;
        }
        #endregion;
    };

    #endregion
};
