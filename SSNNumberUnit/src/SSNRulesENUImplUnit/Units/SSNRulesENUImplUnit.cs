/*
 * Initializes the System, CYVEVIADateUnit and SSNNumberUnit units in that order before its empty
 * hook. FieldsClass holds a static field typed TSsnRulesENUImpl.
 */
namespace SSNRulesENUImplUnit.Units {
    using System.Runtime.CompilerServices;
    
    
    public sealed class SSNRulesENUImplUnit {
        
        static SSNRulesENUImplUnit() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNRulesENUImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CYVEVIADateUnit.Units.CYVEVIADateUnit).TypeHandle);
            // SSNNumberUnit initializes this unit in turn. A class constructor already in progress
            // on the same thread is not rerun, which ends the cycle.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNNumberUnit.Units.SSNNumberUnit).TypeHandle);
            SSNRulesENUImplUnit_Initialization();
        }
        
        public static void SSNRulesENUImplUnit_Initialization() {
        }
        
        private static class FieldsClass {
            
            private static TSsnRulesENUImpl TSsnRulesENUImpl;
        }
    }
}
