namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFileVersionSignResponse", WrapperNamespace="http://schemas.landocs.ru/ContentServer/BMService/201304", IsWrapped=true)]
    public class SaveFileVersionSignResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=0)]
        public string SaveFileVersionSignResult;
        
        public SaveFileVersionSignResponse() {
        }
        
        public SaveFileVersionSignResponse(string SaveFileVersionSignResult) {
            this.SaveFileVersionSignResult = SaveFileVersionSignResult;
        }
    }
}
