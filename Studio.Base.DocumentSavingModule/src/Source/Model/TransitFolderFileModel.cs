/*
 * Plain data holder for what is parsed from a transit folder file name: name, extension, optional
 * office id and signature, unparsed name and creation time.
 */
using System;

namespace Studio.Base.DocumentSavingModule.Source.Model
{
    public class TransitFolderFileModel
    {
        public string FileName { get; set; }
        public string UserSignature { get; set; }
        public int? OfficeFk { get; set; }
        public string Extension { get; set; }
        public string ActualFileName { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
