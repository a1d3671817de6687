/*
 * Chooses the template for the is-active column of an operations row. A CheckPoint row gets the
 * editable CheckPointIsActiveControlView, and an Operation row gets the placeholder view. Both
 * templates are created once in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Selectors
{
    public class CheckPointIsActiveButtonSelector : DataTemplateSelector
    {
        private readonly DataTemplate checkPointIsActiveEditButtonView;
        private readonly DataTemplate checkPointIsActiveButtonPlaceholderView;

        public CheckPointIsActiveButtonSelector()
        {
            checkPointIsActiveEditButtonView = TemplateFactory.CreateDataTemplate<CheckPointIsActiveControlView>();
            checkPointIsActiveButtonPlaceholderView =
                TemplateFactory.CreateDataTemplate<CheckPointIsActiveButtonPlaceholderView>();
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item != null)
            {
                if (item is IOperationRowVM row)
                {
                    // The value is read once and then tested against each case in turn.
                    var operationObject = row.OperationObjectB.Value;
                    if (operationObject is CheckPoint)
                    {
                        return checkPointIsActiveEditButtonView;
                    }

                    // A row with no object also gets the placeholder, so only items that are not
                    // rows, or values of some other type, fall through to null.
                    if (operationObject is Operation || operationObject == null)
                    {
                        return checkPointIsActiveButtonPlaceholderView;
                    }
                }
            }

            return null;
        }
    }
}
