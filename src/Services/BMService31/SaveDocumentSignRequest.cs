namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentSign", WrapperNamespace="http://schemas.landocs.ru/ContentServer/BMService/201304", IsWrapped=true)]
    public class SaveDocumentSignRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=0)]
        public long operationTypeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=1)]
        public long objectID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=2)]
        public string operationESign;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("int", IsNullable=false)]
        public long[] filesIDs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", Order=4)]
        public string[] filesSigns;
        
        public SaveDocumentSignRequest() {
        }
        
        public SaveDocumentSignRequest(long operationTypeID, long objectID, string operationESign, long[] filesIDs, string[] filesSigns) {
            this.operationTypeID = operationTypeID;
            this.objectID = objectID;
            this.operationESign = operationESign;
            this.filesIDs = filesIDs;
            this.filesSigns = filesSigns;
        }
    }
}
