using System.Diagnostics;

namespace Cyvevia.Base.Services
{
    public static class FileVersionDisplay
    {
        /// <summary>
        /// The file version of the given executable or library, as "major.minor.build.revision"
        /// ("0.0.0.0" when the file carries no version resource).
        /// </summary>
        public static string GetFileVersionFormatted(string path)
        {
            var info = FileVersionInfo.GetVersionInfo(path);
            return string.Format("{0}.{1}.{2}.{3}", info.FileMajorPart, info.FileMinorPart, info.FileBuildPart, info.FilePrivatePart);
        }
    }
}
