namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304", ConfigurationName="RalbeRa.Standard.LanDocsConnector.Services.BMService31.BMService31Soap12")]
    public interface BMService31Soap12 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenServerSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool OpenServerSession(string login, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenServerSession", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> OpenServerSessionAsync(string login, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenDeputySession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void OpenDeputySession(long delegatingUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenDeputySession", ReplyAction="*")]
        System.Threading.Tasks.Task OpenDeputySessionAsync(long delegatingUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenVersionedServerSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool OpenVersionedServerSession(string login, string password, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenVersionedServerSession", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> OpenVersionedServerSessionAsync(string login, string password, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenSSOSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool OpenSSOSession();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenSSOSession", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> OpenSSOSessionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenWindowsServerSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool OpenWindowsServerSession();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/OpenWindowsServerSession", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> OpenWindowsServerSessionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CloseSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CloseSession();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CloseSession", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> CloseSessionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/Ping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/Ping", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAttachmentResponse GetAttachment(GetAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetAttachment", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAttachmentResponse> GetAttachmentAsync(GetAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/AddAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddAttachmentResponse AddAttachment(AddAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/AddAttachment", ReplyAction="*")]
        System.Threading.Tasks.Task<AddAttachmentResponse> AddAttachmentAsync(AddAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/AddAttachmentVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddAttachmentVersionResponse AddAttachmentVersion(AddAttachmentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/AddAttachmentVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<AddAttachmentVersionResponse> AddAttachmentVersionAsync(AddAttachmentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UpdateAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateAttachmentResponse UpdateAttachment(UpdateAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UpdateAttachment", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateAttachmentResponse> UpdateAttachmentAsync(UpdateAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SetVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetVersion(string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SetVersion", ReplyAction="*")]
        System.Threading.Tasks.Task SetVersionAsync(string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SetSessionParameter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SetSessionParameter(string name, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SetSessionParameter", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> SetSessionParameterAsync(string name, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetSessionParameter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSessionParameter(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetSessionParameter", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetSessionParameterAsync(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetJournalsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetJournalsList(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetJournalsList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetJournalsListAsync(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetJournalsListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetJournalsListObj(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetJournalsListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetJournalsListObjAsync(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetJournalsListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetJournalsListObjRS(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetJournalsListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetJournalsListObjRSAsync(JournalType journalType, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetObjectsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetObjectsList(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetObjectsList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetObjectsListAsync(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetObjectsListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetObjectsListObj(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetObjectsListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetObjectsListObjAsync(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetObjectsListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetObjectsListObjRS(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetObjectsListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetObjectsListObjRSAsync(string objectType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetNamedList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetNamedList(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetNamedList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetNamedListAsync(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetNamedListTable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        Table GetNamedListTable(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetNamedListTable", ReplyAction="*")]
        System.Threading.Tasks.Task<Table> GetNamedListTableAsync(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetNamedListRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        RowSet GetNamedListRS(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetNamedListRS", ReplyAction="*")]
        System.Threading.Tasks.Task<RowSet> GetNamedListRSAsync(string containerEntity, long containerId, string listName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFiltersList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetFiltersList(long journalID, long userID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFiltersList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFiltersListAsync(long journalID, long userID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFiltersListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetFiltersListObj(long journalID, long userID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFiltersListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetFiltersListObjAsync(long journalID, long userID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFiltersListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetFiltersListObjRS(long journalID, long userID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFiltersListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetFiltersListObjRSAsync(long journalID, long userID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetDocumentsList(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetDocumentsListAsync(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetDocumentsListObj(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetDocumentsListObjAsync(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetDocumentsListObjRS(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetDocumentsListObjRSAsync(long journalID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetDocument(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetDocumentAsync(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetDocumentObj(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetDocumentObjAsync(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetDocumentObjRS(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetDocumentObjRSAsync(long documentTypeID, long documentID, GroupAttributes groupAttributes, string[] members, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        GetFileResponse GetFile(GetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFile", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFileResponse> GetFileAsync(GetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/AddFileToDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        AddFileToDocumentResponse AddFileToDocument(AddFileToDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/AddFileToDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<AddFileToDocumentResponse> AddFileToDocumentAsync(AddFileToDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/AddVersionToFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        AddVersionToFileResponse AddVersionToFile(AddVersionToFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/AddVersionToFile", ReplyAction="*")]
        System.Threading.Tasks.Task<AddVersionToFileResponse> AddVersionToFileAsync(AddVersionToFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/RegisterDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        long RegisterDocument(long documentTypeID, long journalID, string[] memberNames, string[] memberValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/RegisterDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<long> RegisterDocumentAsync(long documentTypeID, long journalID, string[] memberNames, string[] memberValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        long GetDocumentsCount(long journalID, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsCount", ReplyAction="*")]
        System.Threading.Tasks.Task<long> GetDocumentsCountAsync(long journalID, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UpdateDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void UpdateDocument(long documentID, string[] names, string[] values);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UpdateDocument", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateDocumentAsync(long documentID, string[] names, string[] values);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetObjectsCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        long GetObjectsCount(string objectType, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetObjectsCount", ReplyAction="*")]
        System.Threading.Tasks.Task<long> GetObjectsCountAsync(string objectType, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileSignsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetFileSignsList(long fileID, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileSignsList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFileSignsListAsync(long fileID, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileSignsListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetFileSignsListObj(long fileID, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileSignsListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetFileSignsListObjAsync(long fileID, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileSignsListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetFileSignsListObjRS(long fileID, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileSignsListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetFileSignsListObjRSAsync(long fileID, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetRepositoryModuleVersions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        GetRepositoryModuleVersionsResponse GetRepositoryModuleVersions(GetRepositoryModuleVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetRepositoryModuleVersions", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRepositoryModuleVersionsResponse> GetRepositoryModuleVersionsAsync(GetRepositoryModuleVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetRepositoryModule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetRepositoryModule(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetRepositoryModule", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetRepositoryModuleAsync(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileVersionsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetFileVersionsList(long fileId, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileVersionsList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFileVersionsListAsync(long fileId, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileVersionsListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetFileVersionsListObj(long fileId, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileVersionsListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetFileVersionsListObjAsync(long fileId, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileVersionsListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetFileVersionsListObjRS(long fileId, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileVersionsListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetFileVersionsListObjRSAsync(long fileId, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFilterParametersList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetFilterParametersList(int IDFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFilterParametersList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFilterParametersListAsync(int IDFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFilterParametersListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetFilterParametersListObj(int IDFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFilterParametersListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetFilterParametersListObjAsync(int IDFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFilterParametersListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetFilterParametersListObjRS(int IDFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFilterParametersListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetFilterParametersListObjRSAsync(int IDFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetMembersList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetMembersList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetMembersList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetMembersListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetUsersList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetUsersList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetUsersList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetUsersListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetFileTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFileTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFileTypesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CheckAction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        bool CheckAction(string mainAction, string subAction, object parentID, object objectID, string parentEntityName, string chilEntityName, string childName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CheckAction", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> CheckActionAsync(string mainAction, string subAction, object parentID, object objectID, string parentEntityName, string chilEntityName, string childName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CreateObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        long CreateObject(long operationTypeID, string objectType, string parentID, string[] memberNames, string[] memberValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CreateObject", ReplyAction="*")]
        System.Threading.Tasks.Task<long> CreateObjectAsync(long operationTypeID, string objectType, string parentID, string[] memberNames, string[] memberValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteObjectByKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        DeleteObjectByKeyResponse DeleteObjectByKey(DeleteObjectByKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteObjectByKey", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteObjectByKeyResponse> DeleteObjectByKeyAsync(DeleteObjectByKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        bool DeleteObject(long operationTypeID, string objectType, long objectID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteObject", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> DeleteObjectAsync(long operationTypeID, string objectType, long objectID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        bool DeleteFile(long fileID, long documentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteFile", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> DeleteFileAsync(long fileID, long documentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        bool DeleteVersion(int versionID, long documentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> DeleteVersionAsync(int versionID, long documentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteObjectLogical", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void DeleteObjectLogical(long objectID, string objectType, long operationTypeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteObjectLogical", ReplyAction="*")]
        System.Threading.Tasks.Task DeleteObjectLogicalAsync(long objectID, string objectType, long operationTypeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UndeleteDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        bool UndeleteDocument(long documentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UndeleteDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> UndeleteDocumentAsync(long documentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UpdateObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void UpdateObject(long operationTypeID, long objectID, string[] memberNames, string[] memberValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UpdateObject", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateObjectAsync(long operationTypeID, long objectID, string[] memberNames, string[] memberValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UpdateObjectWithType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void UpdateObjectWithType(long operationTypeID, string objectType, string[] memberNames, string[] memberValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UpdateObjectWithType", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateObjectWithTypeAsync(long operationTypeID, string objectType, string[] memberNames, string[] memberValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFoldersList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetFoldersList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFoldersList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFoldersListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CreateDocumentShortcut", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string CreateDocumentShortcut(long folderID, long docID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CreateDocumentShortcut", ReplyAction="*")]
        System.Threading.Tasks.Task<string> CreateDocumentShortcutAsync(long folderID, long docID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFolderDocumentsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetFolderDocumentsList(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFolderDocumentsList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFolderDocumentsListAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFolderDocumentsListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetFolderDocumentsListObj(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFolderDocumentsListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetFolderDocumentsListObjAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFolderDocumentsListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetFolderDocumentsListObjRS(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetFolderDocumentsListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetFolderDocumentsListObjRSAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CreateDocumentSheaf", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        long CreateDocumentSheaf(long parentID, long childID, long sheafTypeID, string comment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CreateDocumentSheaf", ReplyAction="*")]
        System.Threading.Tasks.Task<long> CreateDocumentSheafAsync(long parentID, long childID, long sheafTypeID, string comment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteDocumentSheaf", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void DeleteDocumentSheaf(long ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteDocumentSheaf", ReplyAction="*")]
        System.Threading.Tasks.Task DeleteDocumentSheafAsync(long ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperationsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetDocumentOperationsList(long documentID, int startPosition, int itemCount, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperationsList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetDocumentOperationsListAsync(long documentID, int startPosition, int itemCount, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperationsListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetDocumentOperationsListObj(long documentID, int startPosition, int itemCount, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperationsListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetDocumentOperationsListObjAsync(long documentID, int startPosition, int itemCount, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperationsListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetDocumentOperationsListObjRS(long documentID, int startPosition, int itemCount, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperationsListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetDocumentOperationsListObjRSAsync(long documentID, int startPosition, int itemCount, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/ReloadVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ReloadVersionResponse ReloadVersion(ReloadVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/ReloadVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<ReloadVersionResponse> ReloadVersionAsync(ReloadVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/ReplaceFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ReplaceFileResponse ReplaceFile(ReplaceFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/ReplaceFile", ReplyAction="*")]
        System.Threading.Tasks.Task<ReplaceFileResponse> ReplaceFileAsync(ReplaceFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CheckFileSign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        int CheckFileSign(long FileID, long OperID, long UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CheckFileSign", ReplyAction="*")]
        System.Threading.Tasks.Task<int> CheckFileSignAsync(long FileID, long OperID, long UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SaveDocumentSign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        SaveDocumentSignResponse SaveDocumentSign(SaveDocumentSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SaveDocumentSign", ReplyAction="*")]
        System.Threading.Tasks.Task<SaveDocumentSignResponse> SaveDocumentSignAsync(SaveDocumentSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SaveDocumentOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string SaveDocumentOperation(long operationTypeID, long objectID, bool rejected, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SaveDocumentOperation", ReplyAction="*")]
        System.Threading.Tasks.Task<string> SaveDocumentOperationAsync(long operationTypeID, long objectID, bool rejected, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SaveFileVersionSign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        SaveFileVersionSignResponse SaveFileVersionSign(SaveFileVersionSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SaveFileVersionSign", ReplyAction="*")]
        System.Threading.Tasks.Task<SaveFileVersionSignResponse> SaveFileVersionSignAsync(SaveFileVersionSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsFolderList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetInstructionsFolderList(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsFolderList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetInstructionsFolderListAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsFolderListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetInstructionsFolderListObj(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsFolderListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetInstructionsFolderListObjAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsFolderListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetInstructionsFolderListObjRS(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsFolderListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetInstructionsFolderListObjRSAsync(long folderID, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsFolderListCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        int GetInstructionsFolderListCount(long folderID, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsFolderListCount", ReplyAction="*")]
        System.Threading.Tasks.Task<int> GetInstructionsFolderListCountAsync(long folderID, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetInstructionsList(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetInstructionsListAsync(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsListObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetInstructionsListObj(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsListObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetInstructionsListObjAsync(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsListObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetInstructionsListObjRS(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsListObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetInstructionsListObjRSAsync(InstructionType instructionType, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsListCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        int GetInstructionsListCount(InstructionType instructionType, long documentID, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionsListCount", ReplyAction="*")]
        System.Threading.Tasks.Task<int> GetInstructionsListCountAsync(InstructionType instructionType, long documentID, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstruction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetInstruction(long instructionID, GroupAttributes groupAttributes, string[] members, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstruction", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetInstructionAsync(long instructionID, GroupAttributes groupAttributes, string[] members, bool disableLogging);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionObj", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectData[] GetInstructionObj(long instructionID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionObj", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectData[]> GetInstructionObjAsync(long instructionID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionObjRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        ObjectDataRS[] GetInstructionObjRS(long instructionID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetInstructionObjRS", ReplyAction="*")]
        System.Threading.Tasks.Task<ObjectDataRS[]> GetInstructionObjRSAsync(long instructionID, GroupAttributes groupAttributes, string[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsFullTextSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetDocumentsFullTextSearch(string text, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentsFullTextSearch", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetDocumentsFullTextSearchAsync(string text, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, string constraint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SetReadFlag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void SetReadFlag(long objectId, bool read);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SetReadFlag", ReplyAction="*")]
        System.Threading.Tasks.Task SetReadFlagAsync(long objectId, bool read);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetServiceVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        string GetServiceVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetServiceVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetServiceVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/LockFilesForVersions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        LockFilesForVersionsResponse LockFilesForVersions(LockFilesForVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/LockFilesForVersions", ReplyAction="*")]
        System.Threading.Tasks.Task<LockFilesForVersionsResponse> LockFilesForVersionsAsync(LockFilesForVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/LockObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        bool LockObject(long objectID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/LockObject", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> LockObjectAsync(long objectID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UnlockObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        bool UnlockObject(long objectID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/UnlockObject", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> UnlockObjectAsync(long objectID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CallMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        CallResult CallMethod(string entity, string method, NameValue[] parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CallMethod", ReplyAction="*")]
        System.Threading.Tasks.Task<CallResult> CallMethodAsync(string entity, string method, NameValue[] parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CallMethodRS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        CallResultRS CallMethodRS(string entity, string method, NameValue[] parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CallMethodRS", ReplyAction="*")]
        System.Threading.Tasks.Task<CallResultRS> CallMethodRSAsync(string entity, string method, NameValue[] parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CreateDocumentOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        long CreateDocumentOperation(long docId, long operTypeId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/CreateDocumentOperation", ReplyAction="*")]
        System.Threading.Tasks.Task<long> CreateDocumentOperationAsync(long docId, long operTypeId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteDocumentOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void DeleteDocumentOperation(long docId, long operTypeId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/DeleteDocumentOperation", ReplyAction="*")]
        System.Threading.Tasks.Task DeleteDocumentOperationAsync(long docId, long operTypeId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/MarkDocumentOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void MarkDocumentOperation(long docId, long operTypeId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/MarkDocumentOperation", ReplyAction="*")]
        System.Threading.Tasks.Task MarkDocumentOperationAsync(long docId, long operTypeId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/ExecuteDocumentOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void ExecuteDocumentOperation(long docId, long operTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/ExecuteDocumentOperation", ReplyAction="*")]
        System.Threading.Tasks.Task ExecuteDocumentOperationAsync(long docId, long operTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        DocOperationInfo GetDocumentOperation(long docId, long operTypeId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperation", ReplyAction="*")]
        System.Threading.Tasks.Task<DocOperationInfo> GetDocumentOperationAsync(long docId, long operTypeId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetDocumentOperationResult")]
        GetDocumentOperationsResponse GetDocumentOperations(GetDocumentOperationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GetDocumentOperations", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentOperationsResponse> GetDocumentOperationsAsync(GetDocumentOperationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/MoveDocumentOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void MoveDocumentOperation(long docId, long operTypeId, long userId, int position);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/MoveDocumentOperation", ReplyAction="*")]
        System.Threading.Tasks.Task MoveDocumentOperationAsync(long docId, long operTypeId, long userId, int position);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SignDocumentOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        SignDocumentOperationResponse SignDocumentOperation(SignDocumentOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SignDocumentOperation", ReplyAction="*")]
        System.Threading.Tasks.Task<SignDocumentOperationResponse> SignDocumentOperationAsync(SignDocumentOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GrantPermission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void GrantPermission(string operationName, long memberID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GrantPermission", ReplyAction="*")]
        System.Threading.Tasks.Task GrantPermissionAsync(string operationName, long memberID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/RevokePermission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        bool RevokePermission(string operationName, long memberID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/RevokePermission", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> RevokePermissionAsync(string operationName, long memberID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GrantObjectPermission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void GrantObjectPermission(string operationName, long memberID, long objectID, bool deny);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/GrantObjectPermission", ReplyAction="*")]
        System.Threading.Tasks.Task GrantObjectPermissionAsync(string operationName, long memberID, long objectID, bool deny);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/RevokeObjectPermission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        bool RevokeObjectPermission(string operationName, long memberID, long objectID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/RevokeObjectPermission", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> RevokeObjectPermissionAsync(string operationName, long memberID, long objectID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SwitchUserDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void SwitchUserDomain(int domainId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/SwitchUserDomain", ReplyAction="*")]
        System.Threading.Tasks.Task SwitchUserDomainAsync(int domainId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/ResetUserDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReportDataBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SingleInstructionDataBase))]
        void ResetUserDomain();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/BMService/201304/ResetUserDomain", ReplyAction="*")]
        System.Threading.Tasks.Task ResetUserDomainAsync();
    }
}
