namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForUserResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForUserResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity timeForEntity;

        public GetTimeRegistrationTotalsForUserResponse() {
        }

        public GetTimeRegistrationTotalsForUserResponse(OperationResult GetTimeRegistrationTotalsForUserResult, TimeViewTimeForEntity timeForEntity) {
            this.GetTimeRegistrationTotalsForUserResult = GetTimeRegistrationTotalsForUserResult;
            this.timeForEntity = timeForEntity;
        }
    }
}
