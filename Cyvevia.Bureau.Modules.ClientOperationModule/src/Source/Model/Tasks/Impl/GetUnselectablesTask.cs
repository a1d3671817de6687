using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks.Impl
{
    /// <summary>
    /// Implementation for selecting unselectables administrators based on the administrator of the operation
    /// </summary>
    public class GetUnselectablesTask : IGetUnselectablesTask
        {
            /// <summary>
            /// Returns the administrator of the operationBase as unselectable. If it has none, a checkpoint uses
            /// its operation and an operation uses the administrator of itself or of its template
            /// </summary>
            /// <param name="operationBase"></param>
            /// <returns></returns>
            public List<int> Do(OperationBase operationBase)
            {
                // A null input gives an empty list; this also ends the recursion when a checkpoint
                // has no operation.
                if (operationBase == null)
                {
                    return new List<int>();
                }

                // An administrator set directly takes precedence over one from the operation or
                // template.
                if (operationBase.Administrator != null)
                {
                    return new List<int>
                    {
                        operationBase.Administrator.Id
                    };
                }

                // is checkpoint?
                if (operationBase is CheckPoint)
                {
                    var checkPointBase = (operationBase as CheckPoint);
                    // A checkpoint without its own administrator uses its operation's result by
                    // recursing once.
                    return Do(checkPointBase.Operation);
                }


                // is operation?
                if (operationBase is Operation)
                {
                    // A non-template operation needs its OperationTemplate set; a null template
                    // throws here.
                    var opBase = (operationBase as Operation);
                    // the administrator of an operation type could be null for operations created after import from old CYVEVIA database 
                    return opBase.IsTemplate ? NullBasedModifier(opBase.Administrator) : NullBasedModifier(opBase.OperationTemplate.Administrator);
                }

                // Any other OperationBase subtype has no unselectable administrator.
                return new List<int>(); 
            }
            /// <summary>
            /// If the administrator's value is set to null it should not make a list because of later
            /// call from co-workerselectiondialog
            /// </summary>
            /// <param name="administrator"></param>
            /// <returns></returns>
            private List<int> NullBasedModifier(Person administrator)
            {
                // Always returns a list, never null, so callers can pass it on without checks.
                return administrator != null
                    ? new List<int>
                    {
                        administrator.Id
                    }
                    : new List<int>();
            }
        }
}
