// Stand-in for the TimeView integration service: the server side of the service contract that part
// 014's client (ISyverexIntegrationServiceContract) calls, holding only the operations the TimeView
// facades use. Its contract name, namespace, operation names and parameter names are those of 014's
// contract, so that 014's generated client talks to it unchanged.
using System;
using System.ServiceModel;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace TimeViewServer
{
    [ServiceContract(Name = "ISyverexIntegrationServiceContract", Namespace = "http://tempuri.org/")]
    public interface ITimeViewIntegrationService
    {
        [OperationContract]
        OperationResult SaveCustomer(TimeViewCustomer customer);

        [OperationContract]
        OperationResult SetInternalCustomer(Guid internalCustomerId);

        [OperationContract]
        GetInternalCustomerResponse GetInternalCustomer(GetInternalCustomerRequest request);

        [OperationContract]
        OperationResult SaveTask(TimeViewTask task);

        [OperationContract]
        GetTasksResponse GetTasks(GetTasksRequest request);

        [OperationContract]
        GetTasksOnCustomerOptionalTimeUsageResponse GetTasksOnCustomerOptionalTimeUsage(GetTasksOnCustomerOptionalTimeUsageRequest request);

        [OperationContract]
        GetTasksOnCustomerByTaskTypeResponse GetTasksOnCustomerByTaskType(GetTasksOnCustomerByTaskTypeRequest request);

        [OperationContract]
        OperationResult SaveTaskType(TimeViewTaskType tasktype);

        [OperationContract]
        GetTaskTypesResponse GetTaskTypes(GetTaskTypesRequest request);

        [OperationContract]
        GetTaskTypeResponse GetTaskType(GetTaskTypeRequest request);

        [OperationContract]
        OperationResult SaveUser(TimeViewUser user);

        [OperationContract]
        GetUsersResponse GetUsers(GetUsersRequest request);

        [OperationContract]
        GetUserResponse GetUser(GetUserRequest request);

        [OperationContract]
        OperationResult SaveGroup(TimeViewGroup group);

        [OperationContract]
        GetGroupsResponse GetGroups(GetGroupsRequest request);

        [OperationContract]
        OperationResult AddUserToGroup(Guid userid, Guid groupId);

        [OperationContract]
        OperationResult SaveTimeregistration(TimeViewTimeRegistration timeregistration);

        [OperationContract]
        OperationResult SaveReportDefinition(ReportDefinition reportDefinition);

        [OperationContract]
        OperationResult SetFirstInvoiceNumber(int firstInvoiceNumber);

        [OperationContract]
        OperationResult SetAclOnEntity(ACLManagementAclOnEntityDto aclOnEntityDto, bool limitAccess, bool removeAllOtherAcl);
    }
}
