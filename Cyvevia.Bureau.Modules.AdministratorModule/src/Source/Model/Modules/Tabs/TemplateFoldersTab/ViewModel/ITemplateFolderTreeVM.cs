/*
 * Defines the template folder tree view model. It carries an IAdminDataFacade, the FolderTemplate
 * shown, flags for year-folder display and tree enablement, and a bound list of error strings. It
 * raises ProcessingItemOf with progress arguments while processing and FinishedProcessing at the
 * end.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel
{
    public interface ITemplateFolderTreeVM 
    {
        IAdminDataFacade Facade { get; set; }

        event EventHandler<ProgressChangedEventArgs> ProcessingItemOf;
        event EventHandler<EventArgs> FinishedProcessing;

        FolderTemplate TemplateFolder { get; set; }
        bool DisplayAsYearFolders { get; set; }
        bool IsTreeEnabled { get; set; }
        IBoundProperty<ObservableCollection<string>> ErrorListB { get; set; }

        /// <summary>
        /// isNewlyAdded defaults to true, so a bare Refresh() call behaves as Refresh(true).
        /// </summary>
        void Refresh(bool isNewlyAdded = true);
        void ClearTree();
    }
}
