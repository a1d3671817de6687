/*
 * Declares the contract for one assignment row; every member is a settable IBoundProperty,
 * covering a collection of Person administrators, a type name, a nullable selection, the
 * OperationAssignment itself and an Int32 type key.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
  {
    public interface IAssignmentRowViewModel
    {
        IBoundProperty<ICollection<Person>> AdministratorsB { get; set; }

        IBoundProperty<String> AssigmentTypeNameB { get; set; }

        /// <summary>
        /// Nullable, so a row can hold no selected value.
        /// </summary>
        IBoundProperty<Int32?> SelectedAdminFkB { get; set; }

        IBoundProperty<OperationAssignment> AssignmentObjectB { get; set; }

        IBoundProperty<Int32> OperationAssignmentTypeFkB { get; set; }
    }
}
