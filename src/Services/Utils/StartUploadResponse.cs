namespace RalbeRa.Standard.LanDocsConnector.Services.Utils {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartUploadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="StartUploadResponse", Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101", Order=0)]
        public RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadResponseBody Body;
        
        public StartUploadResponse() {
        }
        
        public StartUploadResponse(RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadResponseBody Body) {
            this.Body = Body;
        }
    }
}
