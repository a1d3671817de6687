using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Helper
{
    public static class OpenSelectDialogHelper
    {
        /// <summary>
        /// Shows the open-file dialog with the filter ("description|pattern|..."); true and the
        /// chosen path when the user picks a file.
        /// </summary>
        public static bool OpenFileDialog(string filter, out string fileName)
        {
            var dialog = new OpenFileDialog { Filter = filter, CheckFileExists = true };
            var picked = dialog.ShowDialog() == true;
            fileName = picked ? dialog.FileName : null;
            return picked;
        }
    }
}
