/*
 * Static string values shared across the module: one string equal to its own member name, a title
 * read from the module's resources, and three fixed identifier strings.
 */
using Studio.Base.DocumentSavingModule.Properties;

namespace Studio.Base.DocumentSavingModule.Setup
{
    public static class ConstantsForDocumentSavingModule
    {
        public static string LastCheckedDate = "LastCheckedDate";

        public static string Name = ResourceDocumentSavingModule.ScanningTitle;

        public static string ScanningOffice = "0B66B9E8-A630-4AD0-9BE2-F3C802425544";

        public static string ScanningMyOffices = "2067173D-E893-4ADE-B404-442EE68159FA";

        public static string ScanningAll = "4B7FA573-C576-4CB4-A5BC-837CB99F9CE2";
        
    }
}
