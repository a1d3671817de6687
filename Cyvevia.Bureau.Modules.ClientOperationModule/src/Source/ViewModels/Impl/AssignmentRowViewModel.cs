/*
 * Holds the bindable state of one assignment row: the assignment entity, its type id and display
 * name, the administrators offered for selection, and the chosen administrator id. The constructor
 * creates every bound property through the setup configurator, so none of them is null after
 * construction, and callers then fill in their values.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    public class AssignmentRowViewModel : ViewModelBase, IAssignmentRowViewModel
    {
        public AssignmentRowViewModel(ISetupConfigurator configurator)
        {
            AdministratorsB = configurator.Create<ICollection<Person>>();
            AssigmentTypeNameB = configurator.Create<string>();
            SelectedAdminFkB = configurator.Create<int?>();
            AssignmentObjectB = configurator.Create<OperationAssignment>();
            OperationAssignmentTypeFkB = configurator.Create<int>();
        }


        public IBoundProperty<ICollection<Person>> AdministratorsB { get; set; }
        public IBoundProperty<string> AssigmentTypeNameB { get; set; }
        public IBoundProperty<int?> SelectedAdminFkB { get; set; }

        /// <summary>
        /// Property that represents the OperationAssignment
        /// </summary>
        public IBoundProperty<OperationAssignment> AssignmentObjectB { get; set; }

        public IBoundProperty<int> OperationAssignmentTypeFkB { get; set; }
    }
}
