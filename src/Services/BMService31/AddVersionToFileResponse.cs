namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVersionToFileResponse", WrapperNamespace="http://schemas.landocs.ru/ContentServer/BMService/201304", IsWrapped=true)]
    public class AddVersionToFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=0)]
        public long AddVersionToFileResult;
        
        public AddVersionToFileResponse() {
        }
        
        public AddVersionToFileResponse(long AddVersionToFileResult) {
            this.AddVersionToFileResult = AddVersionToFileResult;
        }
    }
}
