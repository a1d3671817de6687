namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTimeRegistrationTotalsForCustomerResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForCustomerResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity timeForEntity;

        public GetTimeRegistrationTotalsForCustomerResponse() {
        }

        public GetTimeRegistrationTotalsForCustomerResponse(OperationResult GetTimeRegistrationTotalsForCustomerResult, TimeViewTimeForEntity timeForEntity) {
            this.GetTimeRegistrationTotalsForCustomerResult = GetTimeRegistrationTotalsForCustomerResult;
            this.timeForEntity = timeForEntity;
        }
    }
}
