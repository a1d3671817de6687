namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName = "GetReportDefinitionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetReportDefinitionsResponse {

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public OperationResult GetReportDefinitionsResult;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public System.Collections.Generic.List<ReportDefinition> reportDefinitions;

        public GetReportDefinitionsResponse() {
        }

        public GetReportDefinitionsResponse(OperationResult GetReportDefinitionsResult, System.Collections.Generic.List<ReportDefinition> reportDefinitions) {
            this.GetReportDefinitionsResult = GetReportDefinitionsResult;
            this.reportDefinitions = reportDefinitions;
        }
    }
}
