namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl
{
    /// <summary>
    /// The administration features this version of the program offers; all are on unless the
    /// version turns them off.
    /// </summary>
    public static class BureauAdministrationVersionSettings
    {
        public static bool ShowCheckPoints { get; set; } = true;

        public static bool ShowAddNewOperation { get; set; } = true;

        public static bool EnableSetCanlendarPeriodic { get; set; } = true;

        public static bool ShowSetToDo { get; set; } = true;

        public static bool ShowSetSingular { get; set; } = true;

        public static bool ShowOwnOperations { get; set; } = true;

        public static bool ShowAddNewOperationType { get; set; } = true;

        public static bool EnableChangeOperationCommand { get; set; } = true;

        public static bool ShowCopyOperation { get; set; } = true;

        public static bool EnableProgramPathsView { get; set; } = true;
    }
}
