/*
 * Maps this module's view model, task and service interfaces to their implementations in a Unity
 * container, held by one UnityManager built in the static constructor and exposed through Mgr. The
 * registrations are passed as a lambda, so UnityManager decides when they are applied to its
 * container.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Module
{
    using Unity;

    using Cyvevia.Bureau.Base.Services.Impl;
    using Cyvevia.Bureau.Base.Services.ProgramPaths.Services;
    using Cyvevia.Bureau.Base.Services.ProgramPaths.Services.Impl;
    using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
    using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks.Impl;
    using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels;
    using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.Impl;

    /// <summary>
    ///     The code that enrolls Unity components in this module (including the UnitÂ´s container).
    /// </summary>
    public static class UnityForProgramPaths
    {
        #region Constructors and Destructors

        /// <summary>
        /// The runtime runs this once, before Mgr is first read, so Mgr is set by then.
        /// </summary>
        static UnityForProgramPaths()
        {
            Mgr =
                new UnityManager(
                    container =>
                        {
                            // No lifetime manager is given, so Unity's default transient lifetime
                            // applies and each Resolve returns a new instance.
                            container.RegisterType<IAdminProgramPathsVM, AdminProgramPathsVM>();
                            container.RegisterType<IProgramPathItemVM, ProgramPathItemVM>();
                            container.RegisterType<IAddNewProgramPathVM, AddNewProgramPathVM>();
                            container.RegisterType<IEditProgramPathViewVM, EditProgramPathViewVM>();

                            container.RegisterType<IAddNewProgramToDatabaseTask, AddNewProgramToDatabaseTask>();
                            // Resolving IReadNjProgramsFromDatabaseTask yields
                            // ReadProgramPathItemListTask, the list builder, despite the
                            // interface's name.
                            container.RegisterType<IReadNjProgramsFromDatabaseTask, ReadProgramPathItemListTask>();
                            container.RegisterType<ISaveNjProgramsFromRegistryToDatabaseTask, SaveNjProgramsFromRegistryToDatabaseTask>();
                            container.RegisterType<IReadWkProgramsFromRegistryTask, ReadWkProgramsFromRegistryTask>();
                            container.RegisterType<IProgramPathsModuleServices, ProgramPathsModuleServices>();
                            
                            
                        });
        }

        #endregion

        #region Public Fields

        /// <summary>
        /// A public, writable static field, so anything that assigns it replaces the manager for
        /// all later readers.
        /// </summary>
        public static UnityManager Mgr;

        #endregion
    }
}
