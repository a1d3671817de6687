/*
 * Top-level view model holding the logged-in administrator's id, signature and guid plus header
 * text; ProcessNextStep receives a step view model.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace TimeViewImporter.ViewModels
{
    public interface ITimeViewExportSelectionVm
    {
        IBoundProperty<int> LoggedInAdminIdB { get; set; }
        IBoundProperty<string> LoggedInAdminSignatureB { get; set; }

        IBoundProperty<string> TimeViewExporterHeaderText { get; }

        string LoggedInAdminGuid { get; set; }

        void ProcessNextStep(IBaseVm vm);
    }
}
