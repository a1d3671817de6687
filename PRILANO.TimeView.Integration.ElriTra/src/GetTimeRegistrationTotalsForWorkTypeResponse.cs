namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForWorkTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForWorkTypeResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForWorkTypeResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity timeForEntity;
        
        public GetTimeRegistrationTotalsForWorkTypeResponse() {
        }
        
        public GetTimeRegistrationTotalsForWorkTypeResponse(OperationResult GetTimeRegistrationTotalsForWorkTypeResult, TimeViewTimeForEntity timeForEntity) {
            this.GetTimeRegistrationTotalsForWorkTypeResult = GetTimeRegistrationTotalsForWorkTypeResult;
            this.timeForEntity = timeForEntity;
        }
    }
}
