/*
 * Initializes the System and Types units before calling its own empty initialization hook, so any
 * first use of Windows finds those units already set up.
 */
namespace Borland.Vcl.Units {
    using System.Runtime.CompilerServices;
    
    
    public sealed partial class Windows {
        
        static Windows() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            Windows_Initialization();
        }
        
        /// <summary>
        /// This empty hook is called last by the static constructor.
        /// </summary>
        internal static void Windows_Initialization() {
        }
    }
}
