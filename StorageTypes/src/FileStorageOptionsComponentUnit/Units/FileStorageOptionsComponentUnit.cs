using Borland.Delphi;
using Borland.Vcl.Units;
using FileStorageUnit.Units;

namespace FileStorageOptionsComponentUnit.Units
{
    #region base classes

    public sealed class FileStorageOptionsComponentUnit
    {
        #region Declarations


        public static void Register()
        {
            // Adds the options component to the "CYVEVIA" palette page of the designer.
            Borland.Vcl.Units.Classes.RegisterComponents("CYVEVIA", new TClass[] { TFileStorageOptionsComponent.ClassRef });
        }
        #endregion;
    };

    #endregion
};
