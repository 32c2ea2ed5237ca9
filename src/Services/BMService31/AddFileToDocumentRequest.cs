namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFileToDocument", WrapperNamespace="http://schemas.landocs.ru/ContentServer/BMService/201304", IsWrapped=true)]
    public class AddFileToDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=0)]
        public long documentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=1)]
        public long fileTypeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=2)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] content;
        
        public AddFileToDocumentRequest() {
        }
        
        public AddFileToDocumentRequest(long documentID, long fileTypeID, string name, byte[] content) {
            this.documentID = documentID;
            this.fileTypeID = fileTypeID;
            this.name = name;
            this.content = content;
        }
    }
}
