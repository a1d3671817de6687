namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName = "GetAclOnEntityResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetAclOnEntityResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetAclOnEntityResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ACLManagementAclOnEntityDto aclOnEntity;

        public GetAclOnEntityResponse() {
        }

        public GetAclOnEntityResponse(OperationResult GetAclOnEntityResult, ACLManagementAclOnEntityDto aclOnEntity) {
            this.GetAclOnEntityResult = GetAclOnEntityResult;
            this.aclOnEntity = aclOnEntity;
        }
    }
}
