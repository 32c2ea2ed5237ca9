namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAttachment", WrapperNamespace="http://schemas.landocs.ru/ContentServer/BMService/201304", IsWrapped=true)]
    public class AddAttachmentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=0)]
        public long objectID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] content;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=3)]
        public bool readOnly;
        
        public AddAttachmentRequest() {
        }
        
        public AddAttachmentRequest(long objectID, string name, byte[] content, bool readOnly) {
            this.objectID = objectID;
            this.name = name;
            this.content = content;
            this.readOnly = readOnly;
        }
    }
}
