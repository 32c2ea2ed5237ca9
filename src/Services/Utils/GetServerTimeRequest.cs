namespace RalbeRa.Standard.LanDocsConnector.Services.Utils {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerTime", WrapperNamespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101", IsWrapped=true)]
    public partial class GetServerTimeRequest {
        
        public GetServerTimeRequest() {
        }
    }
}
