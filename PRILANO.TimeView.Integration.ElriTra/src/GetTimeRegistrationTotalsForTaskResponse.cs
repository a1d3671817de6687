namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForTaskResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForTaskResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForTaskResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity timeForEntity;

        public GetTimeRegistrationTotalsForTaskResponse() {
        }

        public GetTimeRegistrationTotalsForTaskResponse(OperationResult GetTimeRegistrationTotalsForTaskResult, TimeViewTimeForEntity timeForEntity) {
            this.GetTimeRegistrationTotalsForTaskResult = GetTimeRegistrationTotalsForTaskResult;
            this.timeForEntity = timeForEntity;
        }
    }
}
