/*
 * Declares a task that maps an OperationBase to a list of ints.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks
{
  public interface IGetUnselectablesTask
  {
    List<int> Do(OperationBase operationBase);
  }
}
