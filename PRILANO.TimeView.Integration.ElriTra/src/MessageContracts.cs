namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="HealthCheck", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class HealthCheckRequest {
        
        public HealthCheckRequest() {
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="HealthCheckResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class HealthCheckResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult HealthCheckResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewServicesInfo servicesInfo;
        
        public HealthCheckResponse() {
        }
        
        public HealthCheckResponse(OperationResult HealthCheckResult, TimeViewServicesInfo servicesInfo) {
            this.HealthCheckResult = HealthCheckResult;
            this.servicesInfo = servicesInfo;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetLogs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLogsRequest {
        
        public GetLogsRequest() {
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetLogsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLogsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetLogsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> logs;
        
        public GetLogsResponse() {
        }
        
        public GetLogsResponse(OperationResult GetLogsResult, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> logs) {
            this.GetLogsResult = GetLogsResult;
            this.logs = logs;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetCustomers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCustomersRequest {
        
        public GetCustomersRequest() {
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetCustomersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCustomersResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetCustomersResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewCustomer> customers;
        
        public GetCustomersResponse() {
        }
        
        public GetCustomersResponse(OperationResult GetCustomersResult, System.Collections.Generic.List<TimeViewCustomer> customers) {
            this.GetCustomersResult = GetCustomersResult;
            this.customers = customers;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCustomerRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        public GetCustomerRequest() {
        }
        
        public GetCustomerRequest(System.Guid customerId) {
            this.customerId = customerId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCustomerResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetCustomerResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewCustomer customer;
        
        public GetCustomerResponse() {
        }
        
        public GetCustomerResponse(OperationResult GetCustomerResult, TimeViewCustomer customer) {
            this.GetCustomerResult = GetCustomerResult;
            this.customer = customer;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetCustomerByCode", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCustomerByCodeRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string customerCode;
        
        public GetCustomerByCodeRequest() {
        }
        
        public GetCustomerByCodeRequest(string customerCode) {
            this.customerCode = customerCode;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetCustomerByCodeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCustomerByCodeResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetCustomerByCodeResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewCustomer customer;
        
        public GetCustomerByCodeResponse() {
        }
        
        public GetCustomerByCodeResponse(OperationResult GetCustomerByCodeResult, TimeViewCustomer customer) {
            this.GetCustomerByCodeResult = GetCustomerByCodeResult;
            this.customer = customer;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetInternalCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetInternalCustomerRequest {
        
        public GetInternalCustomerRequest() {
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetInternalCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetInternalCustomerResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetInternalCustomerResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewCustomer customer;
        
        public GetInternalCustomerResponse() {
        }
        
        public GetInternalCustomerResponse(OperationResult GetInternalCustomerResult, TimeViewCustomer customer) {
            this.GetInternalCustomerResult = GetInternalCustomerResult;
            this.customer = customer;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTasks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTasksRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool includeDeleted;
        
        public GetTasksRequest() {
        }
        
        public GetTasksRequest(bool includeDeleted) {
            this.includeDeleted = includeDeleted;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTasksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTasksResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTasksResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTask> tasks;
        
        public GetTasksResponse() {
        }
        
        public GetTasksResponse(OperationResult GetTasksResult, System.Collections.Generic.List<TimeViewTask> tasks) {
            this.GetTasksResult = GetTasksResult;
            this.tasks = tasks;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTasksOnCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTasksOnCustomerRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime fromEndDate;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime toEndDate;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool includeDeleted;
        
        public GetTasksOnCustomerRequest() {
        }
        
        public GetTasksOnCustomerRequest(System.Guid customerId, System.DateTime fromEndDate, System.DateTime toEndDate, bool includeDeleted) {
            this.customerId = customerId;
            this.fromEndDate = fromEndDate;
            this.toEndDate = toEndDate;
            this.includeDeleted = includeDeleted;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTasksOnCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTasksOnCustomerResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTasksOnCustomerResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTask> tasks;
        
        public GetTasksOnCustomerResponse() {
        }
        
        public GetTasksOnCustomerResponse(OperationResult GetTasksOnCustomerResult, System.Collections.Generic.List<TimeViewTask> tasks) {
            this.GetTasksOnCustomerResult = GetTasksOnCustomerResult;
            this.tasks = tasks;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTasksOnCustomerByTaskType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTasksOnCustomerByTaskTypeRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid taskType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool includeDeleted;
        
        public GetTasksOnCustomerByTaskTypeRequest() {
        }
        
        public GetTasksOnCustomerByTaskTypeRequest(System.Guid customerId, System.Guid taskType, bool includeDeleted) {
            this.customerId = customerId;
            this.taskType = taskType;
            this.includeDeleted = includeDeleted;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTasksOnCustomerByTaskTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTasksOnCustomerByTaskTypeResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTasksOnCustomerByTaskTypeResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTask> tasks;
        
        public GetTasksOnCustomerByTaskTypeResponse() {
        }
        
        public GetTasksOnCustomerByTaskTypeResponse(OperationResult GetTasksOnCustomerByTaskTypeResult, System.Collections.Generic.List<TimeViewTask> tasks) {
            this.GetTasksOnCustomerByTaskTypeResult = GetTasksOnCustomerByTaskTypeResult;
            this.tasks = tasks;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTasksOnCustomerOptionalTimeUsage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTasksOnCustomerOptionalTimeUsageRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> fromEndDate;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> toEndDate;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool includeTimeUsage;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool includeDeleted;
        
        public GetTasksOnCustomerOptionalTimeUsageRequest() {
        }
        
        public GetTasksOnCustomerOptionalTimeUsageRequest(System.Guid customerId, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, bool includeTimeUsage, bool includeDeleted) {
            this.customerId = customerId;
            this.fromEndDate = fromEndDate;
            this.toEndDate = toEndDate;
            this.includeTimeUsage = includeTimeUsage;
            this.includeDeleted = includeDeleted;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTasksOnCustomerOptionalTimeUsageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTasksOnCustomerOptionalTimeUsageResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTasksOnCustomerOptionalTimeUsageResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTask> tasks;
        
        public GetTasksOnCustomerOptionalTimeUsageResponse() {
        }
        
        public GetTasksOnCustomerOptionalTimeUsageResponse(OperationResult GetTasksOnCustomerOptionalTimeUsageResult, System.Collections.Generic.List<TimeViewTask> tasks) {
            this.GetTasksOnCustomerOptionalTimeUsageResult = GetTasksOnCustomerOptionalTimeUsageResult;
            this.tasks = tasks;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAllClientTasksWithTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllClientTasksWithTimesRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime fromStartDate;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime toEndDate;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool includeDeleted;
        
        public GetAllClientTasksWithTimesRequest() {
        }
        
        public GetAllClientTasksWithTimesRequest(System.Guid customerId, System.DateTime fromStartDate, System.DateTime toEndDate, bool includeDeleted) {
            this.customerId = customerId;
            this.fromStartDate = fromStartDate;
            this.toEndDate = toEndDate;
            this.includeDeleted = includeDeleted;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAllClientTasksWithTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllClientTasksWithTimesResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetAllClientTasksWithTimesResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTask> tasks;
        
        public GetAllClientTasksWithTimesResponse() {
        }
        
        public GetAllClientTasksWithTimesResponse(OperationResult GetAllClientTasksWithTimesResult, System.Collections.Generic.List<TimeViewTask> tasks) {
            this.GetAllClientTasksWithTimesResult = GetAllClientTasksWithTimesResult;
            this.tasks = tasks;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTask", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTaskRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid taskId;
        
        public GetTaskRequest() {
        }
        
        public GetTaskRequest(System.Guid taskId) {
            this.taskId = taskId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTaskResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTaskResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTaskResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTask task;
        
        public GetTaskResponse() {
        }
        
        public GetTaskResponse(OperationResult GetTaskResult, TimeViewTask task) {
            this.GetTaskResult = GetTaskResult;
            this.task = task;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTaskTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTaskTypesRequest {
        
        public GetTaskTypesRequest() {
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTaskTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTaskTypesResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTaskTypesResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTaskType> taskTypes;
        
        public GetTaskTypesResponse() {
        }
        
        public GetTaskTypesResponse(OperationResult GetTaskTypesResult, System.Collections.Generic.List<TimeViewTaskType> taskTypes) {
            this.GetTaskTypesResult = GetTaskTypesResult;
            this.taskTypes = taskTypes;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTaskType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTaskTypeRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid taskId;
        
        public GetTaskTypeRequest() {
        }
        
        public GetTaskTypeRequest(System.Guid taskId) {
            this.taskId = taskId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTaskTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTaskTypeResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTaskTypeResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTaskType taskType;
        
        public GetTaskTypeResponse() {
        }
        
        public GetTaskTypeResponse(OperationResult GetTaskTypeResult, TimeViewTaskType taskType) {
            this.GetTaskTypeResult = GetTaskTypeResult;
            this.taskType = taskType;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUsersRequest {
        
        public GetUsersRequest() {
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUsersResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetUsersResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewUser> users;
        
        public GetUsersResponse() {
        }
        
        public GetUsersResponse(OperationResult GetUsersResult, System.Collections.Generic.List<TimeViewUser> users) {
            this.GetUsersResult = GetUsersResult;
            this.users = users;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUserRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid userId;
        
        public GetUserRequest() {
        }
        
        public GetUserRequest(System.Guid userId) {
            this.userId = userId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUserResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetUserResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewUser user;
        
        public GetUserResponse() {
        }
        
        public GetUserResponse(OperationResult GetUserResult, TimeViewUser user) {
            this.GetUserResult = GetUserResult;
            this.user = user;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetGroupsRequest {
        
        public GetGroupsRequest() {
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetGroupsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetGroupsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewGroup> groups;
        
        public GetGroupsResponse() {
        }
        
        public GetGroupsResponse(OperationResult GetGroupsResult, System.Collections.Generic.List<TimeViewGroup> groups) {
            this.GetGroupsResult = GetGroupsResult;
            this.groups = groups;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetGroupRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid groupId;
        
        public GetGroupRequest() {
        }
        
        public GetGroupRequest(System.Guid groupId) {
            this.groupId = groupId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetGroupResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetGroupResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewGroup group;
        
        public GetGroupResponse() {
        }
        
        public GetGroupResponse(OperationResult GetGroupResult, TimeViewGroup group) {
            this.GetGroupResult = GetGroupResult;
            this.group = group;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetUsersInGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUsersInGroupRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid groupId;
        
        public GetUsersInGroupRequest() {
        }
        
        public GetUsersInGroupRequest(System.Guid groupId) {
            this.groupId = groupId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetUsersInGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUsersInGroupResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetUsersInGroupResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewUser> users;
        
        public GetUsersInGroupResponse() {
        }
        
        public GetUsersInGroupResponse(OperationResult GetUsersInGroupResult, System.Collections.Generic.List<TimeViewUser> users) {
            this.GetUsersInGroupResult = GetUsersInGroupResult;
            this.users = users;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetWorkTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetWorkTypesRequest {
        
        public GetWorkTypesRequest() {
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetWorkTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetWorkTypesResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetWorkTypesResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewWorkType> workTypes;
        
        public GetWorkTypesResponse() {
        }
        
        public GetWorkTypesResponse(OperationResult GetWorkTypesResult, System.Collections.Generic.List<TimeViewWorkType> workTypes) {
            this.GetWorkTypesResult = GetWorkTypesResult;
            this.workTypes = workTypes;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetWorkType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetWorkTypeRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid worktypeId;
        
        public GetWorkTypeRequest() {
        }
        
        public GetWorkTypeRequest(System.Guid worktypeId) {
            this.worktypeId = worktypeId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetWorkTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetWorkTypeResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetWorkTypeResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewWorkType workType;
        
        public GetWorkTypeResponse() {
        }
        
        public GetWorkTypeResponse(OperationResult GetWorkTypeResult, TimeViewWorkType workType) {
            this.GetWorkTypeResult = GetWorkTypeResult;
            this.workType = workType;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForCustomerRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        public GetTimeRegistrationTotalsForCustomerRequest() {
        }
        
        public GetTimeRegistrationTotalsForCustomerRequest(System.Guid customerId) {
            this.customerId = customerId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForTask", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForTaskRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid taskId;
        
        public GetTimeRegistrationTotalsForTaskRequest() {
        }
        
        public GetTimeRegistrationTotalsForTaskRequest(System.Guid taskId) {
            this.taskId = taskId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForUserRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid userId;
        
        public GetTimeRegistrationTotalsForUserRequest() {
        }
        
        public GetTimeRegistrationTotalsForUserRequest(System.Guid userId) {
            this.userId = userId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForTaskType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForTaskTypeRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid taskTypeId;
        
        public GetTimeRegistrationTotalsForTaskTypeRequest() {
        }
        
        public GetTimeRegistrationTotalsForTaskTypeRequest(System.Guid taskTypeId) {
            this.taskTypeId = taskTypeId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForWorkType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForWorkTypeRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid workTypeId;
        
        public GetTimeRegistrationTotalsForWorkTypeRequest() {
        }
        
        public GetTimeRegistrationTotalsForWorkTypeRequest(System.Guid workTypeId) {
            this.workTypeId = workTypeId;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetReportDefinitions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetReportDefinitionsRequest {
        
        public GetReportDefinitionsRequest() {
        }
    }
}
