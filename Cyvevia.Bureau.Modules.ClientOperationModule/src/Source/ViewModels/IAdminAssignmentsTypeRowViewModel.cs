/*
 * Declares an admin list row that wraps one OperationAssignmentType in a bound property and raises
 * RemoveEvent with plain EventArgs.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
{
  public interface IAdminAssignmentsTypeRowViewModel
  {
    #region Properties

    IBoundProperty<OperationAssignmentType> OperationAssignmentTypeObjectB { get; set; }
    event EventHandler<EventArgs> RemoveEvent;
    #endregion
  }
}
