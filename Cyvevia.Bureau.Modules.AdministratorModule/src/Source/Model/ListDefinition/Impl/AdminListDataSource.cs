/*
 * Builds and runs the SQL query behind the administrator list grid. GetData starts a SELECT over
 * AdminListView and lets the custom field builder add the custom field columns. AppendFilters then
 * adds a WHERE clause from the list subtype and the current system filter. The finished text goes
 * to the query facade, and any failure, including an unknown system filter, is logged and turned
 * into a user message and a null result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Threading;

using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.SystemFilter;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl {
    internal class AdminListDataSource : IAdminListDataSource {
        private const string KeyColumnName = "Id";

        private readonly IAppServices appServices;
        private readonly ICustomFieldSqlBuilder customFieldSqlBuilder;
        private readonly IDbQueryFacade queryFacade;
        private readonly ISystemFilterDataProvider systemFilterDataProvider;

        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AdminListDataSource(ISetupConfigurator configurator) {
            queryFacade = configurator.Resolve<IDbQueryFacade>();
            appServices = configurator.Resolve<IAppServices>();
            customFieldSqlBuilder = configurator.Resolve<ICustomFieldSqlBuilder>();
            systemFilterDataProvider = configurator.Resolve<ISystemFilterDataProvider>();
        }

        /// <summary>
        /// Returns the query result, or null when building or running the query throws, so callers
        /// must handle null. Example with ActiveAdministrators and MyOffice for office 5: SELECT
        /// x.* plus the custom field selects, FROM AdminListView AS x, WHERE
        /// (x.IsActiveAdministrator = 'True') AND (x.OfficeFk = 5).
        /// </summary>
        public DataTable GetData(ListViewSubTypeEnum listViewSubTypeEnum) {
            StringBuilder sb = new StringBuilder();
            try {
                IEnumerable<CustomFieldDefinition> allCustomFields = customFieldSqlBuilder.GetAdminDefinitions();

                sb.AppendLine("SELECT x.* ");
                // The builder writes into the same StringBuilder between the select list and FROM,
                // so its output extends the selected columns.
                customFieldSqlBuilder.AppendSelectStatements(sb, allCustomFields);
                sb.AppendLine("FROM AdminListView AS x ");
                AppendFilters(sb, listViewSubTypeEnum);

                return queryFacade.Run(sb.ToString());
            } catch (Exception ex) {
                Log.Debug(ExceptionHelper.GetExceptionInformation(ex, true));
                // The StringBuilder is declared outside the try so that the SQL built so far can
                // still be logged after a failure.
                Log.Debug("SQL query: " + sb);
                // The message box is queued on the UI dispatcher with BeginInvoke, so GetData does
                // not wait for the user and returns null at once.
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => {
                    MessageBox.Show(ResourceBureauData.This_List_Returns_An_Error);
                }));
            }
            return null;
        }

        private void AppendFilters(StringBuilder sb, ListViewSubTypeEnum listViewSubTypeEnum) {
            // A bool formatted into a string gives True or False, so the subtype condition reads
            // x.IsActiveAdministrator = 'True' for ActiveAdministrators and 'False' for every
            // other subtype.
            List<string> filters = new List<string>();

            // IsActiveAdministrator filter
            filters.Add(string.Format("(x.IsActiveAdministrator = '{0}')", (listViewSubTypeEnum == ListViewSubTypeEnum.ActiveAdministrators)));

            // System filter
            switch (appServices.GetCurrentSystemFilter()) {
                // MyOffice and MyCustomers both limit the list to the active administrator's
                // office. If that office id is null, the condition matches no rows.
                case SystemFilterEnum.MyOffice:
                case SystemFilterEnum.MyCustomers:
                    int? officeId = appServices.ActiveAdministratorOfficeId;
                    filters.Add(officeId.HasValue ? string.Format("(x.OfficeFk = {0})", officeId) : "(1 = 0)");
                    // Both office cases jump to the None case so that all collected conditions are
                    // written out as one WHERE clause joined with AND.
                    goto case SystemFilterEnum.None;

                // Limits the list to the offices returned for the active administrator, or for id
                // 0 if none is set. An empty result matches no rows.
                case SystemFilterEnum.MyCompany:
                    // For offices 3 and 7 the joined text is 3,7 and the condition becomes
                    // (x.OfficeFk in (3,7)).
                    string officeIds = string.Join(",", systemFilterDataProvider.GetAdministratorOffices(appServices.ActiveAdministratorId.GetValueOrDefault()));
                    filters.Add(
                        officeIds.Length > 0 ? string.Format("(x.OfficeFk in ({0}))", officeIds) : "(1 = 0)");
                    goto case SystemFilterEnum.None;

                case SystemFilterEnum.None:
                    if (!filters.Any())
                        return;
                    sb.AppendFormat(" WHERE {0}", string.Join(" AND ", filters));
                    sb.AppendLine();
                    break;

                default:
                    // A filter value not handled above throws here, and GetData catches it, shows
                    // the error message and returns null.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
