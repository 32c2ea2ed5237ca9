namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304")]
    public class SimpleValue {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Binary", typeof(Binary), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(System.DateTime), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Decimal", typeof(decimal), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Double", typeof(double), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GlobalUID", typeof(GlobalUID), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Long", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("String", typeof(string), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
