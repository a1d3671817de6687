/*
 * View model for an administrator's documents tab. It hosts a folder tree and a document manager
 * for the current subject and keeps the split between them as two persisted column widths. The
 * constructor sets up a setting watcher that stores the widths as "column1;column2" and restores
 * them from the saved value. When the subject changes to one with a positive Id, OnSubjectChanged
 * resolves fresh tree and manager view models, points both at that client and refreshes them.
 * Selecting a tree node then retargets the manager to that node and folder path.
 */
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.TreeView.Model;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Data.ListViewSettingWatcher;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using System;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Impl
{
    public class AdminDocumentsTabVM : InnerTabTabBaseVM, IAdminDocumentsTabVM
    {
        private readonly ISetupConfigurator configurator;
        private IAppServices appServices;

        private readonly IDocumentDataFacade documentFacade;
        private IDocumentFolderFacade documentFolderFacade;
        private IListViewSettingWatcher columnsWidthWatcher;

        public AdminDocumentsTabVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;

            DocumentManagerVMB = configurator.Create<IDocumentManagerVM>();
            DocumentFolderTreeViewVMB = configurator.Create<IDocumentFolderTreeViewVM>();
            documentFacade = configurator.Resolve<IDocumentDataFacade>();
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
            Column1WidthB = configurator.Create<double>();
            Column2WidthB = configurator.Create<double>();

            columnsWidthWatcher = configurator.Resolve<IListViewSettingWatcher>();

            // Registers the setting key and list type with a callback that renders the current
            // widths, so widths 1 and 3 are stored as "1;3".
            columnsWidthWatcher.Init
                (
                    ListViewSettingKeys.LastUsedDocumentTableColumnsWidth, 
                    ListViewTypeEnum.Documents, 
                    () =>
                    {
                        var column1 = Column1WidthB.Value;
                        var column2 = Column2WidthB.Value;
                        return column1.ToString() + ';' + column2.ToString();
                    },
                    1000,
                    true
                );

            // A missing saved value becomes an empty string, which splits into a single element
            // and so fails the length check below.
            var values = (columnsWidthWatcher.SavedValue ?? string.Empty).Split(';');
            double column1Width, column2Width;
            // Any value that is not exactly two parseable numbers, such as "250" alone or "a;3",
            // falls back to widths 1 and 3.
            if (values.Length != 2 || !double.TryParse(values[0], out column1Width) || !double.TryParse(values[1], out column2Width))
            {
                column1Width = 1.0;
                column2Width = 3.0;
            }

            Column1WidthB.Value = column1Width;
            Column2WidthB.Value = column2Width;

            // Only changes to the first width trigger a save, but the callback reads both widths
            // at that moment, so the second is stored with whatever value it then has.
            Column1WidthB.PropertyChanged += (obj, e) =>
            {
                columnsWidthWatcher.SaveValue();
            };
        }

        #region Bindable props
        public IBoundProperty<IDocumentManagerVM> DocumentManagerVMB { get; set; }

        public IBoundProperty<IDocumentFolderTreeViewVM> DocumentFolderTreeViewVMB { get; set; }

        public IBoundProperty<double> Column1WidthB { get; set; }

        public IBoundProperty<double> Column2WidthB { get; set; }

        #endregion Bindable props

        protected override void OnSubjectChanged()
        {
            try
            {
                base.OnSubjectChanged();

                // The base handling always runs, but a missing subject or a non-positive Id leaves
                // the previous tree and manager in place.
                if (Subject == null || Subject.Id <= 0)
                    return;

                // A fresh tree view model is resolved for every subject, and the selection handler
                // is attached to that new instance.
                DocumentFolderTreeViewVMB.Value = configurator.Resolve<IDocumentFolderTreeViewVM>();
                DocumentFolderTreeViewVMB.Value.TreeViewNodeIsSelectedChanged += DocumentFolderTreeViewVM_TreeViewNodeIsSelectedChanged;
                DocumentFolderTreeViewVMB.Value.UniqueClientIdentifierB.Value = Subject.Id.ToString();
                DocumentFolderTreeViewVMB.Value.IsButtonsVisibleB.Value = false;
                DocumentFolderTreeViewVMB.Value.ShowManageFolderTemplateB.Value = Visibility.Collapsed;
                DocumentFolderTreeViewVMB.Value.ShowPreviewB.Value = true;

                DocumentManagerVMB.Value = configurator.Resolve<IDocumentManagerVM>();
                DocumentManagerVMB.Value.ListViewType = ListViewTypeEnum.Documents;
                DocumentManagerVMB.Value.UniqueClientIdentifierB.Value = Subject.Id.ToString();
                DocumentManagerVMB.Value.ShowPreviewB.Value = true;
                DocumentManagerVMB.Value.IsAuthorizedToAdministrateDocumentsB.Value = true;
                documentFolderFacade.GetClientRootNode(Subject.Id.ToString());
                // The manager starts on the client's parent document node until a tree node is
                // selected; both view models are refreshed only after all their properties are
                // set.
                DocumentManagerVMB.Value.DocumentNodeObjectB.Value = documentFacade.GetParentDocumentNodeForClient(Subject.Id);
                DocumentFolderTreeViewVMB.Value.Refresh();
                DocumentManagerVMB.Value.Refresh();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void DocumentFolderTreeViewVM_TreeViewNodeIsSelectedChanged(object sender, TreeViewIsSelectedEventArg e)
        {
            // Node and folder path are both set before Refresh so the manager reloads with the
            // selected folder.
            DocumentManagerVMB.Value.DocumentNodeObjectB.Value = e.DocumentNodeObj;
            DocumentManagerVMB.Value.FolderNodePathB.Value = e.FolderPath;
            DocumentManagerVMB.Value.Refresh();
        }
    }
}
