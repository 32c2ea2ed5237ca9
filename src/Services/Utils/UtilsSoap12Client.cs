namespace RalbeRa.Standard.LanDocsConnector.Services.Utils {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class UtilsSoap12Client : System.ServiceModel.ClientBase<RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12>, RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12 {
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        /// <summary>
        /// Initialize a new instance of the UtilsSoap12Client class.
        /// </summary>
        public UtilsSoap12Client(UtilsSoap12Client.EndpointConfiguration endpointConfiguration) : 
                base(UtilsSoap12Client.GetBindingForEndpoint(endpointConfiguration), UtilsSoap12Client.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initialize a new instance of the UtilsSoap12Client class.
        /// </summary>
        public UtilsSoap12Client(UtilsSoap12Client.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(UtilsSoap12Client.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initialize a new instance of the UtilsSoap12Client class.
        /// </summary>
        public UtilsSoap12Client(UtilsSoap12Client.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(UtilsSoap12Client.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initialize a new instance of the UtilsSoap12Client class.
        /// </summary>
        public UtilsSoap12Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalbeRa.Standard.LanDocsConnector.Services.Utils.GetServerTimeResponse RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.GetServerTime(RalbeRa.Standard.LanDocsConnector.Services.Utils.GetServerTimeRequest request) {
            return base.Channel.GetServerTime(request);
        }
        
        public System.DateTime GetServerTime(out System.Double utcOffset) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.GetServerTimeRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.GetServerTimeRequest();
            RalbeRa.Standard.LanDocsConnector.Services.Utils.GetServerTimeResponse retVal = ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).GetServerTime(inValue);
            utcOffset = retVal.utcOffset;
            return retVal.localTime;
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.GetServerTimeResponse> GetServerTimeAsync(RalbeRa.Standard.LanDocsConnector.Services.Utils.GetServerTimeRequest request) {
            return base.Channel.GetServerTimeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadResponse RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.StartUpload(RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequest request) {
            return base.Channel.StartUpload(request);
        }
        
        public string StartUpload(byte[] firstChunk) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequestBody();
            inValue.Body.firstChunk = firstChunk;
            RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadResponse retVal = ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).StartUpload(inValue);
            return retVal.Body.uploadID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadResponse> RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.StartUploadAsync(RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequest request) {
            return base.Channel.StartUploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadResponse> StartUploadAsync(byte[] firstChunk) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.StartUploadRequestBody();
            inValue.Body.firstChunk = firstChunk;
            return ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).StartUploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadResponse RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.Upload(RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadRequest request) {
            return base.Channel.Upload(request);
        }
        
        public void Upload(string uploadID, byte[] content, long offset) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.content = content;
            inValue.Body.offset = offset;
            ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).Upload(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadResponse> RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.UploadAsync(RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadRequest request) {
            return base.Channel.UploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadResponse> UploadAsync(string uploadID, byte[] content, long offset) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.UploadRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.content = content;
            inValue.Body.offset = offset;
            return ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).UploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionResponse RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.CompleteNewVersion(RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionRequest request) {
            return base.Channel.CompleteNewVersion(request);
        }
        
        public long CompleteNewVersion(string uploadID, long fileID, long length, long fileTypeID, RalbeRa.Standard.LanDocsConnector.Services.Utils.HashAlgorithm hashAlgorithm, byte[] hash) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.fileID = fileID;
            inValue.Body.length = length;
            inValue.Body.fileTypeID = fileTypeID;
            inValue.Body.hashAlgorithm = hashAlgorithm;
            inValue.Body.hash = hash;
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionResponse retVal = ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).CompleteNewVersion(inValue);
            return retVal.Body.versionID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionResponse> RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.CompleteNewVersionAsync(RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionRequest request) {
            return base.Channel.CompleteNewVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionResponse> CompleteNewVersionAsync(string uploadID, long fileID, long length, long fileTypeID, RalbeRa.Standard.LanDocsConnector.Services.Utils.HashAlgorithm hashAlgorithm, byte[] hash) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewVersionRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.fileID = fileID;
            inValue.Body.length = length;
            inValue.Body.fileTypeID = fileTypeID;
            inValue.Body.hashAlgorithm = hashAlgorithm;
            inValue.Body.hash = hash;
            return ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).CompleteNewVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileResponse RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.CompleteNewFile(RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileRequest request) {
            return base.Channel.CompleteNewFile(request);
        }
        
        public long CompleteNewFile(string uploadID, long documentID, long fileTypeID, string fileName, long length, RalbeRa.Standard.LanDocsConnector.Services.Utils.HashAlgorithm hashAlgorithm, byte[] hash) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.documentID = documentID;
            inValue.Body.fileTypeID = fileTypeID;
            inValue.Body.fileName = fileName;
            inValue.Body.length = length;
            inValue.Body.hashAlgorithm = hashAlgorithm;
            inValue.Body.hash = hash;
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileResponse retVal = ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).CompleteNewFile(inValue);
            return retVal.Body.fileID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileResponse> RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.CompleteNewFileAsync(RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileRequest request) {
            return base.Channel.CompleteNewFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileResponse> CompleteNewFileAsync(string uploadID, long documentID, long fileTypeID, string fileName, long length, RalbeRa.Standard.LanDocsConnector.Services.Utils.HashAlgorithm hashAlgorithm, byte[] hash) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewFileRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.documentID = documentID;
            inValue.Body.fileTypeID = fileTypeID;
            inValue.Body.fileName = fileName;
            inValue.Body.length = length;
            inValue.Body.hashAlgorithm = hashAlgorithm;
            inValue.Body.hash = hash;
            return ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).CompleteNewFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentResponse RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.CompleteNewAttachment(RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentRequest request) {
            return base.Channel.CompleteNewAttachment(request);
        }
        
        public long CompleteNewAttachment(string uploadID, long objectID, bool readOnly, string name, long length, RalbeRa.Standard.LanDocsConnector.Services.Utils.HashAlgorithm hashAlgorithm, byte[] hash) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.objectID = objectID;
            inValue.Body.readOnly = readOnly;
            inValue.Body.name = name;
            inValue.Body.length = length;
            inValue.Body.hashAlgorithm = hashAlgorithm;
            inValue.Body.hash = hash;
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentResponse retVal = ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).CompleteNewAttachment(inValue);
            return retVal.Body.CompleteNewAttachmentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentResponse> RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.CompleteNewAttachmentAsync(RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentRequest request) {
            return base.Channel.CompleteNewAttachmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentResponse> CompleteNewAttachmentAsync(string uploadID, long objectID, bool readOnly, string name, long length, RalbeRa.Standard.LanDocsConnector.Services.Utils.HashAlgorithm hashAlgorithm, byte[] hash) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteNewAttachmentRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.objectID = objectID;
            inValue.Body.readOnly = readOnly;
            inValue.Body.name = name;
            inValue.Body.length = length;
            inValue.Body.hashAlgorithm = hashAlgorithm;
            inValue.Body.hash = hash;
            return ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).CompleteNewAttachmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionResponse RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.CompleteAttachmentVersion(RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionRequest request) {
            return base.Channel.CompleteAttachmentVersion(request);
        }
        
        public long CompleteAttachmentVersion(string uploadID, long attachmentID, bool update, long length, RalbeRa.Standard.LanDocsConnector.Services.Utils.HashAlgorithm hashAlgorithm, byte[] hash) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.attachmentID = attachmentID;
            inValue.Body.update = update;
            inValue.Body.length = length;
            inValue.Body.hashAlgorithm = hashAlgorithm;
            inValue.Body.hash = hash;
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionResponse retVal = ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).CompleteAttachmentVersion(inValue);
            return retVal.Body.CompleteAttachmentVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionResponse> RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12.CompleteAttachmentVersionAsync(RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionRequest request) {
            return base.Channel.CompleteAttachmentVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionResponse> CompleteAttachmentVersionAsync(string uploadID, long attachmentID, bool update, long length, RalbeRa.Standard.LanDocsConnector.Services.Utils.HashAlgorithm hashAlgorithm, byte[] hash) {
            RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionRequest inValue = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionRequest();
            inValue.Body = new RalbeRa.Standard.LanDocsConnector.Services.Utils.CompleteAttachmentVersionRequestBody();
            inValue.Body.uploadID = uploadID;
            inValue.Body.attachmentID = attachmentID;
            inValue.Body.update = update;
            inValue.Body.length = length;
            inValue.Body.hashAlgorithm = hashAlgorithm;
            inValue.Body.hash = hash;
            return ((RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12)(this)).CompleteAttachmentVersionAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.UtilsSoap12)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.UtilsSoap121)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpTransportBindingElement();
                httpBindingElement.AllowCookies = true;
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.UtilsSoap12)) {
                return new System.ServiceModel.EndpointAddress("http://docs-server.example/LDWebService/Utils.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.UtilsSoap121)) {
                return new System.ServiceModel.EndpointAddress("http://docs-server.example/LDWebService/Utils.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            UtilsSoap12,
            
            UtilsSoap121,
        }
    }
}
