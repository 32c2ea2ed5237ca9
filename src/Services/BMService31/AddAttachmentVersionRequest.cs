namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAttachmentVersion", WrapperNamespace="http://schemas.landocs.ru/ContentServer/BMService/201304", IsWrapped=true)]
    public class AddAttachmentVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=0)]
        public long attachmentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] content;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=2)]
        public string fileName;
        
        public AddAttachmentVersionRequest() {
        }
        
        public AddAttachmentVersionRequest(long attachmentId, byte[] content, string fileName) {
            this.attachmentId = attachmentId;
            this.content = content;
            this.fileName = fileName;
        }
    }
}
