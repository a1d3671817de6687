/*
 * Picks the cell template for a client column in the communication grid. A cell whose row is a
 * mass-mail CommunicationModel gets MassMailClientTemplate. Every other item falls back to
 * ClientTemplate, including items that are not grid cell data and rows of another type.
 */
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.Selector
{
    public class ClientTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ClientTemplate { get; set; }
        public DataTemplate MassMailClientTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var editValue = item as EditGridCellData;
            if (editValue != null)
            {
                var model = editValue.RowData.Row as CommunicationModel;
                if (model != null)
                {
                    if (model.IsMassMail) return MassMailClientTemplate;
                }
            }

            return ClientTemplate;
        }
    }
}
