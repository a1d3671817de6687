/*
 * Wraps one file from the transit folder. Its name is parsed once in the constructor into a
 * TransitFolderFileModel. EditedFileName starts as the parsed name and can be changed.
 * FileNameInDb is set later by callers and joined with the parsed extension to form the stored
 * name. IsNewFile is a flag supplied by whoever creates the object.
 */
using System;
using System.IO;

namespace Studio.Base.DocumentSavingModule.Source.Model
{
    public class TransitFolderMonitorFile
    {
        /// <summary>
        /// isNew defaults to true when the caller gives no value.
        /// </summary>
        public TransitFolderMonitorFile(string fileName, DateTime creationTime, bool isNew = true)
        {
            TransitFolderFile = InitTransitFolderFileModel(fileName, creationTime);
            // Starts without tags or extension, e.g. "O[12]_U[abc]_scan.pdf" gives "scan".
            EditedFileName = TransitFolderFile.FileName;
            IsNewFile = isNew;
        }

        public TransitFolderFileModel TransitFolderFile { get; private set; }

        private TransitFolderFileModel InitTransitFolderFileModel(string fileName, DateTime creationTime)
        {
            TransitFolderFileModel initTransitFolderFileModel = ParseFileName(fileName);
            initTransitFolderFileModel.CreationTime = creationTime;
            return initTransitFolderFileModel;
        }

        /// <summary>
        /// Expected name form is tags split by "]_" or "}_", e.g. "O[12]_U[abc]_scan.pdf" gives
        /// office 12, signature "abc", name "scan", extension ".pdf". A name with no separator, a
        /// part shorter than two characters, no name after its tags or any exception is treated as
        /// untagged, using the whole name.
        /// </summary>
        private TransitFolderFileModel ParseFileName(string fileName)
        {
            // ActualFileName keeps the unparsed name so the file can still be found on disk.
            TransitFolderFileModel transitFolderFileModel = new TransitFolderFileModel {ActualFileName = fileName};
            try
            {
                // StringSplitOptions.None keeps empty parts, e.g. "O[1]_" splits into "O[1" and
                // "", and the empty part then makes the name untagged.
                string[] parts = fileName.Split(new[] {"]_", "}_"}, StringSplitOptions.None);

                if (parts.Length == 1)
                {
                    return GetUntaggedTransitFolderFile(transitFolderFileModel, fileName);
                }

                foreach (string s in parts)
                {
                    if (s.Length < 2)
                    {
                        return GetUntaggedTransitFolderFile(transitFolderFileModel, fileName);
                    }

                    // Each part keeps its opening bracket, so "O[12" gives the office text "12"
                    // after the two-character prefix.
                    switch (s.Substring(0, 2))
                    {
                        case "O[":
                        case "O{":
                            string officeText = s.Substring(2);
                            int result;

                            // Non-numeric office text leaves OfficeFk null without failing the
                            // parse.
                            if (int.TryParse(officeText, out result))
                            {
                                transitFolderFileModel.OfficeFk = result;
                            }

                            break;
                        case "U[":
                        case "U{":
                            string signature = s.Substring(2);
                            // A blank signature is skipped; continue here moves on to the next
                            // part of the foreach.
                            if (string.IsNullOrEmpty(signature) || string.IsNullOrWhiteSpace(signature))
                            {
                                continue;
                            }
                            transitFolderFileModel.UserSignature = signature;
                            break;
                        default:
                            //Everything else is the file name or the extension.
                            transitFolderFileModel.FileName = Path.GetFileNameWithoutExtension(s);
                            transitFolderFileModel.Extension = Path.GetExtension(s);
                            break;
                    }

                }
            }
            catch
            {
                return GetUntaggedTransitFolderFile(transitFolderFileModel, fileName);
            }

            // If no part reached the default case, e.g. "O[1]_U[ab", the name is treated as
            // untagged on a fresh model, so the parsed office and signature are dropped.
            return transitFolderFileModel.FileName != null ? transitFolderFileModel
                : GetUntaggedTransitFolderFile(new TransitFolderFileModel {ActualFileName = fileName}, fileName);
        }

        private TransitFolderFileModel GetUntaggedTransitFolderFile(TransitFolderFileModel transitFolderFileModel,
            string fileName)
        {
            // Overwrites only the name and extension. On the early returns, tags parsed before the
            // failure stay, e.g. "O[5]_a]_" fails at "a" but keeps office 5.
            transitFolderFileModel.FileName = Path.GetFileNameWithoutExtension(fileName);
            transitFolderFileModel.Extension = Path.GetExtension(fileName);
            return transitFolderFileModel;
        }

        public bool IsNewFile { get; set; }

        public string FileNameInDb { get; set; }

        public string FileNameInDbWithExtension
        {
            // While FileNameInDb is null this yields only the extension.
            get { return FileNameInDb + TransitFolderFile.Extension; }
        }

        public string EditedFileName { get; set; }
    }
}
