// Stand-in for the TimeView integration service: an in-memory implementation of the operations in
// ITimeViewIntegrationService. It stores what is saved (users, groups and their members, customers
// and the internal customer, task types, tasks, time registrations, ACLs, report definitions, the
// first invoice number) and answers from it; a save that breaks a rule of the store (an unknown
// referenced entity, a missing id or name, a name already taken) is refused with an Error result.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace TimeViewServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TimeViewIntegrationService : ITimeViewIntegrationService
    {
        private readonly object sync = new object();
        private readonly Dictionary<Guid, TimeViewUser> users = new Dictionary<Guid, TimeViewUser>();
        private readonly Dictionary<Guid, TimeViewGroup> groups = new Dictionary<Guid, TimeViewGroup>();
        private readonly Dictionary<Guid, HashSet<Guid>> members = new Dictionary<Guid, HashSet<Guid>>();
        private readonly Dictionary<Guid, TimeViewCustomer> customers = new Dictionary<Guid, TimeViewCustomer>();
        private readonly Dictionary<Guid, TimeViewTaskType> taskTypes = new Dictionary<Guid, TimeViewTaskType>();
        private readonly Dictionary<Guid, TimeViewTask> tasks = new Dictionary<Guid, TimeViewTask>();
        private readonly Dictionary<Guid, TimeViewTimeRegistration> timeRegistrations = new Dictionary<Guid, TimeViewTimeRegistration>();
        private readonly Dictionary<Guid, ReportDefinition> reportDefinitions = new Dictionary<Guid, ReportDefinition>();
        private readonly List<ACLManagementAclOnEntityDto> acls = new List<ACLManagementAclOnEntityDto>();
        private readonly HashSet<Guid> limitedEntities = new HashSet<Guid>();
        private Guid? internalCustomerId;

        // ------------------------------------------------------------------ what the store holds

        public List<TimeViewUser> Users { get { lock (sync) return users.Values.ToList(); } }
        public List<TimeViewGroup> Groups { get { lock (sync) return groups.Values.ToList(); } }
        public List<TimeViewCustomer> Customers { get { lock (sync) return customers.Values.ToList(); } }
        public Guid? InternalCustomerId { get { lock (sync) return internalCustomerId; } }
        public List<TimeViewTaskType> TaskTypes { get { lock (sync) return taskTypes.Values.ToList(); } }
        public List<TimeViewTask> Tasks { get { lock (sync) return tasks.Values.ToList(); } }
        public List<TimeViewTimeRegistration> TimeRegistrations { get { lock (sync) return timeRegistrations.Values.ToList(); } }
        public List<ReportDefinition> ReportDefinitions { get { lock (sync) return reportDefinitions.Values.ToList(); } }
        public List<ACLManagementAclOnEntityDto> Acls { get { lock (sync) return acls.ToList(); } }
        public int? FirstInvoiceNumber { get; private set; }

        /// <summary>The ids of the users in the group.</summary>
        public List<Guid> UsersInGroup(Guid groupId)
        {
            lock (sync)
            {
                HashSet<Guid> ids;
                return members.TryGetValue(groupId, out ids) ? ids.ToList() : new List<Guid>();
            }
        }

        /// <summary>True when access to the entity is limited to the users and groups of its ACLs.</summary>
        public bool IsAccessLimited(Guid entityId)
        {
            lock (sync) return limitedEntities.Contains(entityId);
        }

        // ------------------------------------------------------------------ customers

        public OperationResult SaveCustomer(TimeViewCustomer customer)
        {
            lock (sync)
            {
                if (customer == null || customer.Identification == Guid.Empty)
                    return Error("The customer has no identification.");
                if (string.IsNullOrWhiteSpace(customer.CustomerName))
                    return Error("The customer has no name.");
                if (!string.IsNullOrEmpty(customer.CustomerCode)
                    && customers.Values.Any(x => x.Identification != customer.Identification && x.CustomerCode == customer.CustomerCode))
                    return Error($"Customer code {customer.CustomerCode} is used by another customer.");
                customers[customer.Identification] = customer;
                return Success();
            }
        }

        public OperationResult SetInternalCustomer(Guid internalCustomerId)
        {
            lock (sync)
            {
                if (!customers.ContainsKey(internalCustomerId))
                    return NotFound($"Customer {internalCustomerId} not found.");
                this.internalCustomerId = internalCustomerId;
                return Success();
            }
        }

        public GetInternalCustomerResponse GetInternalCustomer(GetInternalCustomerRequest request)
        {
            lock (sync)
            {
                if (internalCustomerId == null)
                    return new GetInternalCustomerResponse(NotFound("No internal customer is set."), null);
                return new GetInternalCustomerResponse(Success(), customers[internalCustomerId.Value]);
            }
        }

        // ------------------------------------------------------------------ task types and tasks

        public OperationResult SaveTaskType(TimeViewTaskType tasktype)
        {
            lock (sync)
            {
                if (tasktype == null || tasktype.Identification == Guid.Empty)
                    return Error("The task type has no identification.");
                if (string.IsNullOrWhiteSpace(tasktype.Name))
                    return Error("The task type has no name.");
                taskTypes[tasktype.Identification] = tasktype;
                return Success();
            }
        }

        public GetTaskTypesResponse GetTaskTypes(GetTaskTypesRequest request)
        {
            lock (sync) return new GetTaskTypesResponse(Success(), taskTypes.Values.ToList());
        }

        public GetTaskTypeResponse GetTaskType(GetTaskTypeRequest request)
        {
            lock (sync)
            {
                TimeViewTaskType taskType;
                return taskTypes.TryGetValue(request.taskId, out taskType)
                    ? new GetTaskTypeResponse(Success(), taskType)
                    : new GetTaskTypeResponse(NotFound($"Task type {request.taskId} not found."), null);
            }
        }

        public OperationResult SaveTask(TimeViewTask task)
        {
            lock (sync)
            {
                if (task == null || task.Identification == Guid.Empty)
                    return Error("The task has no identification.");
                if (!customers.ContainsKey(task.CustomerId))
                    return NotFound($"Customer {task.CustomerId} not found.");
                if (!taskTypes.ContainsKey(task.TaskTypeId))
                    return NotFound($"Task type {task.TaskTypeId} not found.");
                if (task.ResponsibleUserId != Guid.Empty && !users.ContainsKey(task.ResponsibleUserId))
                    return NotFound($"User {task.ResponsibleUserId} not found.");
                if (task.EndDate < task.StartDate)
                    return Error("The task ends before it starts.");
                tasks[task.Identification] = task;
                return Success();
            }
        }

        /// <summary>Tasks are never deleted here, so includeDeleted changes nothing.</summary>
        public GetTasksResponse GetTasks(GetTasksRequest request)
        {
            lock (sync) return new GetTasksResponse(Success(), tasks.Values.ToList());
        }

        /// <summary>The customer's tasks ending between the given dates (either may be left open).</summary>
        public GetTasksOnCustomerOptionalTimeUsageResponse GetTasksOnCustomerOptionalTimeUsage(GetTasksOnCustomerOptionalTimeUsageRequest request)
        {
            lock (sync)
            {
                if (!customers.ContainsKey(request.customerId))
                    return new GetTasksOnCustomerOptionalTimeUsageResponse(NotFound($"Customer {request.customerId} not found."), null);
                return new GetTasksOnCustomerOptionalTimeUsageResponse(Success(),
                    tasks.Values.Where(x => x.CustomerId == request.customerId
                                            && (request.fromEndDate == null || x.EndDate >= request.fromEndDate)
                                            && (request.toEndDate == null || x.EndDate <= request.toEndDate)).ToList());
            }
        }

        public GetTasksOnCustomerByTaskTypeResponse GetTasksOnCustomerByTaskType(GetTasksOnCustomerByTaskTypeRequest request)
        {
            lock (sync)
            {
                if (!customers.ContainsKey(request.customerId))
                    return new GetTasksOnCustomerByTaskTypeResponse(NotFound($"Customer {request.customerId} not found."), null);
                return new GetTasksOnCustomerByTaskTypeResponse(Success(),
                    tasks.Values.Where(x => x.CustomerId == request.customerId && x.TaskTypeId == request.taskType).ToList());
            }
        }

        // ------------------------------------------------------------------ users and groups

        public OperationResult SaveUser(TimeViewUser user)
        {
            lock (sync)
            {
                if (user == null || user.Identification == Guid.Empty)
                    return Error("The user has no identification.");
                if (string.IsNullOrWhiteSpace(user.UserName))
                    return Error("The user has no user name.");
                if (users.Values.Any(x => x.Identification != user.Identification
                                          && string.Equals(x.UserName, user.UserName, StringComparison.OrdinalIgnoreCase)))
                    return Error($"User name {user.UserName} is used by another user.");
                users[user.Identification] = user;
                return Success();
            }
        }

        public GetUsersResponse GetUsers(GetUsersRequest request)
        {
            lock (sync) return new GetUsersResponse(Success(), users.Values.ToList());
        }

        public GetUserResponse GetUser(GetUserRequest request)
        {
            lock (sync)
            {
                TimeViewUser user;
                return users.TryGetValue(request.userId, out user)
                    ? new GetUserResponse(Success(), user)
                    : new GetUserResponse(NotFound($"User {request.userId} not found."), null);
            }
        }

        public OperationResult SaveGroup(TimeViewGroup group)
        {
            lock (sync)
            {
                if (group == null || group.Identification == Guid.Empty)
                    return Error("The group has no identification.");
                if (string.IsNullOrWhiteSpace(group.GroupName))
                    return Error("The group has no name.");
                if (groups.Values.Any(x => x.Identification != group.Identification && x.GroupType == group.GroupType
                                           && string.Equals(x.GroupName, group.GroupName, StringComparison.OrdinalIgnoreCase)))
                    return Error($"Group name {group.GroupName} is used by another group.");
                groups[group.Identification] = group;
                return Success();
            }
        }

        public GetGroupsResponse GetGroups(GetGroupsRequest request)
        {
            lock (sync) return new GetGroupsResponse(Success(), groups.Values.ToList());
        }

        public OperationResult AddUserToGroup(Guid userid, Guid groupId)
        {
            lock (sync)
            {
                if (!users.ContainsKey(userid))
                    return NotFound($"User {userid} not found.");
                if (!groups.ContainsKey(groupId))
                    return NotFound($"Group {groupId} not found.");
                HashSet<Guid> ids;
                if (!members.TryGetValue(groupId, out ids))
                    members[groupId] = ids = new HashSet<Guid>();
                ids.Add(userid);
                return Success();
            }
        }

        // ------------------------------------------------------------------ time registrations

        public OperationResult SaveTimeregistration(TimeViewTimeRegistration timeregistration)
        {
            lock (sync)
            {
                if (timeregistration == null || timeregistration.Identification == Guid.Empty)
                    return Error("The time registration has no identification.");
                if (!users.ContainsKey(timeregistration.UserId))
                    return NotFound($"User {timeregistration.UserId} not found.");
                TimeViewTask task;
                if (!tasks.TryGetValue(timeregistration.TaskId, out task))
                    return NotFound($"Task {timeregistration.TaskId} not found.");
                if (task.CustomerId != timeregistration.CustomerId)
                    return Error($"Task {task.Identification} does not belong to customer {timeregistration.CustomerId}.");
                if (timeregistration.To < timeregistration.From)
                    return Error("The time registration ends before it starts.");
                timeRegistrations[timeregistration.Identification] = timeregistration;
                return Success();
            }
        }

        // ------------------------------------------------------------------ report definitions

        public OperationResult SaveReportDefinition(ReportDefinition reportDefinition)
        {
            lock (sync)
            {
                if (reportDefinition == null || reportDefinition.Identification == Guid.Empty)
                    return Error("The report definition has no identification.");
                if (string.IsNullOrWhiteSpace(reportDefinition.Name))
                    return Error("The report definition has no name.");
                reportDefinitions[reportDefinition.Identification] = reportDefinition;
                return Success();
            }
        }

        // ------------------------------------------------------------------ startup values and ACLs

        public OperationResult SetFirstInvoiceNumber(int firstInvoiceNumber)
        {
            if (firstInvoiceNumber < 1)
                return Error("The first invoice number must be 1 or more.");
            FirstInvoiceNumber = firstInvoiceNumber;
            return Success();
        }

        public OperationResult SetAclOnEntity(ACLManagementAclOnEntityDto aclOnEntityDto, bool limitAccess, bool removeAllOtherAcl)
        {
            lock (sync)
            {
                if (aclOnEntityDto == null)
                    return Error("No ACL given.");
                if (!EntityExists(aclOnEntityDto.EntityType, aclOnEntityDto.EntityId))
                    return NotFound($"{aclOnEntityDto.EntityType} {aclOnEntityDto.EntityId} not found.");
                if (!groups.ContainsKey(aclOnEntityDto.GroupOrUserId) && !users.ContainsKey(aclOnEntityDto.GroupOrUserId))
                    return NotFound($"Group or user {aclOnEntityDto.GroupOrUserId} not found.");
                if (removeAllOtherAcl)
                    acls.RemoveAll(x => x.EntityId == aclOnEntityDto.EntityId);
                else
                    acls.RemoveAll(x => x.EntityId == aclOnEntityDto.EntityId && x.GroupOrUserId == aclOnEntityDto.GroupOrUserId);
                if (aclOnEntityDto.Identification == Guid.Empty)
                    aclOnEntityDto.Identification = Guid.NewGuid();
                acls.Add(aclOnEntityDto);
                if (limitAccess)
                    limitedEntities.Add(aclOnEntityDto.EntityId);
                return Success();
            }
        }

        private bool EntityExists(EntityEntityTypeEnum entityType, Guid entityId)
        {
            switch (entityType)
            {
                case EntityEntityTypeEnum.Task:
                    return tasks.ContainsKey(entityId);
                case EntityEntityTypeEnum.Customer:
                    return customers.ContainsKey(entityId);
                case EntityEntityTypeEnum.User:
                    return users.ContainsKey(entityId);
                case EntityEntityTypeEnum.TimeRegistration:
                    return timeRegistrations.ContainsKey(entityId);
                default:
                    return false;
            }
        }

        private static OperationResult Success()
        {
            return new OperationResult { Result = OperationResultEnum.Success };
        }

        private static OperationResult Error(string message)
        {
            return new OperationResult { Result = OperationResultEnum.Error, ErrorMessage = message };
        }

        private static OperationResult NotFound(string message)
        {
            return new OperationResult { Result = OperationResultEnum.NoEntityFound, ErrorMessage = message };
        }
    }
}
