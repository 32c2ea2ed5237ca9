namespace RalbeRa.Standard.LanDocsConnector.Services.Utils {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101", ConfigurationName="RalbeRa.Standard.LanDocsConnector.Services.Utils.UtilsSoap12")]
    public interface UtilsSoap12 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/GetServerTime", ReplyAction="*")]
        GetServerTimeResponse GetServerTime(GetServerTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/GetServerTime", ReplyAction="*")]
        System.Threading.Tasks.Task<GetServerTimeResponse> GetServerTimeAsync(GetServerTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/StartUpload", ReplyAction="*")]
        StartUploadResponse StartUpload(StartUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/StartUpload", ReplyAction="*")]
        System.Threading.Tasks.Task<StartUploadResponse> StartUploadAsync(StartUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/Upload", ReplyAction="*")]
        UploadResponse Upload(UploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/Upload", ReplyAction="*")]
        System.Threading.Tasks.Task<UploadResponse> UploadAsync(UploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/CompleteNewVersion", ReplyAction="*")]
        CompleteNewVersionResponse CompleteNewVersion(CompleteNewVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/CompleteNewVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<CompleteNewVersionResponse> CompleteNewVersionAsync(CompleteNewVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/CompleteNewFile", ReplyAction="*")]
        CompleteNewFileResponse CompleteNewFile(CompleteNewFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/CompleteNewFile", ReplyAction="*")]
        System.Threading.Tasks.Task<CompleteNewFileResponse> CompleteNewFileAsync(CompleteNewFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/CompleteNewAttachment", ReplyAction="*")]
        CompleteNewAttachmentResponse CompleteNewAttachment(CompleteNewAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/CompleteNewAttachment", ReplyAction="*")]
        System.Threading.Tasks.Task<CompleteNewAttachmentResponse> CompleteNewAttachmentAsync(CompleteNewAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/CompleteAttachmentVersion", ReplyAction="*")]
        CompleteAttachmentVersionResponse CompleteAttachmentVersion(CompleteAttachmentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.landocs.ru/ContentServer/Utils/ws/201101/CompleteAttachmentVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<CompleteAttachmentVersionResponse> CompleteAttachmentVersionAsync(CompleteAttachmentVersionRequest request);
    }
}
