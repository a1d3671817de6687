namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl
{
    /// <summary>General features of this version of the program.</summary>
    public static class BureauGeneralVersionSettings
    {
        /// <summary>Whether time registration goes through TimeView (off until the bureau uses it).</summary>
        public static bool UseTimeView { get; set; }

        public static bool IsMyOfficesActive { get; set; } = true;
    }
}
