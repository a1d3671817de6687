/*
 * Picks the view that renders each inner administrator tab from the type of its view model. The
 * constructor builds one DataTemplate per tab view through TemplateFactory and keeps them in
 * readonly fields. SelectTemplate tests the item against six view-model interfaces in a fixed
 * order and returns the matching cached template.
 */
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.Views;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.AgreementTab.Views;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Views;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.Views;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ProgramPathsTab.Views;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ProgramPathsTab.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Selectors.Impl
{
    public class InnerTabSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each template is built once per selector instance in the constructor and then returned
        /// for every matching item, so selection creates no new templates.
        /// </summary>
        private readonly DataTemplate activities;
        private readonly DataTemplate basicInfo;
        private readonly DataTemplate programPaths;
        private readonly DataTemplate communication;
        private readonly DataTemplate agreement;
        private readonly DataTemplate document;

        public InnerTabSelector()
        {
            activities = TemplateFactory.CreateDataTemplate<AdministratorActivitiesTabView>();
            basicInfo = TemplateFactory.CreateDataTemplate<AdministratorBasicInfoTabView>();
            programPaths = TemplateFactory.CreateDataTemplate<AdministratorProgramPathsTabView>();
            communication = TemplateFactory.CreateDataTemplate<AdministratorCommunicationTabView>();
            agreement = TemplateFactory.CreateDataTemplate<AdminAgreementTabView>();
            document = TemplateFactory.CreateDataTemplate<AdminDocumentsTabView>();
        }

        /// <summary>
        /// The tests run top to bottom and the first match wins. An object implementing both the
        /// activities and the basic-info interfaces gets the activities template, so reordering
        /// these lines changes which view such an item gets.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is IAdministratorActivitiesTabVM) return activities;
            if (item is IAdministratorBasicInfoTabVM) return basicInfo;
            if (item is IAdministratorProgramPathsTabVM) return programPaths;
            if (item is IAdminCommunicationTabVM) return communication;
            if (item is IAdminAgreementTabVM) return agreement;
            if (item is IAdminDocumentsTabVM) return document;

            // Reached for any item that matches none of the six interfaces, including a null item,
            // because every `is` test is false for null.
            return null;
        }


       
    }
}
