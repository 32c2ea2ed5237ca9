namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SignDocumentOperation", WrapperNamespace="http://schemas.landocs.ru/ContentServer/BMService/201304", IsWrapped=true)]
    public class SignDocumentOperationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=0)]
        public long docID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=1)]
        public long operationTypeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] operationESign;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("filesIDs")]
        public long[] filesIDs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("filesESigns", DataType="base64Binary")]
        public byte[][] filesESigns;
        
        public SignDocumentOperationRequest() {
        }
        
        public SignDocumentOperationRequest(long docID, long operationTypeID, byte[] operationESign, long[] filesIDs, byte[][] filesESigns) {
            this.docID = docID;
            this.operationTypeID = operationTypeID;
            this.operationESign = operationESign;
            this.filesIDs = filesIDs;
            this.filesESigns = filesESigns;
        }
    }
}
