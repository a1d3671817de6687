namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForTaskTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForTaskTypeResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForTaskTypeResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity timeForEntity;

        public GetTimeRegistrationTotalsForTaskTypeResponse() {
        }

        public GetTimeRegistrationTotalsForTaskTypeResponse(OperationResult GetTimeRegistrationTotalsForTaskTypeResult, TimeViewTimeForEntity timeForEntity) {
            this.GetTimeRegistrationTotalsForTaskTypeResult = GetTimeRegistrationTotalsForTaskTypeResult;
            this.timeForEntity = timeForEntity;
        }
    }
}
