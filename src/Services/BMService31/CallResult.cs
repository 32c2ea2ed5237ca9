namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304")]
    public class CallResult {
        
        private object itemField;
        
        private NameValue[] outputParametersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Table", typeof(Table), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(SimpleValue), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OutputParameters", Order=1)]
        public NameValue[] OutputParameters {
            get {
                return this.outputParametersField;
            }
            set {
                this.outputParametersField = value;
            }
        }
    }
}
