namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRepositoryModuleVersionsResponse", WrapperNamespace="http://schemas.landocs.ru/ContentServer/BMService/201304", IsWrapped=true)]
    public class GetRepositoryModuleVersionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=0)]
        public bool GetRepositoryModuleVersionsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=1)]
        public string[] moduleNames;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=2)]
        public string[] moduleVersionIDs;
        
        public GetRepositoryModuleVersionsResponse() {
        }
        
        public GetRepositoryModuleVersionsResponse(bool GetRepositoryModuleVersionsResult, string[] moduleNames, string[] moduleVersionIDs) {
            this.GetRepositoryModuleVersionsResult = GetRepositoryModuleVersionsResult;
            this.moduleNames = moduleNames;
            this.moduleVersionIDs = moduleVersionIDs;
        }
    }
}
