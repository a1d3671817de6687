using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.GridLists.Columns
{
    /// <summary>
    /// A column of a bureau list: the data field it shows, its header, the text the column chooser
    /// shows for it and the chooser group it is listed in. ShowInitially marks the columns a new
    /// list view shows; HideAlways the ones never shown (keys).
    /// </summary>
    public class BureauGridColumn
    {
        public BureauGridColumn(string fieldName)
        {
            FieldName = fieldName;
            Header = fieldName;
            ChooserText = fieldName;
            Visible = true;
        }

        public string FieldName { get; private set; }

        public string Header { get; set; }

        public string ChooserText { get; set; }

        public ColumnChooserGroup Group { get; set; }

        public bool Visible { get; set; }

        public bool IsShownInitially { get; private set; }

        public bool IsHiddenAlways { get; private set; }

        /// <summary>Set on the custom-field columns that the column source updater adds.</summary>
        public bool IsCustomField { get; set; }

        /// <summary>A column of the group, added to the group's columns.</summary>
        public static BureauGridColumn Create(ColumnChooserGroup group, string fieldName, string header)
        {
            var column = new BureauGridColumn(fieldName) { Header = header, ChooserText = header, Group = group };
            if (group != null) group.Columns.Add(column);
            return column;
        }

        public BureauGridColumn ShowInitially()
        {
            IsShownInitially = true;
            return this;
        }

        public BureauGridColumn HideAlways()
        {
            IsHiddenAlways = true;
            Visible = false;
            return this;
        }
    }
}
