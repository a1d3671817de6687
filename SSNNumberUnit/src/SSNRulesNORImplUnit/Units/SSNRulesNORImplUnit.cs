/*
 * Initializes the System, SSNNumberUnit, Windows, CYVEVIADateUnit and SysUtils units in that
 * order, then calls its empty hook. FieldsClass holds a static field typed TSsnRulesNORImpl.
 */
namespace SSNRulesNORImplUnit.Units {
    using Borland.Vcl.Units;
    using System.Runtime.CompilerServices;
    
    
    public sealed class SSNRulesNORImplUnit {
        
        static SSNRulesNORImplUnit() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNRulesNORImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            // SSNNumberUnit's static constructor also initializes this unit, so the two form a
            // cycle. The runtime does not rerun a class constructor already in progress on the
            // same thread, so whichever starts first finishes last.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNNumberUnit.Units.SSNNumberUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CYVEVIADateUnit.Units.CYVEVIADateUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            SSNRulesNORImplUnit_Initialization();
        }
        
        public static void SSNRulesNORImplUnit_Initialization() {
        }
        
        private static class FieldsClass {
            
            private static TSsnRulesNORImpl TSsnRulesNORImpl;
        }
    }
}
