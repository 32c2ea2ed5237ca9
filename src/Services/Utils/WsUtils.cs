namespace RalbeRa.Standard.LanDocsConnector.Services.Utils {
    using System.Runtime.Serialization;


    /// <summary>
    ///  Параметры запроса метода GetServerTime
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerTimeResponse", WrapperNamespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101", IsWrapped=true)]
    public partial class GetServerTimeResponse {
        
        /// <summary>
        ///  Время сервера
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101", Order=0)]
        public System.DateTime localTime;
        
        /// <summary>
        ///  Смещение относительно UTC
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101", Order=1)]
        public double utcOffset;
        
        public GetServerTimeResponse() {
        }
        
        public GetServerTimeResponse(System.DateTime localTime, double utcOffset) {
            this.localTime = localTime;
            this.utcOffset = utcOffset;
        }
    }

    /// <summary>
    ///  Тело запроса метода Upload.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class UploadRequestBody {
        
        /// <summary>
        ///  Идентификатор загрузки.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uploadID;
        
        /// <summary>
        ///  Следующая порция данных файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] content;
        
        /// <summary>
        ///  Смещение относительно начала.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public long offset;
        
        public UploadRequestBody() {
        }
        
        public UploadRequestBody(string uploadID, byte[] content, long offset) {
            this.uploadID = uploadID;
            this.content = content;
            this.offset = offset;
        }
    }

    /// <summary>
    ///  Тело запроса метода CompleteNewVersion.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class CompleteNewVersionRequestBody {
        
        /// <summary>
        ///  Идентификатор загрузки.Загрузка по этой идентификатору должна уже быть завершена.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uploadID;
        
        /// <summary>
        ///  Идентификатор обновляемого файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long fileID;
        
        /// <summary>
        ///  Ожидаемая длина файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public long length;
        
        /// <summary>
        ///  Тип к которому будет отнесен документ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public long fileTypeID;
        
        /// <summary>
        ///  Алгоритм хеширования файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public HashAlgorithm hashAlgorithm;
        
        /// <summary>
        ///  Контольная сумма файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public byte[] hash;
        
        public CompleteNewVersionRequestBody() {
        }
        
        public CompleteNewVersionRequestBody(string uploadID, long fileID, long length, long fileTypeID, HashAlgorithm hashAlgorithm, byte[] hash) {
            this.uploadID = uploadID;
            this.fileID = fileID;
            this.length = length;
            this.fileTypeID = fileTypeID;
            this.hashAlgorithm = hashAlgorithm;
            this.hash = hash;
        }
    }

    /// <summary>
    ///  Тело запроса метода CompleteNewFile.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class CompleteNewFileRequestBody {
        
        /// <summary>
        ///  Идентификатор загрузки. Загрузка по этой идентификатору должна уже быть завершена.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uploadID;
        
        /// <summary>
        ///  Идентификатор документа к которому будет добавлен файл.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long documentID;
        
        /// <summary>
        ///  Идентификатор роли файла в составе документа.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public long fileTypeID;
        
        /// <summary>
        ///  Имя файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string fileName;
        
        /// <summary>
        ///  Ожидаемая длина файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public long length;
        
        /// <summary>
        ///  Алгоритм хеширования файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public HashAlgorithm hashAlgorithm;
        
        /// <summary>
        ///  Контольная сумма файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public byte[] hash;
        
        public CompleteNewFileRequestBody() {
        }
        
        public CompleteNewFileRequestBody(string uploadID, long documentID, long fileTypeID, string fileName, long length, HashAlgorithm hashAlgorithm, byte[] hash) {
            this.uploadID = uploadID;
            this.documentID = documentID;
            this.fileTypeID = fileTypeID;
            this.fileName = fileName;
            this.length = length;
            this.hashAlgorithm = hashAlgorithm;
            this.hash = hash;
        }
    }

    /// <summary>
    ///  Тело запроса метода CompleteNewAttachment.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class CompleteNewAttachmentRequestBody {
        
        /// <summary>
        ///  Идентификатор загрузки. Загрузка по этой идентификатору должна уже быть завершена.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uploadID;
        
        /// <summary>
        ///  Идентификатор объекта к которому будет добавлено приложение.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long objectID;
        
        /// <summary>
        ///  Признак доступности документа только для просмотра.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool readOnly;
        
        /// <summary>
        ///  Имя документа.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string name;
        
        /// <summary>
        ///  Ожидаемая длина файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public long length;
        
        /// <summary>
        ///  Алгоритм хэширования файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public HashAlgorithm hashAlgorithm;
        
        /// <summary>
        ///  Контрольная сумма файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public byte[] hash;
        
        public CompleteNewAttachmentRequestBody() {
        }
        
        public CompleteNewAttachmentRequestBody(string uploadID, long objectID, bool readOnly, string name, long length, HashAlgorithm hashAlgorithm, byte[] hash) {
            this.uploadID = uploadID;
            this.objectID = objectID;
            this.readOnly = readOnly;
            this.name = name;
            this.length = length;
            this.hashAlgorithm = hashAlgorithm;
            this.hash = hash;
        }
    }

    /// <summary>
    ///  Тело запроса метода CompleteAttachmentVersion.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class CompleteAttachmentVersionRequestBody {
        
        /// <summary>
        ///  Идентификатор загрузки. Загрузка по этой идентификатору должна уже быть завершена.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uploadID;
        
        /// <summary>
        ///  Идентификатор приложения.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long attachmentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool update;
        
        /// <summary>
        ///  Ожидаемая длина файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public long length;
        
        /// <summary>
        ///  Алгоритм хэширования файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public HashAlgorithm hashAlgorithm;
        
        /// <summary>
        ///  Контрольная сумма файла.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public byte[] hash;
        
        public CompleteAttachmentVersionRequestBody() {
        }
        
        public CompleteAttachmentVersionRequestBody(string uploadID, long attachmentID, bool update, long length, HashAlgorithm hashAlgorithm, byte[] hash) {
            this.uploadID = uploadID;
            this.attachmentID = attachmentID;
            this.update = update;
            this.length = length;
            this.hashAlgorithm = hashAlgorithm;
            this.hash = hash;
        }
    }

    /// <summary>
    ///  Тело запроса метода StartUpload.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class StartUploadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] firstChunk;
        
        public StartUploadRequestBody() {
        }
        
        public StartUploadRequestBody(byte[] firstChunk) {
            this.firstChunk = firstChunk;
        }
    }

    /// <summary>
    ///  Тело ответа метода StartUpload.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class StartUploadResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uploadID;
        
        public StartUploadResponseBody() {
        }
        
        public StartUploadResponseBody(string uploadID) {
            this.uploadID = uploadID;
        }
    }

    /// <summary>
    ///  Тело ответа метода CompleteNewVersion.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class CompleteNewVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long versionID;
        
        public CompleteNewVersionResponseBody() {
        }
        
        public CompleteNewVersionResponseBody(long versionID) {
            this.versionID = versionID;
        }
    }

    /// <summary>
    ///  Тело ответа метода CompleteNewFile.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class CompleteNewFileResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long fileID;
        
        public CompleteNewFileResponseBody() {
        }
        
        public CompleteNewFileResponseBody(long fileID) {
            this.fileID = fileID;
        }
    }

    /// <summary>
    ///  Тело ответа метода CompleteNewAttachment.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public partial class CompleteNewAttachmentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long CompleteNewAttachmentResult;
        
        public CompleteNewAttachmentResponseBody() {
        }
        
        public CompleteNewAttachmentResponseBody(long CompleteNewAttachmentResult) {
            this.CompleteNewAttachmentResult = CompleteNewAttachmentResult;
        }
    }

    /// <summary>
    ///  Алгоритм хеширования файла.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HashAlgorithm", Namespace="http://schemas.landocs.ru/ContentServer/Utils/ws/201101")]
    public enum HashAlgorithm {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
}
