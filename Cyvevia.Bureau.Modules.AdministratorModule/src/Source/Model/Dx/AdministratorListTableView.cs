/*
 * Table view for the administrator list, made only through the Create factory. It reports the key
 * column name taken from the list constants to the shared table view base.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Dx
{
    /// <summary>The table view of the administrator list; rows are identified by the Id column.</summary>
    public class AdministratorListTableView : NjTableViewBase
    {
        public const string KeyColumnName = Setup.Constants.AdministratorList.KeyColumnName;

        private AdministratorListTableView(ObservableCollection<BureauGridColumn> columnsSource)
            : base(columnsSource)
        {
        }

        public static AdministratorListTableView Create(ObservableCollection<BureauGridColumn> columnsSource)
        {
            return new AdministratorListTableView(columnsSource);
        }

        /// <summary>
        /// Always returns the constant, whatever columns were passed to Create.
        /// </summary>
        public override string GetKeyColumnName()
        {
            return KeyColumnName;
        }
    }
}
