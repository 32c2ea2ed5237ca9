namespace RalbeRa.Standard.LanDocsConnector.Services.Utils {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public class CompleteAttachmentVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long CompleteAttachmentVersionResult;
        
        public CompleteAttachmentVersionResponseBody() {
        }
        
        public CompleteAttachmentVersionResponseBody(long CompleteAttachmentVersionResult) {
            this.CompleteAttachmentVersionResult = CompleteAttachmentVersionResult;
        }
    }
}
