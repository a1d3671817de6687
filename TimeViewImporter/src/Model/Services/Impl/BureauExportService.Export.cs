/*
 * The steps in this part each read one kind of bureau entity and key it by the GUID it has on the
 * time view side. Each step hands the entities to TimeViewImporterReportHelper.ExportEntities,
 * along with a per-GUID export delegate and a GUID-to-name map for the report. An exception
 * outside that per-entity loop is caught in the step and turned into report HTML through
 * HandleException, and the step returns false. Client operations refer by GUID to the clients,
 * operation types and administrators that the other steps export. Only that step writes back to
 * the database: it stores the task GUID time view returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base.Modules.GuidModule.Services.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Integration.Common.Enums;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using TimeViewImporter.Properties;
using TimeViewImporter.Utils;
using Unity;

namespace TimeViewImporter.Model.Services.Impl
{
	/// <summary>
	/// The export steps that send the bureau's entities to time view. Each step tries every entity
	/// of its kind, lists those that fail in its report, and returns false if any failed. Entities
	/// are sent under the GUIDs the bureau keeps for them, so a later run updates them.
	/// </summary>
	public partial class BureauExportService
	{
		/// <summary>
		/// Unlike the other steps, this report starts with a title line.
		/// </summary>
		private bool ExportOffices(out string reportHtml)
		{
			reportHtml = TimeViewImporterReportHelper.GetReportTitle(ResourcesTimeViewImporter.Export_Offices_Title);
			string reportLine = string.Empty;
			try
			{
				var entityGuidService = container.Resolve<EntityGuidService>();
				// ToDictionary throws on two offices with the same GUID, so the whole step fails
				// in the catch before any office is sent.
				var offices = adminDataFacade.GetOffices().ToDictionary(office => entityGuidService.Get(GuidEntity.Office, office.Id));

				// The isExported delegate always answers false, so every office is sent again on
				// each run. reportLine is passed by value as the starting report and also receives
				// the result through out.
				bool result = TimeViewImporterReportHelper.ExportEntities(
					guid => false,
					guid => officeIntegrationFacade.SaveOffice(guid, offices[guid]),
					offices.ToDictionary(x => x.Key, x => x.Value.Name), reportLine, log, out reportLine);

				reportHtml = reportHtml + reportLine;
				return result;
			}
			catch (Exception exp)
			{
				// Because reportLine is the out target, anything ExportEntities appended before
				// throwing is kept in front of the error. Record number 0 marks a failure of the
				// step rather than of one record.
				reportHtml = reportHtml + TimeViewImporterReportHelper.HandleException(reportLine, exp, log, 0);
				return false;
			}
		}

		/// <summary>
		/// Every administrator, active or not, becomes a time view user; UpdateInActiveAdmins then
		/// marks the inactive ones.
		/// </summary>
		private bool ExportAdmins(out string reportHtml)
		{
			return ExportAdministrators(admin => true, (guid, admin) => adminDataFacadeTimeView.SaveAdmin(guid, admin), out reportHtml);
		}

		private bool UpdateInActiveAdmins(out string reportHtml)
		{
			// Only the GUID is sent here: the users already exist from ExportAdmins.
			return ExportAdministrators(admin => !admin.IsActiveAdministrator, (guid, admin) => adminDataFacadeTimeView.SetAdminInactive(guid), out reportHtml);
		}

		/// <summary>
		/// The filter is a Func, not an expression, so it cannot run in the database; every
		/// administrator is loaded and then filtered in memory.
		/// </summary>
		private bool ExportAdministrators(Func<Person, bool> filter, Func<string, Person, BureauIntegrationResultEnum> export, out string reportHtml)
		{
			reportHtml = string.Empty;
			string reportLine = string.Empty;
			try
			{
				List<Person> administrators;
				// The context is closed before the export, so the delegates may use only values
				// already loaded, such as AdministratorFullName.
				using (var dbContext = container.Resolve<IBureauDbContext>())
				{
					administrators = dbContext.Administrators.ToList().Where(filter).ToList();
				}
				// These external Administrator GUIDs are the same ones GetResponsibleGuid gives,
				// so clients and tasks point at the users sent here.
				var admins = administrators.ToDictionary(admin => externalGuidService.FindGuid(ExternalGuidTypeEnum.Administrator, admin.Id));

				bool result = TimeViewImporterReportHelper.ExportEntities(
					guid => false,
					guid => export(guid, admins[guid]),
					admins.ToDictionary(x => x.Key, x => x.Value.AdministratorFullName), reportLine, log, out reportLine);

				reportHtml = reportLine;
				return result;
			}
			catch (Exception exp)
			{
				reportHtml = TimeViewImporterReportHelper.HandleException(reportLine, exp, log, 0);
				return false;
			}
		}

		/// <summary>
		/// Active time-tracked clients become time view customers, with their responsible
		/// administrator, or the logged-in one when they have none.
		/// </summary>
		private bool ExportClients(out string reportHtml)
		{
			reportHtml = string.Empty;
			string reportLine = string.Empty;
			try
			{
				List<Person> timeTrackedClients;
				using (var dbContext = container.Resolve<IBureauDbContext>())
				{
					// This filter is an expression over the DbSet, so it runs in the database.
					timeTrackedClients = dbContext.People.Where(x => x.IsActiveClient && x.IsTimeTracked).ToList();
				}
				var clients = timeTrackedClients.ToDictionary(client => externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, client.Id));

				bool result = TimeViewImporterReportHelper.ExportEntities(
					guid => false,
					guid => clientDataFacadeTimeView.SaveClient(guid, clients[guid], GetResponsibleGuid(clients[guid].ClientResponsibleFk)),
					clients.ToDictionary(x => x.Key, x => x.Value.ClientFullName), reportLine, log, out reportLine);

				reportHtml = reportLine;
				return result;
			}
			catch (Exception exp)
			{
				reportHtml = TimeViewImporterReportHelper.HandleException(reportLine, exp, log, 0);
				return false;
			}
		}

		/// <summary>
		/// Time-tracked operation types become time view task types.
		/// </summary>
		private bool ExportOperationTypes(out string reportHtml)
		{
			reportHtml = string.Empty;
			string reportLine = string.Empty;
			try
			{
				var entityGuidService = container.Resolve<EntityGuidService>();
				List<OperationType> timeTrackedOperationTypes;
				using (var dbContext = container.Resolve<IBureauDbContext>())
				{
					timeTrackedOperationTypes = dbContext.ClientOperationTypes.Where(x => x.IsTimeTracked).ToList();
				}
				var operationTypes = timeTrackedOperationTypes.ToDictionary(type => entityGuidService.Get(GuidEntity.OperationType, type.Id));

				bool result = TimeViewImporterReportHelper.ExportEntities(
					guid => false,
					guid => operationTypeDataFacadeTimeView.AddOperationTypeWithCheck(guid, operationTypes[guid].Name, operationTypes[guid].Description, true),
					operationTypes.ToDictionary(x => x.Key, x => x.Value.Name), reportLine, log, out reportLine);

				reportHtml = reportLine;
				return result;
			}
			catch (Exception exp)
			{
				reportHtml = TimeViewImporterReportHelper.HandleException(reportLine, exp, log, 0);
				return false;
			}
		}

		/// <summary>
		/// Operations of a time-tracked type on active time-tracked clients become time view tasks
		/// spanning their fiscal year. Each operation keeps the GUID of its task.
		/// </summary>
		private bool ExportClientOperations(out string reportHtml)
		{
			reportHtml = string.Empty;
			string reportLine = string.Empty;
			try
			{
				var entityGuidService = container.Resolve<EntityGuidService>();
				// The context stays open through the export, because ExportClientOperation sets
				// GuidIdentifier on these tracked operations and SaveChanges below stores them.
				using (var dbContext = container.Resolve<IBureauDbContext>())
				{
					var operations = dbContext.OperationBases.OfType<Operation>()
						.Where(x => x.Client.IsActiveClient && x.Client.IsTimeTracked && x.OperationType.IsTimeTracked && x.FiscalYear != null)
						.ToList()
						.ToDictionary(operation => string.IsNullOrEmpty(operation.GuidIdentifier) ? Guid.NewGuid().ToString() : operation.GuidIdentifier);

					bool result = TimeViewImporterReportHelper.ExportEntities(
						guid => false,
						guid => ExportClientOperation(operations[guid], entityGuidService),
						operations.ToDictionary(x => x.Key, x => string.Format("{0}, {1}, {2}", x.Value.Client.ClientFullName, x.Value.FiscalYear.ShortPeriodName, x.Value.OperationType.Name)),
						reportLine, log, out reportLine);

					// SaveChanges runs even when some operations failed, so the task GUIDs of
					// those that succeeded are kept.
					dbContext.SaveChanges();
					reportHtml = reportLine;
					return result;
				}
			}
			catch (Exception exp)
			{
				reportHtml = TimeViewImporterReportHelper.HandleException(reportLine, exp, log, 0);
				return false;
			}
		}

		private BureauIntegrationResultEnum ExportClientOperation(Operation operation, EntityGuidService entityGuidService)
		{
			Guid taskGuid;
			// new Guid throws on a string that is not a GUID; ExportEntities catches that per
			// operation and lists the operation as failed. The task runs from the fiscal year's
			// start to end date, and the last argument before taskGuid is the year of the end
			// date.
			var result = clientOperationDataFacadeTimeView.AddClientOperationWithCheck(
				new Guid(externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, operation.ClientFk)),
				new Guid(entityGuidService.Get(GuidEntity.OperationType, operation.OperationTypeFk)),
				new Guid(GetResponsibleGuid(operation.AdministratorFk)),
				operation.OperationType.Name, operation.FiscalYear.StartDate, operation.FiscalYear.EndDate, null, null,
				operation.FiscalYear.EndDate.Year, out taskGuid, TaskStatus.NotStarted, SpecialTypeDesignator.None);
			// GuidIdentifier is overwritten only on Ok, so a failed call leaves the stored value
			// as it was.
			if (result == BureauIntegrationResultEnum.Ok)
			{
				operation.GuidIdentifier = taskGuid.ToString();
			}
			return result;
		}

		/// <summary>
		/// Every time view user gets access to the internal customer's tasks (vacation, extra
		/// leave and the like), which ExportInternalClientOperations has just added.
		/// </summary>
		private bool SetAdminsAclForInternalTasks(out string reportHtml)
		{
			reportHtml = string.Empty;
			try
			{
				string internalCustomerGuid;
				// The returned value of this call is not checked; a customer GUID string that does
				// not parse makes new Guid throw into the catch below.
				officeDataFacadeTimeView.GetTimeViewInternalCustomerGuid(out internalCustomerGuid);
				if (clientOperationDataFacadeTimeView.SetAdminsAclOnClientOperations(new Guid(internalCustomerGuid)) != BureauIntegrationResultEnum.Ok)
				{
					// A non-Ok answer is reported under the internal client operations name rather
					// than a per-task list.
					reportHtml = TimeViewImporterReportHelper.GetGuidNotFoundHtml(ResourcesTimeViewImporter.Export_Internal_Client_Operations);
					return false;
				}
			}
			catch (Exception exp)
			{
				reportHtml = TimeViewImporterReportHelper.HandleException(string.Empty, exp, log, 0);
				return false;
			}
			return true;
		}

		private bool UpdateTasksReportTemplates(out string reportHtml)
		{
			reportHtml = string.Empty;
			try
			{
				// A non-Ok result returns false with an empty report; only an exception adds
				// report text.
				return clientOperationDataFacadeTimeView.UpdateTasksReportTemplates() == BureauIntegrationResultEnum.Ok;
			}
			catch (Exception exp)
			{
				reportHtml = TimeViewImporterReportHelper.HandleException(string.Empty, exp, log, 0);
				return false;
			}
		}

		/// <summary>
		/// The time view GUID of the responsible administrator, or of the logged-in administrator
		/// when there is none.
		/// </summary>
		private string GetResponsibleGuid(int? administratorId)
		{
			return administratorId.HasValue
				? externalGuidService.FindGuid(ExternalGuidTypeEnum.Administrator, administratorId.Value)
				: loggedInAdminGuid;
		}
	}
}
