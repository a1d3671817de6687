namespace Cyvevia.Bureau.Base.Services.GridLists.Columns
{
    public static class ColumnFactory
    {
        /// <summary>A column of the field that belongs to no chooser group (e.g. the key column).</summary>
        public static BureauGridColumn Create(string fieldName)
        {
            return new BureauGridColumn(fieldName);
        }
    }
}
