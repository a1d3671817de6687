/*
 * Builds the column chooser's tree: each group holds its own columns and its sub-groups in
 * observable collections that a bound view can follow.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;

namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl
{
    /// <summary>
    /// A named group of the column chooser: its columns and its sub-groups.
    /// </summary>
    public class ColumnChooserGroup
    {
        public ColumnChooserGroup(string name)
        {
            Name = name;
            // Both collections are created here with private setters, so they are never null;
            // BureauGridColumn.Create relies on this when it adds to Columns.
            Children = new ObservableCollection<ColumnChooserGroup>();
            Columns = new ObservableCollection<BureauGridColumn>();
        }

        public string Name { get; set; }

        public ObservableCollection<ColumnChooserGroup> Children { get; private set; }

        public ObservableCollection<BureauGridColumn> Columns { get; private set; }
    }
}
