namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy
{
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SyverexIntegrationServiceContractClient : System.ServiceModel.ClientBase<ISyverexIntegrationServiceContract>, ISyverexIntegrationServiceContract
    {
        
        public SyverexIntegrationServiceContractClient()
        {
        }

        public SyverexIntegrationServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public SyverexIntegrationServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SyverexIntegrationServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SyverexIntegrationServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HealthCheckResponse ISyverexIntegrationServiceContract.HealthCheck(HealthCheckRequest request)
        {
            return base.Channel.HealthCheck(request);
        }

        public OperationResult HealthCheck(out TimeViewServicesInfo servicesInfo)
        {
            HealthCheckRequest inValue = new HealthCheckRequest();
            HealthCheckResponse retVal = ((ISyverexIntegrationServiceContract)(this)).HealthCheck(inValue);
            servicesInfo = retVal.servicesInfo;
            return retVal.HealthCheckResult;
        }

        public System.Threading.Tasks.Task<HealthCheckResponse> HealthCheckAsync(HealthCheckRequest request)
        {
            return base.Channel.HealthCheckAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLogsResponse ISyverexIntegrationServiceContract.GetLogs(GetLogsRequest request)
        {
            return base.Channel.GetLogs(request);
        }

        public OperationResult GetLogs(out System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> logs)
        {
            GetLogsRequest inValue = new GetLogsRequest();
            GetLogsResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetLogs(inValue);
            logs = retVal.logs;
            return retVal.GetLogsResult;
        }

        public System.Threading.Tasks.Task<GetLogsResponse> GetLogsAsync(GetLogsRequest request)
        {
            return base.Channel.GetLogsAsync(request);
        }

        public OperationResult SaveCustomer(TimeViewCustomer customer)
        {
            return base.Channel.SaveCustomer(customer);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveCustomerAsync(TimeViewCustomer customer)
        {
            return base.Channel.SaveCustomerAsync(customer);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomersResponse ISyverexIntegrationServiceContract.GetCustomers(GetCustomersRequest request)
        {
            return base.Channel.GetCustomers(request);
        }

        public OperationResult GetCustomers(out System.Collections.Generic.List<TimeViewCustomer> customers)
        {
            GetCustomersRequest inValue = new GetCustomersRequest();
            GetCustomersResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetCustomers(inValue);
            customers = retVal.customers;
            return retVal.GetCustomersResult;
        }

        public System.Threading.Tasks.Task<GetCustomersResponse> GetCustomersAsync(GetCustomersRequest request)
        {
            return base.Channel.GetCustomersAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomerResponse ISyverexIntegrationServiceContract.GetCustomer(GetCustomerRequest request)
        {
            return base.Channel.GetCustomer(request);
        }

        public OperationResult GetCustomer(System.Guid customerId, out TimeViewCustomer customer)
        {
            GetCustomerRequest inValue = new GetCustomerRequest();
            inValue.customerId = customerId;
            GetCustomerResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetCustomer(inValue);
            customer = retVal.customer;
            return retVal.GetCustomerResult;
        }

        public System.Threading.Tasks.Task<GetCustomerResponse> GetCustomerAsync(GetCustomerRequest request)
        {
            return base.Channel.GetCustomerAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomerByCodeResponse ISyverexIntegrationServiceContract.GetCustomerByCode(GetCustomerByCodeRequest request)
        {
            return base.Channel.GetCustomerByCode(request);
        }

        public OperationResult GetCustomerByCode(string customerCode, out TimeViewCustomer customer)
        {
            GetCustomerByCodeRequest inValue = new GetCustomerByCodeRequest();
            inValue.customerCode = customerCode;
            GetCustomerByCodeResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetCustomerByCode(inValue);
            customer = retVal.customer;
            return retVal.GetCustomerByCodeResult;
        }

        public System.Threading.Tasks.Task<GetCustomerByCodeResponse> GetCustomerByCodeAsync(GetCustomerByCodeRequest request)
        {
            return base.Channel.GetCustomerByCodeAsync(request);
        }

        public OperationResult SetInternalCustomer(System.Guid internalCustomerId)
        {
            return base.Channel.SetInternalCustomer(internalCustomerId);
        }

        public System.Threading.Tasks.Task<OperationResult> SetInternalCustomerAsync(System.Guid internalCustomerId)
        {
            return base.Channel.SetInternalCustomerAsync(internalCustomerId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInternalCustomerResponse ISyverexIntegrationServiceContract.GetInternalCustomer(GetInternalCustomerRequest request)
        {
            return base.Channel.GetInternalCustomer(request);
        }

        public OperationResult GetInternalCustomer(out TimeViewCustomer customer)
        {
            GetInternalCustomerRequest inValue = new GetInternalCustomerRequest();
            GetInternalCustomerResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetInternalCustomer(inValue);
            customer = retVal.customer;
            return retVal.GetInternalCustomerResult;
        }

        public System.Threading.Tasks.Task<GetInternalCustomerResponse> GetInternalCustomerAsync(GetInternalCustomerRequest request)
        {
            return base.Channel.GetInternalCustomerAsync(request);
        }

        public OperationResult SaveTask(TimeViewTask task)
        {
            return base.Channel.SaveTask(task);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveTaskAsync(TimeViewTask task)
        {
            return base.Channel.SaveTaskAsync(task);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTasksResponse ISyverexIntegrationServiceContract.GetTasks(GetTasksRequest request)
        {
            return base.Channel.GetTasks(request);
        }

        public OperationResult GetTasks(bool includeDeleted, out System.Collections.Generic.List<TimeViewTask> tasks)
        {
            GetTasksRequest inValue = new GetTasksRequest();
            inValue.includeDeleted = includeDeleted;
            GetTasksResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTasks(inValue);
            tasks = retVal.tasks;
            return retVal.GetTasksResult;
        }

        public System.Threading.Tasks.Task<GetTasksResponse> GetTasksAsync(GetTasksRequest request)
        {
            return base.Channel.GetTasksAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTasksOnCustomerResponse ISyverexIntegrationServiceContract.GetTasksOnCustomer(GetTasksOnCustomerRequest request)
        {
            return base.Channel.GetTasksOnCustomer(request);
        }

        public OperationResult GetTasksOnCustomer(System.Guid customerId, System.DateTime fromEndDate, System.DateTime toEndDate, bool includeDeleted, out System.Collections.Generic.List<TimeViewTask> tasks)
        {
            GetTasksOnCustomerRequest inValue = new GetTasksOnCustomerRequest();
            inValue.customerId = customerId;
            inValue.fromEndDate = fromEndDate;
            inValue.toEndDate = toEndDate;
            inValue.includeDeleted = includeDeleted;
            GetTasksOnCustomerResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTasksOnCustomer(inValue);
            tasks = retVal.tasks;
            return retVal.GetTasksOnCustomerResult;
        }

        public System.Threading.Tasks.Task<GetTasksOnCustomerResponse> GetTasksOnCustomerAsync(GetTasksOnCustomerRequest request)
        {
            return base.Channel.GetTasksOnCustomerAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTasksOnCustomerByTaskTypeResponse ISyverexIntegrationServiceContract.GetTasksOnCustomerByTaskType(GetTasksOnCustomerByTaskTypeRequest request)
        {
            return base.Channel.GetTasksOnCustomerByTaskType(request);
        }

        public OperationResult GetTasksOnCustomerByTaskType(System.Guid customerId, System.Guid taskType, bool includeDeleted, out System.Collections.Generic.List<TimeViewTask> tasks)
        {
            GetTasksOnCustomerByTaskTypeRequest inValue = new GetTasksOnCustomerByTaskTypeRequest();
            inValue.customerId = customerId;
            inValue.taskType = taskType;
            inValue.includeDeleted = includeDeleted;
            GetTasksOnCustomerByTaskTypeResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTasksOnCustomerByTaskType(inValue);
            tasks = retVal.tasks;
            return retVal.GetTasksOnCustomerByTaskTypeResult;
        }

        public System.Threading.Tasks.Task<GetTasksOnCustomerByTaskTypeResponse> GetTasksOnCustomerByTaskTypeAsync(GetTasksOnCustomerByTaskTypeRequest request)
        {
            return base.Channel.GetTasksOnCustomerByTaskTypeAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTasksOnCustomerOptionalTimeUsageResponse ISyverexIntegrationServiceContract.GetTasksOnCustomerOptionalTimeUsage(GetTasksOnCustomerOptionalTimeUsageRequest request)
        {
            return base.Channel.GetTasksOnCustomerOptionalTimeUsage(request);
        }

        public OperationResult GetTasksOnCustomerOptionalTimeUsage(System.Guid customerId, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, bool includeTimeUsage, bool includeDeleted, out System.Collections.Generic.List<TimeViewTask> tasks)
        {
            GetTasksOnCustomerOptionalTimeUsageRequest inValue = new GetTasksOnCustomerOptionalTimeUsageRequest();
            inValue.customerId = customerId;
            inValue.fromEndDate = fromEndDate;
            inValue.toEndDate = toEndDate;
            inValue.includeTimeUsage = includeTimeUsage;
            inValue.includeDeleted = includeDeleted;
            GetTasksOnCustomerOptionalTimeUsageResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTasksOnCustomerOptionalTimeUsage(inValue);
            tasks = retVal.tasks;
            return retVal.GetTasksOnCustomerOptionalTimeUsageResult;
        }

        public System.Threading.Tasks.Task<GetTasksOnCustomerOptionalTimeUsageResponse> GetTasksOnCustomerOptionalTimeUsageAsync(GetTasksOnCustomerOptionalTimeUsageRequest request)
        {
            return base.Channel.GetTasksOnCustomerOptionalTimeUsageAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllClientTasksWithTimesResponse ISyverexIntegrationServiceContract.GetAllClientTasksWithTimes(GetAllClientTasksWithTimesRequest request)
        {
            return base.Channel.GetAllClientTasksWithTimes(request);
        }

        public OperationResult GetAllClientTasksWithTimes(System.Guid customerId, System.DateTime fromStartDate, System.DateTime toEndDate, bool includeDeleted, out System.Collections.Generic.List<TimeViewTask> tasks)
        {
            GetAllClientTasksWithTimesRequest inValue = new GetAllClientTasksWithTimesRequest();
            inValue.customerId = customerId;
            inValue.fromStartDate = fromStartDate;
            inValue.toEndDate = toEndDate;
            inValue.includeDeleted = includeDeleted;
            GetAllClientTasksWithTimesResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetAllClientTasksWithTimes(inValue);
            tasks = retVal.tasks;
            return retVal.GetAllClientTasksWithTimesResult;
        }

        public System.Threading.Tasks.Task<GetAllClientTasksWithTimesResponse> GetAllClientTasksWithTimesAsync(GetAllClientTasksWithTimesRequest request)
        {
            return base.Channel.GetAllClientTasksWithTimesAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTaskResponse ISyverexIntegrationServiceContract.GetTask(GetTaskRequest request)
        {
            return base.Channel.GetTask(request);
        }

        public OperationResult GetTask(System.Guid taskId, out TimeViewTask task)
        {
            GetTaskRequest inValue = new GetTaskRequest();
            inValue.taskId = taskId;
            GetTaskResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTask(inValue);
            task = retVal.task;
            return retVal.GetTaskResult;
        }

        public System.Threading.Tasks.Task<GetTaskResponse> GetTaskAsync(GetTaskRequest request)
        {
            return base.Channel.GetTaskAsync(request);
        }

        public OperationResult SaveTaskType(TimeViewTaskType tasktype)
        {
            return base.Channel.SaveTaskType(tasktype);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveTaskTypeAsync(TimeViewTaskType tasktype)
        {
            return base.Channel.SaveTaskTypeAsync(tasktype);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTaskTypesResponse ISyverexIntegrationServiceContract.GetTaskTypes(GetTaskTypesRequest request)
        {
            return base.Channel.GetTaskTypes(request);
        }

        public OperationResult GetTaskTypes(out System.Collections.Generic.List<TimeViewTaskType> taskTypes)
        {
            GetTaskTypesRequest inValue = new GetTaskTypesRequest();
            GetTaskTypesResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTaskTypes(inValue);
            taskTypes = retVal.taskTypes;
            return retVal.GetTaskTypesResult;
        }

        public System.Threading.Tasks.Task<GetTaskTypesResponse> GetTaskTypesAsync(GetTaskTypesRequest request)
        {
            return base.Channel.GetTaskTypesAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTaskTypeResponse ISyverexIntegrationServiceContract.GetTaskType(GetTaskTypeRequest request)
        {
            return base.Channel.GetTaskType(request);
        }

        public OperationResult GetTaskType(System.Guid taskId, out TimeViewTaskType taskType)
        {
            GetTaskTypeRequest inValue = new GetTaskTypeRequest();
            inValue.taskId = taskId;
            GetTaskTypeResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTaskType(inValue);
            taskType = retVal.taskType;
            return retVal.GetTaskTypeResult;
        }

        public System.Threading.Tasks.Task<GetTaskTypeResponse> GetTaskTypeAsync(GetTaskTypeRequest request)
        {
            return base.Channel.GetTaskTypeAsync(request);
        }

        public OperationResult CopyTimesForPlanning(System.Guid fromTaskId, System.Guid toTaskId, System.DateTime startDate, System.DateTime endDate, TaskRollSummaryLevelEnum summaryLevel, bool overwriteExisting)
        {
            return base.Channel.CopyTimesForPlanning(fromTaskId, toTaskId, startDate, endDate, summaryLevel, overwriteExisting);
        }

        public System.Threading.Tasks.Task<OperationResult> CopyTimesForPlanningAsync(System.Guid fromTaskId, System.Guid toTaskId, System.DateTime startDate, System.DateTime endDate, TaskRollSummaryLevelEnum summaryLevel, bool overwriteExisting)
        {
            return base.Channel.CopyTimesForPlanningAsync(fromTaskId, toTaskId, startDate, endDate, summaryLevel, overwriteExisting);
        }

        public OperationResult SaveUser(TimeViewUser user)
        {
            return base.Channel.SaveUser(user);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveUserAsync(TimeViewUser user)
        {
            return base.Channel.SaveUserAsync(user);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUsersResponse ISyverexIntegrationServiceContract.GetUsers(GetUsersRequest request)
        {
            return base.Channel.GetUsers(request);
        }

        public OperationResult GetUsers(out System.Collections.Generic.List<TimeViewUser> users)
        {
            GetUsersRequest inValue = new GetUsersRequest();
            GetUsersResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetUsers(inValue);
            users = retVal.users;
            return retVal.GetUsersResult;
        }

        public System.Threading.Tasks.Task<GetUsersResponse> GetUsersAsync(GetUsersRequest request)
        {
            return base.Channel.GetUsersAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserResponse ISyverexIntegrationServiceContract.GetUser(GetUserRequest request)
        {
            return base.Channel.GetUser(request);
        }

        public OperationResult GetUser(System.Guid userId, out TimeViewUser user)
        {
            GetUserRequest inValue = new GetUserRequest();
            inValue.userId = userId;
            GetUserResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetUser(inValue);
            user = retVal.user;
            return retVal.GetUserResult;
        }

        public System.Threading.Tasks.Task<GetUserResponse> GetUserAsync(GetUserRequest request)
        {
            return base.Channel.GetUserAsync(request);
        }

        public OperationResult SaveGroup(TimeViewGroup group)
        {
            return base.Channel.SaveGroup(group);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveGroupAsync(TimeViewGroup group)
        {
            return base.Channel.SaveGroupAsync(group);
        }

        public OperationResult DeleteGroup(System.Guid groupId)
        {
            return base.Channel.DeleteGroup(groupId);
        }

        public System.Threading.Tasks.Task<OperationResult> DeleteGroupAsync(System.Guid groupId)
        {
            return base.Channel.DeleteGroupAsync(groupId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGroupsResponse ISyverexIntegrationServiceContract.GetGroups(GetGroupsRequest request)
        {
            return base.Channel.GetGroups(request);
        }

        public OperationResult GetGroups(out System.Collections.Generic.List<TimeViewGroup> groups)
        {
            GetGroupsRequest inValue = new GetGroupsRequest();
            GetGroupsResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetGroups(inValue);
            groups = retVal.groups;
            return retVal.GetGroupsResult;
        }

        public System.Threading.Tasks.Task<GetGroupsResponse> GetGroupsAsync(GetGroupsRequest request)
        {
            return base.Channel.GetGroupsAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGroupResponse ISyverexIntegrationServiceContract.GetGroup(GetGroupRequest request)
        {
            return base.Channel.GetGroup(request);
        }

        public OperationResult GetGroup(System.Guid groupId, out TimeViewGroup @group)
        {
            GetGroupRequest inValue = new GetGroupRequest();
            inValue.groupId = groupId;
            GetGroupResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetGroup(inValue);
            @group = retVal.group;
            return retVal.GetGroupResult;
        }

        public System.Threading.Tasks.Task<GetGroupResponse> GetGroupAsync(GetGroupRequest request)
        {
            return base.Channel.GetGroupAsync(request);
        }

        public OperationResult AddUserToGroup(System.Guid userid, System.Guid groupId)
        {
            return base.Channel.AddUserToGroup(userid, groupId);
        }

        public System.Threading.Tasks.Task<OperationResult> AddUserToGroupAsync(System.Guid userid, System.Guid groupId)
        {
            return base.Channel.AddUserToGroupAsync(userid, groupId);
        }

        public OperationResult RemoveUserFromGroup(System.Guid userid, System.Guid groupId)
        {
            return base.Channel.RemoveUserFromGroup(userid, groupId);
        }

        public System.Threading.Tasks.Task<OperationResult> RemoveUserFromGroupAsync(System.Guid userid, System.Guid groupId)
        {
            return base.Channel.RemoveUserFromGroupAsync(userid, groupId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUsersInGroupResponse ISyverexIntegrationServiceContract.GetUsersInGroup(GetUsersInGroupRequest request)
        {
            return base.Channel.GetUsersInGroup(request);
        }

        public OperationResult GetUsersInGroup(System.Guid groupId, out System.Collections.Generic.List<TimeViewUser> users)
        {
            GetUsersInGroupRequest inValue = new GetUsersInGroupRequest();
            inValue.groupId = groupId;
            GetUsersInGroupResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetUsersInGroup(inValue);
            users = retVal.users;
            return retVal.GetUsersInGroupResult;
        }

        public System.Threading.Tasks.Task<GetUsersInGroupResponse> GetUsersInGroupAsync(GetUsersInGroupRequest request)
        {
            return base.Channel.GetUsersInGroupAsync(request);
        }

        public OperationResult SaveWorkType(TimeViewWorkType worktype)
        {
            return base.Channel.SaveWorkType(worktype);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveWorkTypeAsync(TimeViewWorkType worktype)
        {
            return base.Channel.SaveWorkTypeAsync(worktype);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkTypesResponse ISyverexIntegrationServiceContract.GetWorkTypes(GetWorkTypesRequest request)
        {
            return base.Channel.GetWorkTypes(request);
        }

        public OperationResult GetWorkTypes(out System.Collections.Generic.List<TimeViewWorkType> workTypes)
        {
            GetWorkTypesRequest inValue = new GetWorkTypesRequest();
            GetWorkTypesResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetWorkTypes(inValue);
            workTypes = retVal.workTypes;
            return retVal.GetWorkTypesResult;
        }

        public System.Threading.Tasks.Task<GetWorkTypesResponse> GetWorkTypesAsync(GetWorkTypesRequest request)
        {
            return base.Channel.GetWorkTypesAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkTypeResponse ISyverexIntegrationServiceContract.GetWorkType(GetWorkTypeRequest request)
        {
            return base.Channel.GetWorkType(request);
        }

        public OperationResult GetWorkType(System.Guid worktypeId, out TimeViewWorkType workType)
        {
            GetWorkTypeRequest inValue = new GetWorkTypeRequest();
            inValue.worktypeId = worktypeId;
            GetWorkTypeResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetWorkType(inValue);
            workType = retVal.workType;
            return retVal.GetWorkTypeResult;
        }

        public System.Threading.Tasks.Task<GetWorkTypeResponse> GetWorkTypeAsync(GetWorkTypeRequest request)
        {
            return base.Channel.GetWorkTypeAsync(request);
        }

        public OperationResult AssociateWorktypeWithTasktype(System.Guid worktypeId, System.Guid taskTypeId)
        {
            return base.Channel.AssociateWorktypeWithTasktype(worktypeId, taskTypeId);
        }

        public System.Threading.Tasks.Task<OperationResult> AssociateWorktypeWithTasktypeAsync(System.Guid worktypeId, System.Guid taskTypeId)
        {
            return base.Channel.AssociateWorktypeWithTasktypeAsync(worktypeId, taskTypeId);
        }

        public OperationResult DisassociateWorktypeWithTasktype(System.Guid worktypeId, System.Guid taskTypeId)
        {
            return base.Channel.DisassociateWorktypeWithTasktype(worktypeId, taskTypeId);
        }

        public System.Threading.Tasks.Task<OperationResult> DisassociateWorktypeWithTasktypeAsync(System.Guid worktypeId, System.Guid taskTypeId)
        {
            return base.Channel.DisassociateWorktypeWithTasktypeAsync(worktypeId, taskTypeId);
        }

        public OperationResult SaveTaskTypeWorkTypeAssociation(System.Guid worktypeId, System.Guid taskTypeId)
        {
            return base.Channel.SaveTaskTypeWorkTypeAssociation(worktypeId, taskTypeId);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveTaskTypeWorkTypeAssociationAsync(System.Guid worktypeId, System.Guid taskTypeId)
        {
            return base.Channel.SaveTaskTypeWorkTypeAssociationAsync(worktypeId, taskTypeId);
        }

        public OperationResult SaveTaskTypeWorkTypeAssociationWithSyverexId(System.Guid tasktypeWorktypeId, System.Guid worktypeId, System.Guid taskTypeId)
        {
            return base.Channel.SaveTaskTypeWorkTypeAssociationWithSyverexId(tasktypeWorktypeId, worktypeId, taskTypeId);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveTaskTypeWorkTypeAssociationWithSyverexIdAsync(System.Guid tasktypeWorktypeId, System.Guid worktypeId, System.Guid taskTypeId)
        {
            return base.Channel.SaveTaskTypeWorkTypeAssociationWithSyverexIdAsync(tasktypeWorktypeId, worktypeId, taskTypeId);
        }

        public OperationResult SaveTimeregistration(TimeViewTimeRegistration timeregistration)
        {
            return base.Channel.SaveTimeregistration(timeregistration);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveTimeregistrationAsync(TimeViewTimeRegistration timeregistration)
        {
            return base.Channel.SaveTimeregistrationAsync(timeregistration);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTimeRegistrationTotalsForCustomerResponse ISyverexIntegrationServiceContract.GetTimeRegistrationTotalsForCustomer(GetTimeRegistrationTotalsForCustomerRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForCustomer(request);
        }

        public OperationResult GetTimeRegistrationTotalsForCustomer(System.Guid customerId, out TimeViewTimeForEntity timeForEntity)
        {
            GetTimeRegistrationTotalsForCustomerRequest inValue = new GetTimeRegistrationTotalsForCustomerRequest();
            inValue.customerId = customerId;
            GetTimeRegistrationTotalsForCustomerResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTimeRegistrationTotalsForCustomer(inValue);
            timeForEntity = retVal.timeForEntity;
            return retVal.GetTimeRegistrationTotalsForCustomerResult;
        }

        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForCustomerResponse> GetTimeRegistrationTotalsForCustomerAsync(GetTimeRegistrationTotalsForCustomerRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForCustomerAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTimeRegistrationTotalsForTaskResponse ISyverexIntegrationServiceContract.GetTimeRegistrationTotalsForTask(GetTimeRegistrationTotalsForTaskRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForTask(request);
        }

        public OperationResult GetTimeRegistrationTotalsForTask(System.Guid taskId, out TimeViewTimeForEntity timeForEntity)
        {
            GetTimeRegistrationTotalsForTaskRequest inValue = new GetTimeRegistrationTotalsForTaskRequest();
            inValue.taskId = taskId;
            GetTimeRegistrationTotalsForTaskResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTimeRegistrationTotalsForTask(inValue);
            timeForEntity = retVal.timeForEntity;
            return retVal.GetTimeRegistrationTotalsForTaskResult;
        }

        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForTaskResponse> GetTimeRegistrationTotalsForTaskAsync(GetTimeRegistrationTotalsForTaskRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForTaskAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTimeRegistrationTotalsForUserResponse ISyverexIntegrationServiceContract.GetTimeRegistrationTotalsForUser(GetTimeRegistrationTotalsForUserRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForUser(request);
        }

        public OperationResult GetTimeRegistrationTotalsForUser(System.Guid userId, out TimeViewTimeForEntity timeForEntity)
        {
            GetTimeRegistrationTotalsForUserRequest inValue = new GetTimeRegistrationTotalsForUserRequest();
            inValue.userId = userId;
            GetTimeRegistrationTotalsForUserResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTimeRegistrationTotalsForUser(inValue);
            timeForEntity = retVal.timeForEntity;
            return retVal.GetTimeRegistrationTotalsForUserResult;
        }

        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForUserResponse> GetTimeRegistrationTotalsForUserAsync(GetTimeRegistrationTotalsForUserRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForUserAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTimeRegistrationTotalsForTaskTypeResponse ISyverexIntegrationServiceContract.GetTimeRegistrationTotalsForTaskType(GetTimeRegistrationTotalsForTaskTypeRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForTaskType(request);
        }

        public OperationResult GetTimeRegistrationTotalsForTaskType(System.Guid taskTypeId, out TimeViewTimeForEntity timeForEntity)
        {
            GetTimeRegistrationTotalsForTaskTypeRequest inValue = new GetTimeRegistrationTotalsForTaskTypeRequest();
            inValue.taskTypeId = taskTypeId;
            GetTimeRegistrationTotalsForTaskTypeResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTimeRegistrationTotalsForTaskType(inValue);
            timeForEntity = retVal.timeForEntity;
            return retVal.GetTimeRegistrationTotalsForTaskTypeResult;
        }

        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForTaskTypeResponse> GetTimeRegistrationTotalsForTaskTypeAsync(GetTimeRegistrationTotalsForTaskTypeRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForTaskTypeAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTimeRegistrationTotalsForWorkTypeResponse ISyverexIntegrationServiceContract.GetTimeRegistrationTotalsForWorkType(GetTimeRegistrationTotalsForWorkTypeRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForWorkType(request);
        }

        public OperationResult GetTimeRegistrationTotalsForWorkType(System.Guid workTypeId, out TimeViewTimeForEntity timeForEntity)
        {
            GetTimeRegistrationTotalsForWorkTypeRequest inValue = new GetTimeRegistrationTotalsForWorkTypeRequest();
            inValue.workTypeId = workTypeId;
            GetTimeRegistrationTotalsForWorkTypeResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetTimeRegistrationTotalsForWorkType(inValue);
            timeForEntity = retVal.timeForEntity;
            return retVal.GetTimeRegistrationTotalsForWorkTypeResult;
        }

        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForWorkTypeResponse> GetTimeRegistrationTotalsForWorkTypeAsync(GetTimeRegistrationTotalsForWorkTypeRequest request)
        {
            return base.Channel.GetTimeRegistrationTotalsForWorkTypeAsync(request);
        }

        public OperationResult SaveReportDefinition(ReportDefinition reportDefinition)
        {
            return base.Channel.SaveReportDefinition(reportDefinition);
        }

        public System.Threading.Tasks.Task<OperationResult> SaveReportDefinitionAsync(ReportDefinition reportDefinition)
        {
            return base.Channel.SaveReportDefinitionAsync(reportDefinition);
        }

        public OperationResult DeleteReportDefinition(System.Guid reportDefinitionId)
        {
            return base.Channel.DeleteReportDefinition(reportDefinitionId);
        }

        public System.Threading.Tasks.Task<OperationResult> DeleteReportDefinitionAsync(System.Guid reportDefinitionId)
        {
            return base.Channel.DeleteReportDefinitionAsync(reportDefinitionId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReportDefinitionsResponse ISyverexIntegrationServiceContract.GetReportDefinitions(GetReportDefinitionsRequest request)
        {
            return base.Channel.GetReportDefinitions(request);
        }

        public OperationResult GetReportDefinitions(out System.Collections.Generic.List<ReportDefinition> reportDefinitions)
        {
            GetReportDefinitionsRequest inValue = new GetReportDefinitionsRequest();
            GetReportDefinitionsResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetReportDefinitions(inValue);
            reportDefinitions = retVal.reportDefinitions;
            return retVal.GetReportDefinitionsResult;
        }

        public System.Threading.Tasks.Task<GetReportDefinitionsResponse> GetReportDefinitionsAsync(GetReportDefinitionsRequest request)
        {
            return base.Channel.GetReportDefinitionsAsync(request);
        }

        public OperationResult SetFirstInvoiceNumber(int firstInvoiceNumber)
        {
            return base.Channel.SetFirstInvoiceNumber(firstInvoiceNumber);
        }

        public System.Threading.Tasks.Task<OperationResult> SetFirstInvoiceNumberAsync(int firstInvoiceNumber)
        {
            return base.Channel.SetFirstInvoiceNumberAsync(firstInvoiceNumber);
        }

        public OperationResult SetAclOnEntity(ACLManagementAclOnEntityDto aclOnEntityDto, bool limitAccess, bool removeAllOtherAcl)
        {
            return base.Channel.SetAclOnEntity(aclOnEntityDto, limitAccess, removeAllOtherAcl);
        }

        public System.Threading.Tasks.Task<OperationResult> SetAclOnEntityAsync(ACLManagementAclOnEntityDto aclOnEntityDto, bool limitAccess, bool removeAllOtherAcl)
        {
            return base.Channel.SetAclOnEntityAsync(aclOnEntityDto, limitAccess, removeAllOtherAcl);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAclOnEntityResponse ISyverexIntegrationServiceContract.GetAclOnEntity(GetAclOnEntityRequest request)
        {
            return base.Channel.GetAclOnEntity(request);
        }

        public OperationResult GetAclOnEntity(EntityEntityTypeEnum entityType, System.Guid entityId, out ACLManagementAclOnEntityDto aclOnEntity)
        {
            GetAclOnEntityRequest inValue = new GetAclOnEntityRequest();
            inValue.entityType = entityType;
            inValue.entityId = entityId;
            GetAclOnEntityResponse retVal = ((ISyverexIntegrationServiceContract)(this)).GetAclOnEntity(inValue);
            aclOnEntity = retVal.aclOnEntity;
            return retVal.GetAclOnEntityResult;
        }

        public System.Threading.Tasks.Task<GetAclOnEntityResponse> GetAclOnEntityAsync(GetAclOnEntityRequest request)
        {
            return base.Channel.GetAclOnEntityAsync(request);
        }

        public OperationResult RemoveAclOnEntity(EntityEntityTypeEnum entityType, System.Guid aclId)
        {
            return base.Channel.RemoveAclOnEntity(entityType, aclId);
        }

        public System.Threading.Tasks.Task<OperationResult> RemoveAclOnEntityAsync(EntityEntityTypeEnum entityType, System.Guid aclId)
        {
            return base.Channel.RemoveAclOnEntityAsync(entityType, aclId);
        }

        public OperationResult RemoveLimitedAccessAndRestoreDefaultAclOnEntity(EntityEntityTypeEnum entityType, System.Guid entityId, bool inherit)
        {
            return base.Channel.RemoveLimitedAccessAndRestoreDefaultAclOnEntity(entityType, entityId, inherit);
        }

        public System.Threading.Tasks.Task<OperationResult> RemoveLimitedAccessAndRestoreDefaultAclOnEntityAsync(EntityEntityTypeEnum entityType, System.Guid entityId, bool inherit)
        {
            return base.Channel.RemoveLimitedAccessAndRestoreDefaultAclOnEntityAsync(entityType, entityId, inherit);
        }

        public OperationResult AnonymizeCustomer(System.Guid customerId, string anonymizeText)
        {
            return base.Channel.AnonymizeCustomer(customerId, anonymizeText);
        }

        public System.Threading.Tasks.Task<OperationResult> AnonymizeCustomerAsync(System.Guid customerId, string anonymizeText)
        {
            return base.Channel.AnonymizeCustomerAsync(customerId, anonymizeText);
        }

        public OperationResult AnonymizeUser(System.Guid userId, string anonymizeText)
        {
            return base.Channel.AnonymizeUser(userId, anonymizeText);
        }

        public System.Threading.Tasks.Task<OperationResult> AnonymizeUserAsync(System.Guid userId, string anonymizeText)
        {
            return base.Channel.AnonymizeUserAsync(userId, anonymizeText);
        }

        public OperationResult AnonymizeGroup(System.Guid groupId, string anonymizeText)
        {
            return base.Channel.AnonymizeGroup(groupId, anonymizeText);
        }

        public System.Threading.Tasks.Task<OperationResult> AnonymizeGroupAsync(System.Guid groupId, string anonymizeText)
        {
            return base.Channel.AnonymizeGroupAsync(groupId, anonymizeText);
        }
    }
}
