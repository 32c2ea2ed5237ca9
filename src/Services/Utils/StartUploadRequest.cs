namespace RalbeRa.Standard.LanDocsConnector.Services.Utils {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartUploadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="StartUpload", Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101", Order=0)]
        public RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequestBody Body;
        
        public StartUploadRequest() {
        }
        
        public StartUploadRequest(RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequestBody Body) {
            this.Body = Body;
        }
    }
}
