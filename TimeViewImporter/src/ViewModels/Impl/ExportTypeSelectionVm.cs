using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using TimeViewImporter.Model.Enums;

namespace TimeViewImporter.ViewModels.Impl
{
    /// <summary>
    /// First wizard step: the user picks where the data comes from. Each command sets ExportType
    /// and then ProcessNext, which moves the wizard on.
    /// </summary>
    public class ExportTypeSelectionVm : IExportTypeSelectionVm
    {
        public ExportTypeSelectionVm(ISetupConfigurator configurator)
        {
            ProcessNext = configurator.Create<bool>();
            ShowExportFromBureauCommand = configurator.CreateCommand(() => Select(ExportTypeEnum.FromBureau));
            ShowImportFromTimeRegFileCommand = configurator.CreateCommand(() => Select(ExportTypeEnum.FromTimeRegFile));
        }

        public IBoundProperty<bool> ProcessNext { get; set; }

        public ICommand ShowExportFromBureauCommand { get; set; }

        public ICommand ShowImportFromTimeRegFileCommand { get; set; }

        public ExportTypeEnum ExportType { get; set; }

        private void Select(ExportTypeEnum exportType)
        {
            ExportType = exportType;
            ProcessNext.Value = true;
        }
    }
}
