/*
 * Prepares bureau data for TimeView and pushes it there through a fixed sequence of steps, each
 * returning a success flag and an HTML report fragment. Import resolves one integration proxy,
 * initialises it with the supplied credentials and resolves every TimeView facade against that
 * same proxy, so all steps talk to one server session. Before exporting it adjusts local data: it
 * marks the chosen office as headquartered, clears time tracking on inactive clients and
 * reactivates inactive admins that still have time-tracked work. Steps are chained with &&, so the
 * first failure skips every later step, and TurnTimeViewOn writes the TimeView settings only when
 * all steps succeed. The year types and admin identifier held in fields are set by Import and read
 * by later steps, so Import must run first.
 */
using log4net;
using log4net.Repository.Hierarchy;
using Cyvevia.Base.Enums;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Helpers;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Microsoft.Practices.ObjectBuilder2;
using Unity;
using Unity.Resolution;
using System;
using System.Collections.Generic;
using System.Linq;
using TimeViewImporter.Model.Entities;
using TimeViewImporter.Model.Entities.Impl;
using TimeViewImporter.Properties;
using TimeViewImporter.Utils;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using ILog=log4net.ILog;

namespace TimeViewImporter.Model.Services.Impl
{
	public partial class BureauExportService : IBureauExportService, IExportService
	{
		private readonly IUnityContainer container;
		private readonly ISettingDbFacade settingDbFacade;
		private readonly IAdminDataFacade adminDataFacade;
		/// <summary>
		/// These facades are assigned only in Import, each built on the proxy created there, so
		/// they stay null until Import has run.
		/// </summary>
		private ITimeViewOfficeIntegrationFacade officeDataFacadeTimeView;
		private ITimeViewAdminIntegrationFacade adminDataFacadeTimeView;
		private ITimeViewClientIntegrationFacade clientDataFacadeTimeView;
		private ITimeViewStartupValuesIntegrationFacade startupValuesIntegrationFacade;
		private ITimeViewOperationTypeIntegrationFacade operationTypeDataFacadeTimeView;
		private ITimeViewClientOperationIntegrationFacade clientOperationDataFacadeTimeView;
		private ITimeViewOfficeIntegrationFacade officeIntegrationFacade;
		/// <summary>
		/// Obtained from a localization factory in the constructor; Import gives it the operation
		/// type and client operation facades before ExportInternalClientOperations calls it.
		/// </summary>
		private readonly IInternalOperationBase internalOperationBase;
		private readonly IExternalGuidService externalGuidService;
		private readonly ILog log = LogManager.GetLogger(typeof (Logger));

		/// <summary>
		/// Set from the import parameters in Import; passed to AddInternalOperations and stored by
		/// Id in TurnTimeViewOn.
		/// </summary>
		private FiscalYearType vacationYearType;
		private FiscalYearType extraLeaveYearType;
		/// <summary>
		/// External identifier of the administrator running the import, looked up in Import and
		/// passed to calls that create or update TimeView data.
		/// </summary>
		private string loggedInAdminGuid;

		/// <summary>
		/// Each entry holds a group identifier string, a group name and a description.
		/// ExportAccessGroups parses the first item as a Guid, and a TimeView access group with
		/// that identification gets the name and description. Entries with no matching group are
		/// skipped.
		/// </summary>
		private readonly List<Tuple<string, string, string>> accessGroupsUpdateData =
			new List<Tuple<string, string, string>>() {
				new Tuple<string, string, string>("CC78B56E-C48C-42AA-945E-33563EE9482A", ResourcesBureauBase.Auth_Administrate_BureauTIme, ResourcesBureauBase.Auth_Administrate_BureauTIme),
				new Tuple<string, string, string>("cf2b9f62-3f85-4286-b692-2d6e729b260d", ResourcesBureauBase.Auth_Create_Invoices, ResourcesBureauBase.Auth_Create_Invoices),
				new Tuple<string, string, string>("24ed493e-3ce7-4e94-85b8-980d53ddaa42", ResourcesBureauBase.Auth_Send_Invoices, ResourcesBureauBase.Auth_Send_Invoices),
				new Tuple<string, string, string>("6fd9de62-a42c-4763-8879-914f4fead043", ResourcesBureauBase.Auth_Approve_Invoices, ResourcesBureauBase.Auth_Approve_Invoices),
				new Tuple<string, string, string>("7fd6a66c-d8c4-45d0-8f30-59d3952f5a41", ResourcesBureauBase.Auth_Approve_Timeregistrations, ResourcesBureauBase.Auth_Approve_Timeregistrations),
				new Tuple<string, string, string>("f1d59297-f5a1-4841-82fc-de1546902236", ResourcesBureauBase.Auth_Administrate_Users_HR, ResourcesBureauBase.Auth_Administrate_Users_HR_Description)
			};

