/*
 * Step view model with one command for each export source and the selected ExportTypeEnum value.
 */
using System.Windows.Input;
using TimeViewImporter.Model.Enums;

using Action = System.Action;

namespace TimeViewImporter.ViewModels
{
    public interface IExportTypeSelectionVm : IBaseVm
    {
        ICommand ShowExportFromBureauCommand { get; set; }

        ICommand ShowImportFromTimeRegFileCommand { get; set; }

        ExportTypeEnum ExportType { get; set; }
    }
}
