namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public class BMService31Soap12Client : System.ServiceModel.ClientBase<BMService31Soap12>, BMService31Soap12 {
        public enum EndpointConfiguration
        {
            BMService31Soap12,
            BMService31Soap121,
        }
        public BMService31Soap12Client(BMService31Soap12Client.EndpointConfiguration endpointConfiguration) : 
                base(BMService31Soap12Client.GetBindingForEndpoint(endpointConfiguration), BMService31Soap12Client.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public BMService31Soap12Client(BMService31Soap12Client.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(BMService31Soap12Client.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public BMService31Soap12Client(BMService31Soap12Client.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(BMService31Soap12Client.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public BMService31Soap12Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool OpenServerSession(string login, string password) {
            return base.Channel.OpenServerSession(login, password);
        }
        
        public System.Threading.Tasks.Task<bool> OpenServerSessionAsync(string login, string password) {
            return base.Channel.OpenServerSessionAsync(login, password);
        }

        public void OpenDeputySession(long delegatingUserID) {
            base.Channel.OpenDeputySession(delegatingUserID);
        }
        
        public System.Threading.Tasks.Task OpenDeputySessionAsync(long delegatingUserID) {
            return base.Channel.OpenDeputySessionAsync(delegatingUserID);
        }

        public bool OpenVersionedServerSession(string login, string password, string version) {
            return base.Channel.OpenVersionedServerSession(login, password, version);
        }

        public System.Threading.Tasks.Task<bool> OpenVersionedServerSessionAsync(string login, string password, string version) {
            return base.Channel.OpenVersionedServerSessionAsync(login, password, version);
        }

        public bool OpenSSOSession() {
            return base.Channel.OpenSSOSession();
        }
        
        public System.Threading.Tasks.Task<bool> OpenSSOSessionAsync() {
            return base.Channel.OpenSSOSessionAsync();
        }

        public bool OpenWindowsServerSession() {
            return base.Channel.OpenWindowsServerSession();
        }
        
        public System.Threading.Tasks.Task<bool> OpenWindowsServerSessionAsync() {
            return base.Channel.OpenWindowsServerSessionAsync();
        }

        public bool CloseSession() {
            return base.Channel.CloseSession();
        }
        
        public System.Threading.Tasks.Task<bool> CloseSessionAsync() {
            return base.Channel.CloseSessionAsync();
        }

        public bool Ping() {
            return base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task<bool> PingAsync() {
            return base.Channel.PingAsync();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAttachmentResponse BMService31Soap12.GetAttachment(GetAttachmentRequest request) {
            return base.Channel.GetAttachment(request);
        }

        public byte[] GetAttachment(long attachmentID) {
            GetAttachmentRequest inValue = new GetAttachmentRequest();
            inValue.attachmentID = attachmentID;
            GetAttachmentResponse retVal = ((BMService31Soap12)(this)).GetAttachment(inValue);
            return retVal.GetAttachmentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAttachmentResponse> BMService31Soap12.GetAttachmentAsync(GetAttachmentRequest request) {
            return base.Channel.GetAttachmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAttachmentResponse> GetAttachmentAsync(long attachmentID) {
            GetAttachmentRequest inValue = new GetAttachmentRequest();
            inValue.attachmentID = attachmentID;
            return ((BMService31Soap12)(this)).GetAttachmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddAttachmentResponse BMService31Soap12.AddAttachment(AddAttachmentRequest request) {
            return base.Channel.AddAttachment(request);
        }
        
        public long AddAttachment(long objectID, string name, byte[] content, bool readOnly) {
            AddAttachmentRequest inValue = new AddAttachmentRequest();
            inValue.objectID = objectID;
            inValue.name = name;
            inValue.content = content;
            inValue.readOnly = readOnly;
            AddAttachmentResponse retVal = ((BMService31Soap12)(this)).AddAttachment(inValue);
            return retVal.AddAttachmentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddAttachmentResponse> BMService31Soap12.AddAttachmentAsync(AddAttachmentRequest request) {
            return base.Channel.AddAttachmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddAttachmentResponse> AddAttachmentAsync(long objectID, string name, byte[] content, bool readOnly) {
            AddAttachmentRequest inValue = new AddAttachmentRequest();
            inValue.objectID = objectID;
            inValue.name = name;
            inValue.content = content;
            inValue.readOnly = readOnly;
            return ((BMService31Soap12)(this)).AddAttachmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddAttachmentVersionResponse BMService31Soap12.AddAttachmentVersion(AddAttachmentVersionRequest request) {
            return base.Channel.AddAttachmentVersion(request);
        }
        
        public long AddAttachmentVersion(long attachmentId, byte[] content, string fileName) {
            AddAttachmentVersionRequest inValue = new AddAttachmentVersionRequest();
            inValue.attachmentId = attachmentId;
            inValue.content = content;
            inValue.fileName = fileName;
            AddAttachmentVersionResponse retVal = ((BMService31Soap12)(this)).AddAttachmentVersion(inValue);
            return retVal.AddAttachmentVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddAttachmentVersionResponse> BMService31Soap12.AddAttachmentVersionAsync(AddAttachmentVersionRequest request) {
            return base.Channel.AddAttachmentVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddAttachmentVersionResponse> AddAttachmentVersionAsync(long attachmentId, byte[] content, string fileName) {
            AddAttachmentVersionRequest inValue = new AddAttachmentVersionRequest();
            inValue.attachmentId = attachmentId;
            inValue.content = content;
            inValue.fileName = fileName;
            return ((BMService31Soap12)(this)).AddAttachmentVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateAttachmentResponse BMService31Soap12.UpdateAttachment(UpdateAttachmentRequest request) {
            return base.Channel.UpdateAttachment(request);
        }

        public void UpdateAttachment(long attachmentID, byte[] content) {
            UpdateAttachmentRequest inValue = new UpdateAttachmentRequest();
            inValue.attachmentID = attachmentID;
            inValue.content = content;
            UpdateAttachmentResponse retVal = ((BMService31Soap12)(this)).UpdateAttachment(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateAttachmentResponse> BMService31Soap12.UpdateAttachmentAsync(UpdateAttachmentRequest request) {
            return base.Channel.UpdateAttachmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateAttachmentResponse> UpdateAttachmentAsync(long attachmentID, byte[] content) {
            UpdateAttachmentRequest inValue = new UpdateAttachmentRequest();
            inValue.attachmentID = attachmentID;
            inValue.content = content;
            return ((BMService31Soap12)(this)).UpdateAttachmentAsync(inValue);
        }

        public void SetVersion(string version) {
            base.Channel.SetVersion(version);
        }
        
        public System.Threading.Tasks.Task SetVersionAsync(string version) {
            return base.Channel.SetVersionAsync(version);
        }

        public bool SetSessionParameter(string name, string value) {
            return base.Channel.SetSessionParameter(name, value);
        }
        
        public System.Threading.Tasks.Task<bool> SetSessionParameterAsync(string name, string value) {
            return base.Channel.SetSessionParameterAsync(name, value);
        }

        public string GetSessionParameter(string name) {
            return base.Channel.GetSessionParameter(name);
        }
        
        public System.Threading.Tasks.Task<string> GetSessionParameterAsync(string name) {
            return base.Channel.GetSessionParameterAsync(name);
        }

        public string GetJournalsList(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetJournalsList(journalType, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<string> GetJournalsListAsync(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetJournalsListAsync(journalType, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetJournalsListObj(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetJournalsListObj(journalType, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetJournalsListObjAsync(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetJournalsListObjAsync(journalType, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetJournalsListObjRS(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetJournalsListObjRS(journalType, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetJournalsListObjRSAsync(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetJournalsListObjRSAsync(journalType, groupAttributes, members, constraint);
        }

        public string GetObjectsList(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetObjectsList(objectType, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<string> GetObjectsListAsync(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetObjectsListAsync(objectType, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetObjectsListObj(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetObjectsListObj(objectType, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetObjectsListObjAsync(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetObjectsListObjAsync(objectType, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetObjectsListObjRS(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetObjectsListObjRS(objectType, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetObjectsListObjRSAsync(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetObjectsListObjRSAsync(objectType, startPosition, itemCount, groupAttributes, members, constraint);
        }

        public string GetNamedList(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetNamedList(containerEntity, containerId, listName, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<string> GetNamedListAsync(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetNamedListAsync(containerEntity, containerId, listName, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public Table GetNamedListTable(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetNamedListTable(containerEntity, containerId, listName, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<Table> GetNamedListTableAsync(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetNamedListTableAsync(containerEntity, containerId, listName, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public RowSet GetNamedListRS(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetNamedListRS(containerEntity, containerId, listName, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RowSet> GetNamedListRSAsync(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetNamedListRSAsync(containerEntity, containerId, listName, startPosition, itemCount, groupAttributes, members, constraint);
        }

        public string GetFiltersList(long journalID, long userID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFiltersList(journalID, userID, groupAttributes, members);
        }
        
        public System.Threading.Tasks.Task<string> GetFiltersListAsync(long journalID, long userID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFiltersListAsync(journalID, userID, groupAttributes, members);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetFiltersListObj(long journalID, long userID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFiltersListObj(journalID, userID, groupAttributes, members);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetFiltersListObjAsync(long journalID, long userID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFiltersListObjAsync(journalID, userID, groupAttributes, members);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetFiltersListObjRS(long journalID, long userID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFiltersListObjRS(journalID, userID, groupAttributes, members);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetFiltersListObjRSAsync(long journalID, long userID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFiltersListObjRSAsync(journalID, userID, groupAttributes, members);
        }

        public string GetDocumentsList(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetDocumentsList(journalID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<string> GetDocumentsListAsync(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetDocumentsListAsync(journalID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetDocumentsListObj(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetDocumentsListObj(journalID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetDocumentsListObjAsync(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetDocumentsListObjAsync(journalID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetDocumentsListObjRS(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetDocumentsListObjRS(journalID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetDocumentsListObjRSAsync(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetDocumentsListObjRSAsync(journalID, startPosition, itemCount, groupAttributes, members, constraint);
        }

        public string GetDocument(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging) {
            return base.Channel.GetDocument(documentTypeID, documentID, groupAttributes, members, disableLogging);
        }
        
        public System.Threading.Tasks.Task<string> GetDocumentAsync(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging) {
            return base.Channel.GetDocumentAsync(documentTypeID, documentID, groupAttributes, members, disableLogging);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetDocumentObj(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging) {
            return base.Channel.GetDocumentObj(documentTypeID, documentID, groupAttributes, members, disableLogging);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetDocumentObjAsync(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging) {
            return base.Channel.GetDocumentObjAsync(documentTypeID, documentID, groupAttributes, members, disableLogging);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetDocumentObjRS(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging) {
            return base.Channel.GetDocumentObjRS(documentTypeID, documentID, groupAttributes, members, disableLogging);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetDocumentObjRSAsync(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging) {
            return base.Channel.GetDocumentObjRSAsync(documentTypeID, documentID, groupAttributes, members, disableLogging);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileResponse BMService31Soap12.GetFile(GetFileRequest request) {
            return base.Channel.GetFile(request);
        }
        
        public byte[] GetFile(long fileID) {
            GetFileRequest inValue = new GetFileRequest();
            inValue.fileID = fileID;
            GetFileResponse retVal = ((BMService31Soap12)(this)).GetFile(inValue);
            return retVal.GetFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFileResponse> BMService31Soap12.GetFileAsync(GetFileRequest request) {
            return base.Channel.GetFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFileResponse> GetFileAsync(long fileID) {
            GetFileRequest inValue = new GetFileRequest();
            inValue.fileID = fileID;
            return ((BMService31Soap12)(this)).GetFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddFileToDocumentResponse BMService31Soap12.AddFileToDocument(AddFileToDocumentRequest request) {
            return base.Channel.AddFileToDocument(request);
        }
        
        public long AddFileToDocument(long documentID, long fileTypeID, string name, byte[] content) {
            AddFileToDocumentRequest inValue = new AddFileToDocumentRequest();
            inValue.documentID = documentID;
            inValue.fileTypeID = fileTypeID;
            inValue.name = name;
            inValue.content = content;
            AddFileToDocumentResponse retVal = ((BMService31Soap12)(this)).AddFileToDocument(inValue);
            return retVal.AddFileToDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddFileToDocumentResponse> BMService31Soap12.AddFileToDocumentAsync(AddFileToDocumentRequest request) {
            return base.Channel.AddFileToDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddFileToDocumentResponse> AddFileToDocumentAsync(long documentID, long fileTypeID, string name, byte[] content) {
            AddFileToDocumentRequest inValue = new AddFileToDocumentRequest();
            inValue.documentID = documentID;
            inValue.fileTypeID = fileTypeID;
            inValue.name = name;
            inValue.content = content;
            return ((BMService31Soap12)(this)).AddFileToDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddVersionToFileResponse BMService31Soap12.AddVersionToFile(AddVersionToFileRequest request) {
            return base.Channel.AddVersionToFile(request);
        }
        
        public long AddVersionToFile(long fileID, long fileTypeID, byte[] content) {
            AddVersionToFileRequest inValue = new AddVersionToFileRequest();
            inValue.fileID = fileID;
            inValue.fileTypeID = fileTypeID;
            inValue.content = content;
            AddVersionToFileResponse retVal = ((BMService31Soap12)(this)).AddVersionToFile(inValue);
            return retVal.AddVersionToFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddVersionToFileResponse> BMService31Soap12.AddVersionToFileAsync(AddVersionToFileRequest request) {
            return base.Channel.AddVersionToFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddVersionToFileResponse> AddVersionToFileAsync(long fileID, long fileTypeID, byte[] content) {
            AddVersionToFileRequest inValue = new AddVersionToFileRequest();
            inValue.fileID = fileID;
            inValue.fileTypeID = fileTypeID;
            inValue.content = content;
            return ((BMService31Soap12)(this)).AddVersionToFileAsync(inValue);
        }

        public long RegisterDocument(long documentTypeID, long journalID, string[] memberNames, string[] memberValues) {
            return base.Channel.RegisterDocument(documentTypeID, journalID, memberNames, memberValues);
        }
        
        public System.Threading.Tasks.Task<long> RegisterDocumentAsync(long documentTypeID, long journalID, string[] memberNames, string[] memberValues) {
            return base.Channel.RegisterDocumentAsync(documentTypeID, journalID, memberNames, memberValues);
        }

        public long GetDocumentsCount(long journalID, string constraint) {
            return base.Channel.GetDocumentsCount(journalID, constraint);
        }
        
        public System.Threading.Tasks.Task<long> GetDocumentsCountAsync(long journalID, string constraint) {
            return base.Channel.GetDocumentsCountAsync(journalID, constraint);
        }

        public void UpdateDocument(long documentID, string[] names, string[] values) {
            base.Channel.UpdateDocument(documentID, names, values);
        }
        
        public System.Threading.Tasks.Task UpdateDocumentAsync(long documentID, string[] names, string[] values) {
            return base.Channel.UpdateDocumentAsync(documentID, names, values);
        }

        public long GetObjectsCount(string objectType, string constraint) {
            return base.Channel.GetObjectsCount(objectType, constraint);
        }
        
        public System.Threading.Tasks.Task<long> GetObjectsCountAsync(string objectType, string constraint) {
            return base.Channel.GetObjectsCountAsync(objectType, constraint);
        }

        public string GetFileSignsList(long fileID, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFileSignsList(fileID, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<string> GetFileSignsListAsync(long fileID, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFileSignsListAsync(fileID, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetFileSignsListObj(long fileID, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFileSignsListObj(fileID, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetFileSignsListObjAsync(long fileID, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFileSignsListObjAsync(fileID, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetFileSignsListObjRS(long fileID, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFileSignsListObjRS(fileID, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetFileSignsListObjRSAsync(long fileID, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFileSignsListObjRSAsync(fileID, groupAttributes, members, constraint);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRepositoryModuleVersionsResponse BMService31Soap12.GetRepositoryModuleVersions(GetRepositoryModuleVersionsRequest request) {
            return base.Channel.GetRepositoryModuleVersions(request);
        }
        
        public bool GetRepositoryModuleVersions(out string[] moduleNames, out string[] moduleVersionIDs) {
            GetRepositoryModuleVersionsRequest inValue = new GetRepositoryModuleVersionsRequest();
            GetRepositoryModuleVersionsResponse retVal = ((BMService31Soap12)(this)).GetRepositoryModuleVersions(inValue);
            moduleNames = retVal.moduleNames;
            moduleVersionIDs = retVal.moduleVersionIDs;
            return retVal.GetRepositoryModuleVersionsResult;
        }
        
        public System.Threading.Tasks.Task<GetRepositoryModuleVersionsResponse> GetRepositoryModuleVersionsAsync(GetRepositoryModuleVersionsRequest request) {
            return base.Channel.GetRepositoryModuleVersionsAsync(request);
        }

        public string GetRepositoryModule(string name) {
            return base.Channel.GetRepositoryModule(name);
        }
        
        public System.Threading.Tasks.Task<string> GetRepositoryModuleAsync(string name) {
            return base.Channel.GetRepositoryModuleAsync(name);
        }

        public string GetFileVersionsList(long fileId, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFileVersionsList(fileId, groupAttributes, members);
        }
        
        public System.Threading.Tasks.Task<string> GetFileVersionsListAsync(long fileId, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFileVersionsListAsync(fileId, groupAttributes, members);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetFileVersionsListObj(long fileId, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFileVersionsListObj(fileId, groupAttributes, members);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetFileVersionsListObjAsync(long fileId, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFileVersionsListObjAsync(fileId, groupAttributes, members);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetFileVersionsListObjRS(long fileId, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFileVersionsListObjRS(fileId, groupAttributes, members);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetFileVersionsListObjRSAsync(long fileId, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetFileVersionsListObjRSAsync(fileId, groupAttributes, members);
        }

        public string GetFilterParametersList(int IDFilter) {
            return base.Channel.GetFilterParametersList(IDFilter);
        }
        
        public System.Threading.Tasks.Task<string> GetFilterParametersListAsync(int IDFilter) {
            return base.Channel.GetFilterParametersListAsync(IDFilter);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetFilterParametersListObj(int IDFilter) {
            return base.Channel.GetFilterParametersListObj(IDFilter);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetFilterParametersListObjAsync(int IDFilter) {
            return base.Channel.GetFilterParametersListObjAsync(IDFilter);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetFilterParametersListObjRS(int IDFilter) {
            return base.Channel.GetFilterParametersListObjRS(IDFilter);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetFilterParametersListObjRSAsync(int IDFilter) {
            return base.Channel.GetFilterParametersListObjRSAsync(IDFilter);
        }

        public string GetMembersList() {
            return base.Channel.GetMembersList();
        }
        
        public System.Threading.Tasks.Task<string> GetMembersListAsync() {
            return base.Channel.GetMembersListAsync();
        }

        public string GetUsersList() {
            return base.Channel.GetUsersList();
        }
        
        public System.Threading.Tasks.Task<string> GetUsersListAsync() {
            return base.Channel.GetUsersListAsync();
        }

        public string GetFileTypes() {
            return base.Channel.GetFileTypes();
        }
        
        public System.Threading.Tasks.Task<string> GetFileTypesAsync() {
            return base.Channel.GetFileTypesAsync();
        }

        public bool CheckAction(string mainAction, string subAction, object parentID, object objectID, string parentEntityName, string chilEntityName, string childName) {
            return base.Channel.CheckAction(mainAction, subAction, parentID, objectID, parentEntityName, chilEntityName, childName);
        }
        
        public System.Threading.Tasks.Task<bool> CheckActionAsync(string mainAction, string subAction, object parentID, object objectID, string parentEntityName, string chilEntityName, string childName) {
            return base.Channel.CheckActionAsync(mainAction, subAction, parentID, objectID, parentEntityName, chilEntityName, childName);
        }
        
        public long CreateObject(long operationTypeID, string objectType, string parentID, string[] memberNames, string[] memberValues) {
            return base.Channel.CreateObject(operationTypeID, objectType, parentID, memberNames, memberValues);
        }
        
        public System.Threading.Tasks.Task<long> CreateObjectAsync(long operationTypeID, string objectType, string parentID, string[] memberNames, string[] memberValues) {
            return base.Channel.CreateObjectAsync(operationTypeID, objectType, parentID, memberNames, memberValues);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteObjectByKeyResponse BMService31Soap12.DeleteObjectByKey(DeleteObjectByKeyRequest request) {
            return base.Channel.DeleteObjectByKey(request);
        }
        
        public bool DeleteObjectByKey(long operationTypeID, string objectType, string[] keyNames, long[] keyValues) {
            DeleteObjectByKeyRequest inValue = new DeleteObjectByKeyRequest();
            inValue.operationTypeID = operationTypeID;
            inValue.objectType = objectType;
            inValue.keyNames = keyNames;
            inValue.keyValues = keyValues;
            DeleteObjectByKeyResponse retVal = ((BMService31Soap12)(this)).DeleteObjectByKey(inValue);
            return retVal.DeleteObjectByKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteObjectByKeyResponse> BMService31Soap12.DeleteObjectByKeyAsync(DeleteObjectByKeyRequest request) {
            return base.Channel.DeleteObjectByKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteObjectByKeyResponse> DeleteObjectByKeyAsync(long operationTypeID, string objectType, string[] keyNames, long[] keyValues) {
            DeleteObjectByKeyRequest inValue = new DeleteObjectByKeyRequest();
            inValue.operationTypeID = operationTypeID;
            inValue.objectType = objectType;
            inValue.keyNames = keyNames;
            inValue.keyValues = keyValues;
            return ((BMService31Soap12)(this)).DeleteObjectByKeyAsync(inValue);
        }

        public bool DeleteObject(long operationTypeID, string objectType, long objectID) {
            return base.Channel.DeleteObject(operationTypeID, objectType, objectID);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteObjectAsync(long operationTypeID, string objectType, long objectID) {
            return base.Channel.DeleteObjectAsync(operationTypeID, objectType, objectID);
        }

        public bool DeleteFile(long fileID, long documentID) {
            return base.Channel.DeleteFile(fileID, documentID);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteFileAsync(long fileID, long documentID) {
            return base.Channel.DeleteFileAsync(fileID, documentID);
        }

        public bool DeleteVersion(int versionID, long documentID) {
            return base.Channel.DeleteVersion(versionID, documentID);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteVersionAsync(int versionID, long documentID) {
            return base.Channel.DeleteVersionAsync(versionID, documentID);
        }

        public void DeleteObjectLogical(long objectID, string objectType, long operationTypeID) {
            base.Channel.DeleteObjectLogical(objectID, objectType, operationTypeID);
        }
        
        public System.Threading.Tasks.Task DeleteObjectLogicalAsync(long objectID, string objectType, long operationTypeID) {
            return base.Channel.DeleteObjectLogicalAsync(objectID, objectType, operationTypeID);
        }

        public bool UndeleteDocument(long documentID) {
            return base.Channel.UndeleteDocument(documentID);
        }
        
        public System.Threading.Tasks.Task<bool> UndeleteDocumentAsync(long documentID) {
            return base.Channel.UndeleteDocumentAsync(documentID);
        }

        public void UpdateObject(long operationTypeID, long objectID, string[] memberNames, string[] memberValues) {
            base.Channel.UpdateObject(operationTypeID, objectID, memberNames, memberValues);
        }
        
        public System.Threading.Tasks.Task UpdateObjectAsync(long operationTypeID, long objectID, string[] memberNames, string[] memberValues) {
            return base.Channel.UpdateObjectAsync(operationTypeID, objectID, memberNames, memberValues);
        }
        
        public void UpdateObjectWithType(long operationTypeID, string objectType, string[] memberNames, string[] memberValues) {
            base.Channel.UpdateObjectWithType(operationTypeID, objectType, memberNames, memberValues);
        }
        
        public System.Threading.Tasks.Task UpdateObjectWithTypeAsync(long operationTypeID, string objectType, string[] memberNames, string[] memberValues) {
            return base.Channel.UpdateObjectWithTypeAsync(operationTypeID, objectType, memberNames, memberValues);
        }

        public string GetFoldersList() {
            return base.Channel.GetFoldersList();
        }
        
        public System.Threading.Tasks.Task<string> GetFoldersListAsync() {
            return base.Channel.GetFoldersListAsync();
        }

        public string CreateDocumentShortcut(long folderID, long docID) {
            return base.Channel.CreateDocumentShortcut(folderID, docID);
        }
        
        public System.Threading.Tasks.Task<string> CreateDocumentShortcutAsync(long folderID, long docID) {
            return base.Channel.CreateDocumentShortcutAsync(folderID, docID);
        }

        public string GetFolderDocumentsList(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFolderDocumentsList(folderID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<string> GetFolderDocumentsListAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFolderDocumentsListAsync(folderID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetFolderDocumentsListObj(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFolderDocumentsListObj(folderID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetFolderDocumentsListObjAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFolderDocumentsListObjAsync(folderID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetFolderDocumentsListObjRS(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFolderDocumentsListObjRS(folderID, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetFolderDocumentsListObjRSAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetFolderDocumentsListObjRSAsync(folderID, startPosition, itemCount, groupAttributes, members, constraint);
        }

        public long CreateDocumentSheaf(long parentID, long childID, long sheafTypeID, string comment) {
            return base.Channel.CreateDocumentSheaf(parentID, childID, sheafTypeID, comment);
        }
        
        public System.Threading.Tasks.Task<long> CreateDocumentSheafAsync(long parentID, long childID, long sheafTypeID, string comment) {
            return base.Channel.CreateDocumentSheafAsync(parentID, childID, sheafTypeID, comment);
        }

        public void DeleteDocumentSheaf(long ID) {
            base.Channel.DeleteDocumentSheaf(ID);
        }
        
        public System.Threading.Tasks.Task DeleteDocumentSheafAsync(long ID) {
            return base.Channel.DeleteDocumentSheafAsync(ID);
        }

        public string GetDocumentOperationsList(long documentID, int startPosition, int itemCount, string constraint) {
            return base.Channel.GetDocumentOperationsList(documentID, startPosition, itemCount, constraint);
        }
        
        public System.Threading.Tasks.Task<string> GetDocumentOperationsListAsync(long documentID, int startPosition, int itemCount, string constraint) {
            return base.Channel.GetDocumentOperationsListAsync(documentID, startPosition, itemCount, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetDocumentOperationsListObj(long documentID, int startPosition, int itemCount, string constraint) {
            return base.Channel.GetDocumentOperationsListObj(documentID, startPosition, itemCount, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetDocumentOperationsListObjAsync(long documentID, int startPosition, int itemCount, string constraint) {
            return base.Channel.GetDocumentOperationsListObjAsync(documentID, startPosition, itemCount, constraint);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetDocumentOperationsListObjRS(long documentID, int startPosition, int itemCount, string constraint) {
            return base.Channel.GetDocumentOperationsListObjRS(documentID, startPosition, itemCount, constraint);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetDocumentOperationsListObjRSAsync(long documentID, int startPosition, int itemCount, string constraint) {
            return base.Channel.GetDocumentOperationsListObjRSAsync(documentID, startPosition, itemCount, constraint);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReloadVersionResponse BMService31Soap12.ReloadVersion(ReloadVersionRequest request) {
            return base.Channel.ReloadVersion(request);
        }
        
        public long ReloadVersion(long fileID, int versionID, byte[] content) {
            ReloadVersionRequest inValue = new ReloadVersionRequest();
            inValue.fileID = fileID;
            inValue.versionID = versionID;
            inValue.content = content;
            ReloadVersionResponse retVal = ((BMService31Soap12)(this)).ReloadVersion(inValue);
            return retVal.ReloadVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReloadVersionResponse> BMService31Soap12.ReloadVersionAsync(ReloadVersionRequest request) {
            return base.Channel.ReloadVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReloadVersionResponse> ReloadVersionAsync(long fileID, int versionID, byte[] content) {
            ReloadVersionRequest inValue = new ReloadVersionRequest();
            inValue.fileID = fileID;
            inValue.versionID = versionID;
            inValue.content = content;
            return ((BMService31Soap12)(this)).ReloadVersionAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReplaceFileResponse BMService31Soap12.ReplaceFile(ReplaceFileRequest request) {
            return base.Channel.ReplaceFile(request);
        }

        public void ReplaceFile(long fileID, long fileTypeID, byte[] content) {
            ReplaceFileRequest inValue = new ReplaceFileRequest();
            inValue.fileID = fileID;
            inValue.fileTypeID = fileTypeID;
            inValue.content = content;
            ReplaceFileResponse retVal = ((BMService31Soap12)(this)).ReplaceFile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReplaceFileResponse> BMService31Soap12.ReplaceFileAsync(ReplaceFileRequest request) {
            return base.Channel.ReplaceFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReplaceFileResponse> ReplaceFileAsync(long fileID, long fileTypeID, byte[] content) {
            ReplaceFileRequest inValue = new ReplaceFileRequest();
            inValue.fileID = fileID;
            inValue.fileTypeID = fileTypeID;
            inValue.content = content;
            return ((BMService31Soap12)(this)).ReplaceFileAsync(inValue);
        }

        public int CheckFileSign(long FileID, long OperID, long UserID) {
            return base.Channel.CheckFileSign(FileID, OperID, UserID);
        }
        
        public System.Threading.Tasks.Task<int> CheckFileSignAsync(long FileID, long OperID, long UserID) {
            return base.Channel.CheckFileSignAsync(FileID, OperID, UserID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveDocumentSignResponse BMService31Soap12.SaveDocumentSign(SaveDocumentSignRequest request) {
            return base.Channel.SaveDocumentSign(request);
        }
        
        public string SaveDocumentSign(long operationTypeID, long objectID, string operationESign, long[] filesIDs, string[] filesSigns) {
            SaveDocumentSignRequest inValue = new SaveDocumentSignRequest();
            inValue.operationTypeID = operationTypeID;
            inValue.objectID = objectID;
            inValue.operationESign = operationESign;
            inValue.filesIDs = filesIDs;
            inValue.filesSigns = filesSigns;
            SaveDocumentSignResponse retVal = ((BMService31Soap12)(this)).SaveDocumentSign(inValue);
            return retVal.SaveDocumentSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SaveDocumentSignResponse> BMService31Soap12.SaveDocumentSignAsync(SaveDocumentSignRequest request) {
            return base.Channel.SaveDocumentSignAsync(request);
        }
        
        public System.Threading.Tasks.Task<SaveDocumentSignResponse> SaveDocumentSignAsync(long operationTypeID, long objectID, string operationESign, long[] filesIDs, string[] filesSigns) {
            SaveDocumentSignRequest inValue = new SaveDocumentSignRequest();
            inValue.operationTypeID = operationTypeID;
            inValue.objectID = objectID;
            inValue.operationESign = operationESign;
            inValue.filesIDs = filesIDs;
            inValue.filesSigns = filesSigns;
            return ((BMService31Soap12)(this)).SaveDocumentSignAsync(inValue);
        }

        public string SaveDocumentOperation(long operationTypeID, long objectID, bool rejected, string message) {
            return base.Channel.SaveDocumentOperation(operationTypeID, objectID, rejected, message);
        }
        
        public System.Threading.Tasks.Task<string> SaveDocumentOperationAsync(long operationTypeID, long objectID, bool rejected, string message) {
            return base.Channel.SaveDocumentOperationAsync(operationTypeID, objectID, rejected, message);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveFileVersionSignResponse BMService31Soap12.SaveFileVersionSign(SaveFileVersionSignRequest request) {
            return base.Channel.SaveFileVersionSign(request);
        }
        
        public string SaveFileVersionSign(long operationTypeID, byte[] operationESign, long fileID, byte[] fileSign) {
            SaveFileVersionSignRequest inValue = new SaveFileVersionSignRequest();
            inValue.operationTypeID = operationTypeID;
            inValue.operationESign = operationESign;
            inValue.fileID = fileID;
            inValue.fileSign = fileSign;
            SaveFileVersionSignResponse retVal = ((BMService31Soap12)(this)).SaveFileVersionSign(inValue);
            return retVal.SaveFileVersionSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SaveFileVersionSignResponse> BMService31Soap12.SaveFileVersionSignAsync(SaveFileVersionSignRequest request) {
            return base.Channel.SaveFileVersionSignAsync(request);
        }
        
        public System.Threading.Tasks.Task<SaveFileVersionSignResponse> SaveFileVersionSignAsync(long operationTypeID, byte[] operationESign, long fileID, byte[] fileSign) {
            SaveFileVersionSignRequest inValue = new SaveFileVersionSignRequest();
            inValue.operationTypeID = operationTypeID;
            inValue.operationESign = operationESign;
            inValue.fileID = fileID;
            inValue.fileSign = fileSign;
            return ((BMService31Soap12)(this)).SaveFileVersionSignAsync(inValue);
        }

        public string GetInstructionsFolderList(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsFolderList(folderID, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public System.Threading.Tasks.Task<string> GetInstructionsFolderListAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsFolderListAsync(folderID, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetInstructionsFolderListObj(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsFolderListObj(folderID, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetInstructionsFolderListObjAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsFolderListObjAsync(folderID, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetInstructionsFolderListObjRS(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsFolderListObjRS(folderID, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetInstructionsFolderListObjRSAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsFolderListObjRSAsync(folderID, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }

        public int GetInstructionsFolderListCount(long folderID, string constraint) {
            return base.Channel.GetInstructionsFolderListCount(folderID, constraint);
        }
        
        public System.Threading.Tasks.Task<int> GetInstructionsFolderListCountAsync(long folderID, string constraint) {
            return base.Channel.GetInstructionsFolderListCountAsync(folderID, constraint);
        }

        public string GetInstructionsList(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsList(instructionType, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public System.Threading.Tasks.Task<string> GetInstructionsListAsync(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsListAsync(instructionType, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetInstructionsListObj(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsListObj(instructionType, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetInstructionsListObjAsync(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsListObjAsync(instructionType, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetInstructionsListObjRS(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsListObjRS(instructionType, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetInstructionsListObjRSAsync(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging) {
            return base.Channel.GetInstructionsListObjRSAsync(instructionType, startPosition, itemCount, groupAttributes, members, constraint, disableLogging);
        }

        public int GetInstructionsListCount(InstructionType instructionType, long documentID, string constraint) {
            return base.Channel.GetInstructionsListCount(instructionType, documentID, constraint);
        }
        
        public System.Threading.Tasks.Task<int> GetInstructionsListCountAsync(InstructionType instructionType, long documentID, string constraint) {
            return base.Channel.GetInstructionsListCountAsync(instructionType, documentID, constraint);
        }

        public string GetInstruction(long instructionID, GroupAttributes groupAttributes, string[] members, bool disableLogging) {
            return base.Channel.GetInstruction(instructionID, groupAttributes, members, disableLogging);
        }
        
        public System.Threading.Tasks.Task<string> GetInstructionAsync(long instructionID, GroupAttributes groupAttributes, string[] members, bool disableLogging) {
            return base.Channel.GetInstructionAsync(instructionID, groupAttributes, members, disableLogging);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[] GetInstructionObj(long instructionID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetInstructionObj(instructionID, groupAttributes, members);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectData[]> GetInstructionObjAsync(long instructionID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetInstructionObjAsync(instructionID, groupAttributes, members);
        }
        
        public RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[] GetInstructionObjRS(long instructionID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetInstructionObjRS(instructionID, groupAttributes, members);
        }
        
        public System.Threading.Tasks.Task<RalbeRa.Standard.LanDocsConnector.Services.BMService31.ObjectDataRS[]> GetInstructionObjRSAsync(long instructionID, GroupAttributes groupAttributes, string[] members) {
            return base.Channel.GetInstructionObjRSAsync(instructionID, groupAttributes, members);
        }

        public string GetDocumentsFullTextSearch(string text, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetDocumentsFullTextSearch(text, startPosition, itemCount, groupAttributes, members, constraint);
        }
        
        public System.Threading.Tasks.Task<string> GetDocumentsFullTextSearchAsync(string text, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint) {
            return base.Channel.GetDocumentsFullTextSearchAsync(text, startPosition, itemCount, groupAttributes, members, constraint);
        }

        public void SetReadFlag(long objectId, bool read) {
            base.Channel.SetReadFlag(objectId, read);
        }
        
        public System.Threading.Tasks.Task SetReadFlagAsync(long objectId, bool read) {
            return base.Channel.SetReadFlagAsync(objectId, read);
        }

        public string GetServiceVersion() {
            return base.Channel.GetServiceVersion();
        }
        
        public System.Threading.Tasks.Task<string> GetServiceVersionAsync() {
            return base.Channel.GetServiceVersionAsync();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LockFilesForVersionsResponse BMService31Soap12.LockFilesForVersions(LockFilesForVersionsRequest request) {
            return base.Channel.LockFilesForVersions(request);
        }
        
        public long[] LockFilesForVersions(long[] versions) {
            LockFilesForVersionsRequest inValue = new LockFilesForVersionsRequest();
            inValue.versions = versions;
            LockFilesForVersionsResponse retVal = ((BMService31Soap12)(this)).LockFilesForVersions(inValue);
            return retVal.LockFilesForVersionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LockFilesForVersionsResponse> BMService31Soap12.LockFilesForVersionsAsync(LockFilesForVersionsRequest request) {
            return base.Channel.LockFilesForVersionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LockFilesForVersionsResponse> LockFilesForVersionsAsync(long[] versions) {
            LockFilesForVersionsRequest inValue = new LockFilesForVersionsRequest();
            inValue.versions = versions;
            return ((BMService31Soap12)(this)).LockFilesForVersionsAsync(inValue);
        }

        public bool LockObject(long objectID) {
            return base.Channel.LockObject(objectID);
        }
        
        public System.Threading.Tasks.Task<bool> LockObjectAsync(long objectID) {
            return base.Channel.LockObjectAsync(objectID);
        }

        public bool UnlockObject(long objectID) {
            return base.Channel.UnlockObject(objectID);
        }
        
        public System.Threading.Tasks.Task<bool> UnlockObjectAsync(long objectID) {
            return base.Channel.UnlockObjectAsync(objectID);
        }

        public CallResult CallMethod(string entity, string method, NameValue[] parameters) {
            return base.Channel.CallMethod(entity, method, parameters);
        }
        
        public System.Threading.Tasks.Task<CallResult> CallMethodAsync(string entity, string method, NameValue[] parameters) {
            return base.Channel.CallMethodAsync(entity, method, parameters);
        }
        
        public CallResultRS CallMethodRS(string entity, string method, NameValue[] parameters) {
            return base.Channel.CallMethodRS(entity, method, parameters);
        }
        
        public System.Threading.Tasks.Task<CallResultRS> CallMethodRSAsync(string entity, string method, NameValue[] parameters) {
            return base.Channel.CallMethodRSAsync(entity, method, parameters);
        }

        public long CreateDocumentOperation(long docId, long operTypeId, long userId) {
            return base.Channel.CreateDocumentOperation(docId, operTypeId, userId);
        }
        
        public System.Threading.Tasks.Task<long> CreateDocumentOperationAsync(long docId, long operTypeId, long userId) {
            return base.Channel.CreateDocumentOperationAsync(docId, operTypeId, userId);
        }

        public void DeleteDocumentOperation(long docId, long operTypeId, long userId) {
            base.Channel.DeleteDocumentOperation(docId, operTypeId, userId);
        }
        
        public System.Threading.Tasks.Task DeleteDocumentOperationAsync(long docId, long operTypeId, long userId) {
            return base.Channel.DeleteDocumentOperationAsync(docId, operTypeId, userId);
        }

        public void MarkDocumentOperation(long docId, long operTypeId, long userId) {
            base.Channel.MarkDocumentOperation(docId, operTypeId, userId);
        }
        
        public System.Threading.Tasks.Task MarkDocumentOperationAsync(long docId, long operTypeId, long userId) {
            return base.Channel.MarkDocumentOperationAsync(docId, operTypeId, userId);
        }

        public void ExecuteDocumentOperation(long docId, long operTypeId) {
            base.Channel.ExecuteDocumentOperation(docId, operTypeId);
        }
        
        public System.Threading.Tasks.Task ExecuteDocumentOperationAsync(long docId, long operTypeId) {
            return base.Channel.ExecuteDocumentOperationAsync(docId, operTypeId);
        }

        public DocOperationInfo GetDocumentOperation(long docId, long operTypeId, long userId) {
            return base.Channel.GetDocumentOperation(docId, operTypeId, userId);
        }
        
        public System.Threading.Tasks.Task<DocOperationInfo> GetDocumentOperationAsync(long docId, long operTypeId, long userId) {
            return base.Channel.GetDocumentOperationAsync(docId, operTypeId, userId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentOperationsResponse BMService31Soap12.GetDocumentOperations(GetDocumentOperationsRequest request) {
            return base.Channel.GetDocumentOperations(request);
        }
        
        public DocOperationInfo[] GetDocumentOperations(long docId, bool withSigns) {
            GetDocumentOperationsRequest inValue = new GetDocumentOperationsRequest();
            inValue.docId = docId;
            inValue.withSigns = withSigns;
            GetDocumentOperationsResponse retVal = ((BMService31Soap12)(this)).GetDocumentOperations(inValue);
            return retVal.GetDocumentOperationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentOperationsResponse> BMService31Soap12.GetDocumentOperationsAsync(GetDocumentOperationsRequest request) {
            return base.Channel.GetDocumentOperationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentOperationsResponse> GetDocumentOperationsAsync(long docId, bool withSigns) {
            GetDocumentOperationsRequest inValue = new GetDocumentOperationsRequest();
            inValue.docId = docId;
            inValue.withSigns = withSigns;
            return ((BMService31Soap12)(this)).GetDocumentOperationsAsync(inValue);
        }

        public void MoveDocumentOperation(long docId, long operTypeId, long userId, int position) {
            base.Channel.MoveDocumentOperation(docId, operTypeId, userId, position);
        }
        
        public System.Threading.Tasks.Task MoveDocumentOperationAsync(long docId, long operTypeId, long userId, int position) {
            return base.Channel.MoveDocumentOperationAsync(docId, operTypeId, userId, position);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SignDocumentOperationResponse BMService31Soap12.SignDocumentOperation(SignDocumentOperationRequest request) {
            return base.Channel.SignDocumentOperation(request);
        }
        
        public long SignDocumentOperation(long docID, long operationTypeID, byte[] operationESign, long[] filesIDs, byte[][] filesESigns) {
            SignDocumentOperationRequest inValue = new SignDocumentOperationRequest();
            inValue.docID = docID;
            inValue.operationTypeID = operationTypeID;
            inValue.operationESign = operationESign;
            inValue.filesIDs = filesIDs;
            inValue.filesESigns = filesESigns;
            SignDocumentOperationResponse retVal = ((BMService31Soap12)(this)).SignDocumentOperation(inValue);
            return retVal.SignDocumentOperationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SignDocumentOperationResponse> BMService31Soap12.SignDocumentOperationAsync(SignDocumentOperationRequest request) {
            return base.Channel.SignDocumentOperationAsync(request);
        }
        
        public System.Threading.Tasks.Task<SignDocumentOperationResponse> SignDocumentOperationAsync(long docID, long operationTypeID, byte[] operationESign, long[] filesIDs, byte[][] filesESigns) {
            SignDocumentOperationRequest inValue = new SignDocumentOperationRequest();
            inValue.docID = docID;
            inValue.operationTypeID = operationTypeID;
            inValue.operationESign = operationESign;
            inValue.filesIDs = filesIDs;
            inValue.filesESigns = filesESigns;
            return ((BMService31Soap12)(this)).SignDocumentOperationAsync(inValue);
        }

        public void GrantPermission(string operationName, long memberID) {
            base.Channel.GrantPermission(operationName, memberID);
        }
        
        public System.Threading.Tasks.Task GrantPermissionAsync(string operationName, long memberID) {
            return base.Channel.GrantPermissionAsync(operationName, memberID);
        }

        public bool RevokePermission(string operationName, long memberID) {
            return base.Channel.RevokePermission(operationName, memberID);
        }
        
        public System.Threading.Tasks.Task<bool> RevokePermissionAsync(string operationName, long memberID) {
            return base.Channel.RevokePermissionAsync(operationName, memberID);
        }

        public void GrantObjectPermission(string operationName, long memberID, long objectID, bool deny) {
            base.Channel.GrantObjectPermission(operationName, memberID, objectID, deny);
        }
        
        public System.Threading.Tasks.Task GrantObjectPermissionAsync(string operationName, long memberID, long objectID, bool deny) {
            return base.Channel.GrantObjectPermissionAsync(operationName, memberID, objectID, deny);
        }

        public bool RevokeObjectPermission(string operationName, long memberID, long objectID) {
            return base.Channel.RevokeObjectPermission(operationName, memberID, objectID);
        }
        
        public System.Threading.Tasks.Task<bool> RevokeObjectPermissionAsync(string operationName, long memberID, long objectID) {
            return base.Channel.RevokeObjectPermissionAsync(operationName, memberID, objectID);
        }

        public void SwitchUserDomain(int domainId) {
            base.Channel.SwitchUserDomain(domainId);
        }
        
        public System.Threading.Tasks.Task SwitchUserDomainAsync(int domainId) {
            return base.Channel.SwitchUserDomainAsync(domainId);
        }

        public void ResetUserDomain() {
            base.Channel.ResetUserDomain();
        }
        
        public System.Threading.Tasks.Task ResetUserDomainAsync() {
            return base.Channel.ResetUserDomainAsync();
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(BMService31Soap12Client.EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == BMService31Soap12Client.EndpointConfiguration.BMService31Soap12)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == BMService31Soap12Client.EndpointConfiguration.BMService31Soap121)) {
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
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(BMService31Soap12Client.EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == BMService31Soap12Client.EndpointConfiguration.BMService31Soap12)) {
                return new System.ServiceModel.EndpointAddress("http://docserver.example/LDWebService/BMService31.asmx");
            }
            if ((endpointConfiguration == BMService31Soap12Client.EndpointConfiguration.BMService31Soap121)) {
                return new System.ServiceModel.EndpointAddress("http://docserver.example/LDWebService/BMService31.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
    }
}