		/// <summary>
		/// Only the injected container is stored; TimeView facades are resolved later in Import
		/// because they need the proxy and its credentials.
		/// </summary>
		public BureauExportService(
			IUnityContainer container)
		{
			this.container = container;
			// This facade comes from the static data container rather than the injected one.
			settingDbFacade = Cyvevia.Bureau.Data.UnityForData.Mgr.Resolve<ISettingDbFacade>();
			adminDataFacade = container.Resolve<IAdminDataFacade>();
			internalOperationBase = container.Resolve<IInternalOperationLocalizationFactory>().GetInternalHelperClass();
			externalGuidService = container.Resolve<IExternalGuidService>();
		}

		/// <summary>
		/// Flag used to determine if time view should set first invoice number
		/// Should only be set to true by feature toggle
		/// </summary>
		public static bool PerformSetFirstInvoiceNumber { get; set; }

		/// <summary>
		/// The parameter is cast to BureauDataParam, so any other IDataParam throws
		/// InvalidCastException here. The report is built by concatenating each step's fragment in
		/// order; a step skipped after a failure leaves reportLine empty, so it adds nothing.
		/// </summary>
		public bool Import(IDataParam param, out string reportHtml)
		{
			var exportParam = (BureauDataParam)param;
			string servername = exportParam.Servername;
			string username = exportParam.Username;
			string password = exportParam.Password;
			Office selectedOffice = exportParam.SelectedOffice;
			int invoiceNumber = exportParam.InvoiceNumber;
			int operationSynchTimeLimit = exportParam.OperationSynchTimeLimit;
			vacationYearType = exportParam.VacationYearType;
			extraLeaveYearType = exportParam.ExtraLeaveYearType;
			loggedInAdminGuid = externalGuidService.FindGuid(ExternalGuidTypeEnum.Administrator, exportParam.LoggedinAdminId);
			string reportLine;
			reportHtml = null;

			// first init integration proxy class from TimeView
			ITimeViewIntegrationProxy timeViewIntegrationProxy =
				container.Resolve<ITimeViewIntegrationProxy>();
			// The proxy must be initialised before the facades below are resolved with it, because
			// they receive this exact instance through the parameter override.
			timeViewIntegrationProxy.InitServiceClientForAdminAndServer(username, password, servername);

			// and then init integration facade
			officeDataFacadeTimeView = container.Resolve<ITimeViewOfficeIntegrationFacade>(
				new ParameterOverride("container", container),
				new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
			adminDataFacadeTimeView = container.Resolve<ITimeViewAdminIntegrationFacade>(
				new ParameterOverride("container", container),
				new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
			clientDataFacadeTimeView = container.Resolve<ITimeViewClientIntegrationFacade>(
				new ParameterOverride("container", container),
				new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
			startupValuesIntegrationFacade = container.Resolve<ITimeViewStartupValuesIntegrationFacade>(
				new ParameterOverride("container", container),
				new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
			operationTypeDataFacadeTimeView = container.Resolve<ITimeViewOperationTypeIntegrationFacade>(
				new ParameterOverride("container", container),
				new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
			clientOperationDataFacadeTimeView = container.Resolve<ITimeViewClientOperationIntegrationFacade>(
				new ParameterOverride("container", container),
				new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
			officeIntegrationFacade = container.Resolve<ITimeViewOfficeIntegrationFacade>(
				new ParameterOverride("container", container),
				new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));

            // AddInternalOperations works through internalOperationBase, so these facades must be
            // set before ExportInternalClientOperations runs.
            internalOperationBase.OperationTypeDataFacadeTimeView = operationTypeDataFacadeTimeView;
            internalOperationBase.ClientOperationDataFacadeTimeView = clientOperationDataFacadeTimeView;

            // Set headquarted office
            Office bureauOffice = adminDataFacade.GetOfficeById( selectedOffice.Id);
            // The flag is set on the selected office and cleared on every other headquartered
            // office before one Save, so at most one office is headquartered afterwards.
            // UpdateOfficeHeadQuater later reads this office back through
            // GetIsHeadquarteredOffice.
            bureauOffice.IsHeadquartered = true;

            // Set other office except bureau office to false
            (from office in adminDataFacade.GetOffices()
                where !(office.Id == bureauOffice.Id) && office.IsHeadquartered
                select office).ForEach(x => x.IsHeadquartered = false);

            ((IBaseModuleFacade)adminDataFacade).Save();

            // Stored with a null first argument, the same form used for the TimeView settings in
            // TurnTimeViewOn.
            settingDbFacade.Set(null, SettingKeys.TimeViewOperationSynchTimeLimit, operationSynchTimeLimit.ToString());

            // Runs before any export step and does not take part in the result, so its changes are
            // saved even if a later step fails.
            SetTimeTrackedAsFalseOnInactiveClients();

            // From here on each step runs only if every earlier one succeeded. For example, if
            // ExportAccessGroups returns false, the admin, client, operation and template steps
            // are not called and the result stays false.
            bool reuslt = ExportOffices(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && ExportAccessGroups(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && SetInactiveAdminConnectedToTimeRegClientOrOperationAsActive(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && ExportAdmins(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && UpdateInActiveAdmins(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && UpdateOfficeHeadQuater(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && ExportClients(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && ExportOperationTypes(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && ExportClientOperations(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && ExportInternalClientOperations(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && SetAdminsAclForInternalTasks(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            // The invoice number step runs only when the static toggle is on; when it is off, the
            // overall result does not depend on it.
            if (PerformSetFirstInvoiceNumber)
            {
                reuslt = reuslt && SetFirstInvoiceNumber(invoiceNumber, out reportLine);
                reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            }
            UIHelper.AllowUIToUpdate();

            reuslt = reuslt && UpdateTasksReportTemplates(out reportLine);
            reportHtml = reportHtml + reportLine; reportLine = string.Empty;
            UIHelper.AllowUIToUpdate();

            // switch server to time view
            if (reuslt)
            {
                // Settings that mark TimeView as in use are written only after a fully successful
                // run.
                TurnTimeViewOn(servername);
            }

            return reuslt;
        }

        /// <summary>
        /// When system was first installed all admins was set acitve. And if the admin was linked to timetracked
        /// client or operation that has not been changed if admin was set to be inactive. This will make admin active
        /// if for instance the job of exporting time registrations with inactive admins
        /// </summary>
        private bool SetInactiveAdminConnectedToTimeRegClientOrOperationAsActive(out string reportHtml)
        {
            reportHtml = string.Empty;
            // A separate context is resolved and disposed here, so these changes are committed by
            // its own SaveChanges and not by the admin facade's Save.
            using (var dbContext = container.Resolve<IBureauDbContext>())
            {
                int changedCount = 0;
                var inactiveAdmins = dbContext.People.Where(x => x.IsAdministrator && x.IsActiveAdministrator == false).ToList();
                foreach (var admin in inactiveAdmins)
                {
                    bool hasAnyTimeTrackedClients = dbContext.GetTimeTrackedClients(admin).Any();
                    bool hasAnyTimeTrackedOperations = dbContext.GetTimeTrackedOperations(admin).Any();
                    if (hasAnyTimeTrackedClients || hasAnyTimeTrackedOperations)
                    {
                        // The heading is logged once, just before the first admin that is changed;
                        // if no admin qualifies, nothing is logged.
                        if (changedCount == 0)
                        {
                            log.Debug(
                                ResourcesTimeViewImporter.Export_Report_Changed_Inactive_Admins_Connected_To_Timetracked_Clients_Or_Operations_As_Active);
                        }
                        admin.IsActiveAdministrator = true;
                        log.Debug(string.Format("{0}<br>", admin.AdministratorFullName));
                        changedCount++;
                    }
                }
                dbContext.SaveChanges();
            }

            return true;
        }

        /// <summary>
        /// Inactive clients cannot have flag time tracked set to true. Since this was 
        /// not prohibited in old bureau. So if such clients are found they must be 
        /// reverted back to under TimeView rules, to make import not crash.
        /// </summary>
        private void SetTimeTrackedAsFalseOnInactiveClients()
        {
            using (var dbContext = container.Resolve<IBureauDbContext>())
            {
                List<Person> inactiveClients =
                    dbContext.People.Where(x => x.IsActiveClient == false && x.IsTimeTracked).ToList();
                if (inactiveClients.Any())
                {
                    log.Debug(
                        ResourcesTimeViewImporter.Export_Report_Changed_Inactive_Clients_With_Timetracked);
                }
                foreach (Person client in inactiveClients)
                {
                    client.IsTimeTracked = false;
                    log.Debug(string.Format("{0} - {1}", client.Ssn, client.ClientFullName));
                }
                dbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Records the server name, and both year types by their Id, so later runs know which
        /// TimeView server and periods to use.
        /// </summary>
        private void TurnTimeViewOn(string timeViewServerName)
		{
			settingDbFacade.Set(null, SettingKeys.IsTimeViewBeingUsed, true.ToString());
			settingDbFacade.Set(null, SettingKeys.TimeViewServerName, timeViewServerName);
			settingDbFacade.Set(null, SettingKeys.TimeViewVacationPeriod, vacationYearType.Id.ToString());
			settingDbFacade.Set(null, SettingKeys.TimeViewExtraLeavePeriod,	extraLeaveYearType.Id.ToString());
		}

		/// <summary>
		/// Adds internal operations to the TimeView internal customer for the previous, current and
		/// next calendar year; with current year N the calls use N-1, N and N+1. Each later year is
		/// tried only if the earlier one succeeded. The collected lines are added to the title only
		/// on failure, and an exception replaces the whole report with the handler's output.
		/// </summary>
		private bool ExportInternalClientOperations(
			out string reportHtml)
		{
			int recNo = 0;
			bool result = true;
			reportHtml = TimeViewImporterReportHelper.GetReportTitle(ResourcesTimeViewImporter.Export_Internal_Client_Operations);
			string reportLine = string.Empty;

			try
			{
				// get GUID for internal customer
				string internalCustomerGuid;
				officeDataFacadeTimeView.GetTimeViewInternalCustomerGuid(out internalCustomerGuid);

				int curYear = DateTime.Today.Year;
				result = AddInternalOperationsToInternalCustomer(ref reportLine, internalCustomerGuid, curYear - 1);
				if (result)
				{
					result = AddInternalOperationsToInternalCustomer(ref reportLine, internalCustomerGuid, curYear);
				}
				if (result)
				{
					AddInternalOperationsToInternalCustomer(ref reportLine, internalCustomerGuid, curYear + 1);
				}

				if (!result)
				{
					reportHtml = reportHtml + reportLine;
				}
			}
			catch (Exception exp)
			{
				reportHtml = TimeViewImporterReportHelper.HandleException(reportLine, exp, log, recNo);
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Passes the year types and admin identifier stored by Import, so it needs Import to have
		/// set them first.
		/// </summary>
		private bool AddInternalOperationsToInternalCustomer(ref string reportHtml, string internalCustomerGuid, int calendarYear)
		{
			return internalOperationBase.AddInternalOperations(ref reportHtml, internalCustomerGuid,
				calendarYear, vacationYearType, extraLeaveYearType, loggedInAdminGuid);
		}

		/// <summary>
		/// Builds a map from the headquartered office's entity guid to its name, then passes it to
		/// ExportEntities. Its first delegate returns false for every key, and its second updates
		/// the TimeView internal customer with the office. When no office is headquartered, the map
		/// stays empty.
		/// </summary>
		private bool	UpdateOfficeHeadQuater(out string reportHtml)
		{
			reportHtml = TimeViewImporterReportHelper.GetReportTitle(ResourcesTimeViewImporter.Export_Offices_Title);
			string reportLine = string.Empty;
			var internalCustomers = new Dictionary<string, string>();
			Office headQuaterOffice;

			try
			{
				// A new admin facade is resolved here instead of using the field, so the
				// headquarters flag is read as saved by Import.
				var adminDataFacade = container.Resolve<IAdminDataFacade>();
				var entityGuidService = container.Resolve<Cyvevia.Bureau.Base.Modules.GuidModule.Services.Impl.EntityGuidService>();

				// get internal customer
				headQuaterOffice = adminDataFacade.GetIsHeadquarteredOffice();
				if (headQuaterOffice != null)
				{
					string guidForOffice = entityGuidService.Get(GuidEntity.Office, headQuaterOffice.Id);
					internalCustomers.Add(guidForOffice, headQuaterOffice.Name);
				}
			}
			catch (Exception exp)
			{
				// An exception while reading the office or its guid stops the step before anything
				// is sent to TimeView.
				reportHtml = reportHtml + TimeViewImporterReportHelper.HandleException(reportLine, exp, log, 0);
				// the specific office can not be saved
				return false;
			}

			// update internal customer 
			bool callSuccessful = TimeViewImporterReportHelper.ExportEntities(
				guid => false,
				guid => officeDataFacadeTimeView.UpdateInternalCustomer(guid, headQuaterOffice, loggedInAdminGuid),
				internalCustomers, reportLine, log, out reportLine);

			reportHtml = reportHtml + reportLine;
			return callSuccessful; // return true if office exported without error; false otherwise
		}

		/// <summary>
		/// If fetching groups fails or yields null, nothing is changed and an empty report is
		/// returned, which counts as success. Otherwise all ACCESS groups are marked as system
		/// types and saved, then the groups listed in accessGroupsUpdateData are renamed and saved
		/// in a second call.
		/// </summary>
		private bool ExportAccessGroups(
			out string reportHtml)
		{
			string reportLine = string.Empty;
			try
			{
				// get all time view access groups
			    List<TimeViewGroup> timeViewGroups;
			    BureauIntegrationResultEnum result = adminDataFacadeTimeView.GetGroups(out timeViewGroups);
			    IEnumerable<TimeViewGroup> filteredGroups;
			    List<TimeViewGroup> unexportedGroups;

                // if we did not fetch anything let the original groups remain. (cause we can not update null object)
			    if (result == BureauIntegrationResultEnum.Ok && timeViewGroups != null)
			    {
			        // include all groups from access that we will update
			        filteredGroups = timeViewGroups.Where(g => g.GroupType == ResourcesTimeViewGroupTypeEnum.ACCESS);
                    List<TimeViewGroup> timeViewGroupsModified = filteredGroups.ToList();

                    // When TimeView has no ACCESS groups, a not-found line naming the ACCESS type
                    // is added. That makes the step return false, although the rename pass still
                    // runs over an empty list.
                    if (timeViewGroupsModified.Any())
			        {
			            foreach (var timeViewGroup in timeViewGroupsModified)
			                timeViewGroup.IsSystemType = true; // mark all of them to be system types

			            result = adminDataFacadeTimeView.SaveGroups(timeViewGroupsModified, out unexportedGroups);

			            if (result != BureauIntegrationResultEnum.Ok)
			            {
			                // add report for all groups that where not exported
			                foreach (TimeViewGroup group in unexportedGroups)
			                    reportLine = reportLine + TimeViewImporterReportHelper.GetGuidNotFoundHtml(group.GroupName);
			            }
			        }
			        else
			            reportLine = reportLine + TimeViewImporterReportHelper.GetGuidNotFoundHtml(ResourcesTimeViewGroupTypeEnum.ACCESS.ToString());

                    var groupToUpdate = new List<TimeViewGroup>();
                    foreach (var update in accessGroupsUpdateData)
                    {
                        // new Guid throws on a malformed identifier string; the catch below turns
                        // that into a failed step.
                        var group = timeViewGroupsModified.FirstOrDefault(g => g.Identification == new Guid(update.Item1));
                        if (group == null) continue;
                        group.GroupName = update.Item2;
                        group.Description = update.Item3;
                        groupToUpdate.Add(group);
                    }

                    // This save runs even when no group matched, in which case the list is empty.
                    result = adminDataFacadeTimeView.SaveGroups(groupToUpdate, out unexportedGroups);
                    if (result != BureauIntegrationResultEnum.Ok)
                    {
                        foreach (TimeViewGroup group in unexportedGroups)
                            reportLine = reportLine + TimeViewImporterReportHelper.GetGuidNotFoundHtml(group.GroupName);
                    }
                }
			}
			catch (Exception exp)
			{
				reportHtml = TimeViewImporterReportHelper.HandleException(reportLine, exp, log, 0);
				return false;
			}

			reportHtml = reportLine;
			// Success means no line was reported. Any group that failed to save, or a missing
			// ACCESS type, makes the step fail.
			return reportLine == string.Empty;  // return true if exported without error; false otherwise
		}

		/// <summary>
		/// Only an Error result fails this step; any other result from the facade counts as
		/// success.
		/// </summary>
		private bool		SetFirstInvoiceNumber(int invioceNumber, out string reportHtml)
		{
			reportHtml = string.Empty;

			// set first invoice number in timeview - this call must only be performed once
			BureauIntegrationResultEnum result = startupValuesIntegrationFacade.SetFirstInvoiceNumber(invioceNumber);

			if (result == BureauIntegrationResultEnum.Error)
			{
				reportHtml = string.Format("Error while setting first invoice number");
				// the first invoice number can not be set
				return false;
			}

			return true;  // return true if first invoice number set without error; false otherwise
		}
	}
}
