/*
 * Nests a class-reference type in TSSNGeneratorSVE, set up to point back at that class.
 */
namespace SsnGeneratorSVEUnit
{
    public partial class TSSNGeneratorSVE
    {
        /// <summary>The class reference of TSSNGeneratorSVE.</summary>
        public class MetaClass : Borland.Delphi._TObjectAbstractClass
        {
            public MetaClass()
            {
                // Stores the runtime handle in the inherited field, so every new MetaClass refers
                // to TSSNGeneratorSVE.
                FInstanceTypeHandle = typeof(TSSNGeneratorSVE).TypeHandle;
            }
        }
    }
}
