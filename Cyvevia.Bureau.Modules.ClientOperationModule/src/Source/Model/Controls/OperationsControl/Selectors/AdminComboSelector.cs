/*
 * Chooses the cell template for an operations row from the type of the row's OperationObjectB
 * value. An Operation gets the admin template control, while a CheckPoint gets
 * CheckPointAdminComboView. The templates are built once in the constructor and reused for every
 * row.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Selectors
{
    public class AdminComboSelector : DataTemplateSelector
    {
        private readonly DataTemplate adminCombo;
        private readonly DataTemplate adminTemplateControl;
        private readonly DataTemplate nullableAdminCombo;

        public AdminComboSelector()
        {
            adminCombo = TemplateFactory.CreateDataTemplate<OperationAdminComboView>();
            adminTemplateControl = TemplateFactory.CreateDataTemplate<OperationAdminTemplateControlView>();
            nullableAdminCombo = TemplateFactory.CreateDataTemplate<CheckPointAdminComboView>();
        }

        /// <summary>
        /// Returns null for a null item, an item that is not an IOperationRowVM, or a row whose
        /// value is neither an Operation nor a CheckPoint, including a null value. For example, an
        /// empty row with no object gets no template here.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item != null)
            {
                if (item is IOperationRowVM row)
                {
                    if (row.OperationObjectB.Value is Operation)
                    {
                        return adminTemplateControl;
                    }

                    if (row.OperationObjectB.Value is CheckPoint)
                    {
                        return nullableAdminCombo;
                    }
                }
            }

            return null;
        }
    }
}
