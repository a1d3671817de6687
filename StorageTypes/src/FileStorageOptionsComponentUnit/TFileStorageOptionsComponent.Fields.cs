namespace FileStorageOptionsComponentUnit {
    using Borland.Delphi;
    using FileStorageUnit;

    public partial class TFileStorageOptionsComponent {
        /// <summary>
        /// The options object that every property and event of the component reads and writes.
        /// </summary>
        internal TFileStorageOptions FOptions;
        protected internal bool Disposed_;

        /// <summary>
        /// Class reference of the component, as the designer palette registers it.
        /// </summary>
        public static ___TObjectAbstractClass ClassRef = new ___TObjectAbstractClass();

        static TFileStorageOptionsComponent() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FileStorageOptionsComponentUnit.Units.FileStorageOptionsComponentUnit).TypeHandle);
        }
    }
}
