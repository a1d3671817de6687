/*
 * Initializes the System, CYVEVIADateUnit and SSNNumberUnit units in that order before its empty
 * hook. FieldsClass holds a static field typed TSsnRulesNLDImpl.
 */
namespace SSNRulesNLDImplUnit.Units {
    using System.Runtime.CompilerServices;
    
    
    public sealed class SSNRulesNLDImplUnit {
        
        static SSNRulesNLDImplUnit() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNRulesNLDImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CYVEVIADateUnit.Units.CYVEVIADateUnit).TypeHandle);
            // SSNNumberUnit initializes this unit in turn. A class constructor already in progress
            // on the same thread is not rerun, which ends the cycle.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNNumberUnit.Units.SSNNumberUnit).TypeHandle);
            SSNRulesNLDImplUnit_Initialization();
        }
        
        public static void SSNRulesNLDImplUnit_Initialization() {
        }
        
        private static class FieldsClass {
            
            private static TSsnRulesNLDImpl TSsnRulesNLDImpl;
        }
    }
}
