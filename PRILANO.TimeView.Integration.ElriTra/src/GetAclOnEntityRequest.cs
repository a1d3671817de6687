namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.ServiceModel;
    using System.Diagnostics;
    using System;
    using System.CodeDom.Compiler;
    

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAclOnEntity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAclOnEntityRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public EntityEntityTypeEnum entityType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid entityId;
        
        public GetAclOnEntityRequest() {
        }
        
        public GetAclOnEntityRequest(EntityEntityTypeEnum entityType, System.Guid entityId) {
            this.entityType = entityType;
            this.entityId = entityId;
        }
    }
}
