/*
 * Static entry points check, convert and classify identity numbers by handing them to the shared
 * TSsnRules object from GetInstance. CheckSsn passes the value through a 256-byte short-string
 * buffer to the active rules implementation and copies the text back. The other two methods wrap
 * the value in a temporary TSsnNumber that a finally block frees. The static constructor
 * initializes dependent units, including the five SSNRules…ImplUnit units, then registers
 * Finalization to free the shared objects at exit.
 */
namespace SSNNumberUnit.Units {
    using Borland.Vcl.Units;
    using CYVEVIAMessagesUnit;
    using System.Runtime.CompilerServices;
    
    
    public sealed class SSNNumberUnit {
        
        public const byte MaxRule = 10;
        
        /// <summary>
        /// Dependencies are initialized in the listed order before Finalization is registered, so
        /// the rule units are ready before any exit cleanup can be queued.
        /// </summary>
        static SSNNumberUnit() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNNumberUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CYVEVIADateUnit.Units.CYVEVIADateUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SortedInterfaceListUnit.Units.SortedInterfaceListUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Dialogs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CYVEVIAMessagesUnit.Units.CYVEVIAMessagesUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CyveviaSystemStrings.Units.CyveviaSystemStrings).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNRulesSVEImplUnit.Units.SSNRulesSVEImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNRulesNORImplUnit.Units.SSNRulesNORImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNRulesDANImplUnit.Units.SSNRulesDANImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNRulesENUImplUnit.Units.SSNRulesENUImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SSNRulesNLDImplUnit.Units.SSNRulesNLDImplUnit).TypeHandle);
            // AddExitProc queues Finalization for program exit, so the shared rules and manager
            // objects stay alive for the whole run.
            Borland.Delphi.Units.System.AddExitProc(Finalization);
            SSNNumberUnit_Initialization();
        }
        
        /// <summary>
        /// Returns whether the rules implementation accepts the value. SsnValue is replaced by
        /// whatever the implementation leaves in the buffer.
        /// </summary>
        public static bool CheckSsn(ref string SsnValue, bool WarningMessage) {
            bool result;
            int CompanyTypeNr = 0;
            Borland.Delphi.ShortString SsnString = new Borland.Delphi.ShortString(new byte[256]);
            // Byte 0 of the buffer holds the length, so 255 characters is the most it can carry
            // and longer input cannot fit in full.
            Borland.Delphi.Units.System.AnsiStrToPStr(ref SsnString.Data, 255, SsnValue);
            result = TSsnRules.GetInstance().SsnRulesImpl.IsItAnySsn(ref SsnString, ref CompanyTypeNr);
            // The value is copied back even when the check fails, so the caller always sees the
            // buffer as the implementation left it.
            SsnValue = Borland.Delphi.Units.System.PStrPas(SsnString.Data);
            // begin If
            if ((!result & WarningMessage)) {
                // For example, result false with WarningMessage true shows the warning, while a
                // valid value never does.
                TMEPMessages.ErrMsg(TErrMsgKind.msgWarning, 1714, CyveviaSystemStrings.Units.CyveviaSystemStrings.InvalidSSNStr, "", "");
            }
            // end If
            return result;
        }
        
        /// <summary>
        /// Wraps the string in a TSsnNumber so the rules object can convert it for Rule. The return
        /// value is taken before the finally block runs, and the wrapper is freed even if
        /// conversion throws.
        /// </summary>
        public static string ConvertSsnToRule(string SsnValue, int Rule) {
            TSsnNumber SsnNumber = new TSsnNumber();
            try {
                SsnNumber.SsnNumber = SsnValue;
                return TSsnRules.GetInstance().ConvertSsnToRule(SsnNumber, Rule);
            }
            finally {
                SsnNumber.Free();
            }
        }
        
        /// <summary>
        /// A failed GetCompanyType lookup maps to ctError; otherwise the integer it returns becomes
        /// the enum value.
        /// </summary>
        public static TCompanyType GetCompanyTypeFromOrgNo(string SsnValue) {
            TCompanyType Result = default;
            TSsnNumber SsnNumber = new TSsnNumber();
            try {
                SsnNumber.SsnNumber = SsnValue;
                int IntCompanyType;
                if (!TSsnRules.GetInstance().GetCompanyType(SsnNumber, out IntCompanyType)) {
                    Result = TCompanyType.ctError;
                }
                else {
                    // The cast does not check range, so an integer with no named TCompanyType
                    // member is returned as that raw value.
                    Result = ((TCompanyType)(IntCompanyType));
                }
            }
            finally {
                SsnNumber.Free();
            }
            return Result;
        }
        
        /// <summary>
        /// FreeAndNil takes an object by ref, so each field is copied to a local, freed and nilled
        /// there, then written back. Null as TSsnRules is null, so both fields end up cleared.
        /// </summary>
        public static void Finalization() {
            object Rules = TSsnRules.SsnRules;
            SysUtils.FreeAndNil(ref Rules);
            TSsnRules.SsnRules = Rules as TSsnRules;
            object Manager = TSsnRuleManager.FInstance;
            SysUtils.FreeAndNil(ref Manager);
            TSsnRuleManager.FInstance = Manager as TSsnRuleManager;
        }
        
        public static void SSNNumberUnit_Initialization() {
        }
        
        private static class FieldsClass {
            
            private static TCompanyType TCompanyType;
            private static ISsnRules ISsnRules;
            private static TSsnRuleManager TSsnRuleManager;
            private static TSsnRules TSsnRules;
            private static TSsnNumber TSsnNumber;
        }
    }
}
