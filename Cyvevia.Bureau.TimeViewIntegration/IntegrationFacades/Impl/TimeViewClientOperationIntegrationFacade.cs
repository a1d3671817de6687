/*
 * Keeps bureau client operations in step with TimeView tasks: it finds or creates the task for a
 * client, task type and calendar year, grants Write access on tasks, and rewrites one report
 * definition per task type that has tasks. Each method fetches what it needs first and returns
 * that result at the first failed fetch; every service answer passes through ToResult, so a
 * failure is logged and becomes Error. The batch methods try every item even after one fails and
 * report Error if any did.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    /// <summary>
    /// Client operations are TimeView tasks: one per client, task type and year.
    /// </summary>
    public class TimeViewClientOperationIntegrationFacade : TimeViewIntegrationFacadeBase, ITimeViewClientOperationIntegrationFacade
    {
        public TimeViewClientOperationIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
        }

        /// <summary>
        /// TimeView tasks carry no deadline or budget, so those two are not sent.
        /// </summary>
        public BureauIntegrationResultEnum AddClientOperationWithCheck(Guid clientGuid, Guid operationTypeGuid, Guid responsibleGuid, string name,
            DateTime startDate, DateTime endDate, DateTime? deadline, double? budgetHours, int calendarYear, out Guid taskGuid,
            TaskStatus status, SpecialTypeDesignator specialType)
        {
            // taskGuid stays Guid.Empty on every path that ends in Error, so callers can rely on
            // it only when the result is Ok.
            taskGuid = Guid.Empty;
            List<TimeViewTask> tasks;
            var result = ToResult(ServiceClient.GetTasksOnCustomerByTaskType(clientGuid, operationTypeGuid, false, out tasks), "GetTasksOnCustomerByTaskType");
            if (result != BureauIntegrationResultEnum.Ok)
            {
                return result;
            }

            // The first fetched task whose Year equals calendarYear is reused and nothing is
            // saved: with tasks for 2022 and 2023 and calendarYear 2023, the 2023 task's
            // Identification comes back with Ok, and name, dates, responsible, status and special
            // type are neither compared nor sent.
            var existingTask = tasks.FirstOrDefault(x => x.Year == calendarYear);
            if (existingTask != null)
            {
                taskGuid = existingTask.Identification;
                return BureauIntegrationResultEnum.Ok;
            }

            // The new task's GUID is made here, before saving, and copied to taskGuid only when
            // SaveTask succeeds.
            var task = new TimeViewTask
            {
                Identification = Guid.NewGuid(),
                CustomerId = clientGuid,
                TaskTypeId = operationTypeGuid,
                ResponsibleUserId = responsibleGuid,
                Name = name,
                StartDate = startDate,
                EndDate = endDate,
                Year = calendarYear,
                Status = status,
                SpecialType = specialType
            };
            result = ToResult(ServiceClient.SaveTask(task), "SaveTask");
            if (result == BureauIntegrationResultEnum.Ok)
            {
                taskGuid = task.Identification;
            }
            return result;
        }

        public BureauIntegrationResultEnum SetAclOnClientOperation(Guid taskGuid, Guid groupGuid)
        {
            return SetAcl(taskGuid, groupGuid, true);
        }

        /// <summary>
        /// Users are fetched before tasks, and if either fetch fails that result is returned before
        /// any ACL is set; otherwise each user GetUsers returns gets Write on each task the service
        /// returns for the client, with limitAccess false.
        /// </summary>
        public BureauIntegrationResultEnum SetAdminsAclOnClientOperations(Guid clientGuid)
        {
            List<TimeViewUser> users;
            var result = ToResult(ServiceClient.GetUsers(out users), "GetUsers");
            if (result != BureauIntegrationResultEnum.Ok)
            {
                return result;
            }
            List<TimeViewTask> tasks;
            result = ToResult(ServiceClient.GetTasksOnCustomerOptionalTimeUsage(clientGuid, null, null, false, false, out tasks), "GetTasksOnCustomerOptionalTimeUsage");
            if (result != BureauIntegrationResultEnum.Ok)
            {
                return result;
            }

            // every pair is tried; one failure makes the whole an Error
            var results = (from task in tasks
                           from user in users
                           select SetAcl(task.Identification, user.Identification, false)).ToList();
            // The pairs number tasks times users, e.g. 3 tasks and 4 users give 12 SetAclOnEntity
            // calls; with no tasks or no users the list is empty, All returns true, and the result
            // is Ok.
            return results.All(x => x == BureauIntegrationResultEnum.Ok) ? BureauIntegrationResultEnum.Ok : BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        /// Each task type's report definition (under the task type's GUID and name) lists the tasks
        /// of that type, one task id a line.
        /// </summary>
        public BureauIntegrationResultEnum UpdateTasksReportTemplates()
        {
            List<TimeViewTaskType> taskTypes;
            var result = ToResult(ServiceClient.GetTaskTypes(out taskTypes), "GetTaskTypes");
            if (result != BureauIntegrationResultEnum.Ok)
            {
                return result;
            }
            List<TimeViewTask> tasks;
            result = ToResult(ServiceClient.GetTasks(false, out tasks), "GetTasks");
            if (result != BureauIntegrationResultEnum.Ok)
            {
                return result;
            }

            // Task types without tasks are skipped, so their report definitions are neither sent
            // nor cleared; ToList runs the whole query, sending one SaveReportDefinition per
            // remaining type before the results are combined, and having no type with tasks at all
            // gives Ok.
            var results = (from taskType in taskTypes
                           let tasksOfType = tasks.Where(x => x.TaskTypeId == taskType.Identification).ToList()
                           where tasksOfType.Any()
                           select ToResult(ServiceClient.SaveReportDefinition(new ReportDefinition
                           {
                               Identification = taskType.Identification,
                               Name = taskType.Name,
                               Definition = string.Join(Environment.NewLine, tasksOfType.Select(x => x.Identification))
                           }), "SaveReportDefinition")).ToList();
            return results.All(x => x == BureauIntegrationResultEnum.Ok) ? BureauIntegrationResultEnum.Ok : BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        /// Builds one Write entry for a task and a group or user, leaving the entry's
        /// Identification as Guid.Empty; limitAccess and a constant false go to SetAclOnEntity as
        /// they are.
        /// </summary>
        private BureauIntegrationResultEnum SetAcl(Guid taskGuid, Guid groupOrUserGuid, bool limitAccess)
        {
            var acl = new ACLManagementAclOnEntityDto
            {
                EntityType = EntityEntityTypeEnum.Task,
                EntityId = taskGuid,
                GroupOrUserId = groupOrUserGuid,
                AccessRights = AccessControlEnumsAccessRights.Write
            };
            return ToResult(ServiceClient.SetAclOnEntity(acl, limitAccess, false), "SetAclOnEntity");
        }
    }
}
