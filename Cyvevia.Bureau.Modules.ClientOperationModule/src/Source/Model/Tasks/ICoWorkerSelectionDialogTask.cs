/*
 * Declares two dialog overloads, each returning a bool and an out list of administrator ints. The
 * second also takes the ints that cannot be selected.
 */
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks
{
  public interface ICoWorkerSelectionDialogTask
  {
    bool Do(List<int> selectedAdministrators, out List<int> addedAdministrators, string headerText);
    bool Do(List<int> unSelectableAdministrators,
      List<int> selectedAdministrators, out List<int> newSelectedAdministrators, string headerText);
  }
}
