namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVersionToFile", WrapperNamespace="http://schemas.landocs.ru/ContentServer/BMService/201304", IsWrapped=true)]
    public class AddVersionToFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=0)]
        public long fileID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=1)]
        public long fileTypeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] content;
        
        public AddVersionToFileRequest() {
        }
        
        public AddVersionToFileRequest(long fileID, long fileTypeID, byte[] content) {
            this.fileID = fileID;
            this.fileTypeID = fileTypeID;
            this.content = content;
        }
    }
}
