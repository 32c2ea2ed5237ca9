namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304")]
    public class ObjectData {
        
        private NameValue[] attributesField;
        
        private Table[] listsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attributes", Order=0)]
        public NameValue[] Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Lists", Order=1)]
        public Table[] Lists {
            get {
                return this.listsField;
            }
            set {
                this.listsField = value;
            }
        }
    }
}
