/*
 * Initializes the System, SSNNumberUnit, Windows, CYVEVIADateUnit, SysUtils and StrUtils units in
 * that order, then calls its empty hook. FieldsClass holds a static field typed TSsnRulesSVEImpl.
 */
namespace SSNRulesSVEImplUnit.Units {
    using Borland.Vcl.Units;
    using System.Runtime.CompilerServices;
    
    
    public sealed class SSNRulesSVEImplUnit {
        
        static SSNRulesSVEImplUnit() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNRulesSVEImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            // SSNNumberUnit's static constructor also initializes this unit, so the two form a
            // cycle. The runtime does not rerun a class constructor already in progress on the
            // same thread, so whichever starts first finishes last.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNNumberUnit.Units.SSNNumberUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CYVEVIADateUnit.Units.CYVEVIADateUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StrUtils).TypeHandle);
            SSNRulesSVEImplUnit_Initialization();
        }
        
        public static void SSNRulesSVEImplUnit_Initialization() {
        }
        
        private static class FieldsClass {
            
            private static TSsnRulesSVEImpl TSsnRulesSVEImpl;
        }
    }
}
