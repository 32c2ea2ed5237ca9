/*
 * Implements the LanDocs provider over two SOAP clients. The BMService31 client carries every
 * document, object, file and session call. An optional Utils client is used only for uploads
 * larger than a configured size. ConnectAsync first tries to reuse the existing channel through
 * CheckCurrentConnectionAsync; otherwise CreateNewConnectionAsync sets up HTTPS and HTTP
 * authentication on each binding, opens the channel factories and opens a LanDocs session whose
 * cookie is kept in _sharedCookie and attached to every Utils request. Query results arrive as XML
 * strings and become DataSet objects in XmlToDataSet, while large uploads are sent in chunks by
 * UtilsUploadAsync and then completed by a separate Utils call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using RalbeRa.Standard.LanDocsConnector.Options.Enums;
using RalbeRa.Standard.LanDocsConnector.Services.BMService31;
using RalbeRa.Standard.LanDocsConnector.Services.Utils;
using RalbeRa.Standard.LanDocsConnector.Tools;
using Microsoft.Extensions.Logging;
using System.Data;
using RalbeRa.Standard.LanDocsConnector.Constraints;
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Providers.Abstract;

namespace RalbeRa.Standard.LanDocsConnector.Providers.Soap
{
    /// <summary>
    /// Провайдер для доступа к данным LanDocs через веб-сервис
    /// </summary>
    public class LanDocsSoapProvider: AbstractLanDocsProvider
    {
        /// <summary>
        /// BMService31 client used for every call that does not go through Utils. It is null before
        /// the first connection and after a failed or closed one, so members that use it directly
        /// throw NullReferenceException until ConnectAsync succeeds.
        /// </summary>
        protected BMService31Soap12Client _bmService;

        /// <summary>
        /// Utils client for chunked uploads. It stays null when UtilsUrl is null. Every upload
        /// method checks it first and, when it is null, falls back to the single-call BMService31
        /// upload.
        /// </summary>
        protected UtilsSoap12Client _ldUtils;

        /// <summary>
        /// Settings passed to the constructor, which is why this is never null afterwards.
        /// ReloadOptions copies its size and timeout values into cached fields whenever a new
        /// connection is created.
        /// </summary>
        protected SoapConnectionOptions _options;

        /// <summary>
        /// Raw Set-Cookie header value from the response to the session-opening call. Each Utils
        /// upload sends it back as its Cookie header so that Utils works within the same LanDocs
        /// session as BMService31.
        /// </summary>
        protected string _sharedCookie;

        /// <summary>
        /// Parsed service version, refreshed after every successful session opening by
        /// OpenLanDocsSessionAsync.
        /// </summary>
        protected Version _serviceVersion;

        /// <summary>
        /// Endpoint URI of the current BMService31 client, or an empty string when no client
        /// exists. CheckCurrentConnectionAsync compares it with the configured URL to detect a
        /// changed address.
        /// </summary>
        public override string CurrentServerName => this._bmService?.Endpoint.Address.Uri.ToString() ?? "";

        /// <summary>
        /// Exposes the SOAP-specific options through the base provider type.
        /// </summary>
        public override AbstractConnectionOptions ConnectionOptions => this._options;

        /// <summary>
        /// Serves both as the upload threshold and as the chunk size in UtilsUploadAsync. Only
        /// content strictly larger than this goes through Utils, and it is then sent in pieces of
        /// this many bytes, except possibly the last. The default 5 * 1024 * 1024 = 5242880 bytes
        /// is replaced in ReloadOptions when UtilsMinimalFileSizeMB is positive.
        /// </summary>
        protected int _utilsMinimalFileSize = 5 * 1024 * 1024; // 5 Мб

        /// <summary>
        /// Only stores the options and the logger; nothing touches the network until ConnectAsync
        /// is called.
        /// </summary>
        public LanDocsSoapProvider(SoapConnectionOptions connectionOptions, ILogger? logger = null)
        {
            // A null options object is rejected at once, so every later member can read _options
            // without a null check.
            this._options = connectionOptions ?? throw new Exception("Не заполнены параметры подключения к LanDocs (SoapConnectionOptions)");
            this._logger = logger;
        }

        /// <inheritdoc/>
        public async override Task<bool> ConnectAsync(bool throwConnectionError = false)
        {
            // Any exception from the reuse check or from building a new connection lands in the
            // catch below, which tears both clients down.
            try
            {
                // Reuse is tried first. An opened channel that still answers a ping, or whose
                // expired session can be reopened, avoids rebuilding the clients.
                var result = await this.CheckCurrentConnectionAsync();

                // Only when reuse fails are fresh clients built, which also replaces whatever
                // CheckCurrentConnectionAsync left behind.
                if (!result)
                    result = await this.CreateNewConnectionAsync();

                return result;
            }
            catch (Exception e)
            {
                this._logger?.LogCritical(message: "Ошибка создания подключения к веб-сервису BMService31.asmx: " + e.Message);

                // Abort is used instead of Close because a failed channel may be faulted, and
                // Close throws on a faulted WCF channel. Both fields are cleared so the next
                // ConnectAsync starts from scratch in CreateNewConnectionAsync.
                this._ldUtils?.Abort();
                this._ldUtils = null;
                this._bmService?.Abort();
                this._bmService = null;

                // With throwConnectionError set, the original exception propagates after the
                // cleanup. Otherwise the failure shows only in the log and in the false result.
                if (throwConnectionError)
                    throw;

                return false;
            }
        }

        /// <inheritdoc/>
        public async override Task<bool> DisconnectAsync() => await this.CloseLanDocsSessionAsync(this._options.ClearConnectionAlways);

        /// <inheritdoc/>
        public async override Task<bool> ConnectedAsync()
        {
            // A null _bmService makes the State access throw, and the catch turns that into false,
            // just as it does for a failed ping.
            try
            {
                var state = this._bmService.State;

                // Created or Opened state only makes the client a candidate, and the ping round
                // trip decides. Any other state, such as Faulted or Closed, gives false without a
                // call.
                var result = (state == CommunicationState.Created || state == CommunicationState.Opened);

                if (result)
                    result = await this._bmService.PingAsync();

                return result; 
            }
            catch
            {
                return false;
            }
        }

        /// <inheritdoc/>
        public async override Task PingAsync() => await this._bmService.PingAsync();

        /// <inheritdoc/>
        public async override Task<Version> GetServiceVersionAsync()
        {
            // The raw version text from the service is normalised before parsing, so this also
            // runs on every session opening.
            var version = await this._bmService.GetServiceVersionAsync();

            // Every character that is not a digit becomes a dot, so separators of any kind turn
            // into runs of dots; for example "3.6.1 build 33" becomes "3.6.1.......33".
            version = Regex.Replace(version, @"[\D\.]", ".");

            // Splitting on dots and dropping empty pieces leaves only the numeric groups, and at
            // most four are kept because Version has four components; "3.6.1.......33" yields 3,
            // 6, 1, 33 and so Version 3.6.1.33. Text with fewer than two numeric groups makes
            // Version.Parse throw.
            return Version.Parse(string.Join(".", version.Split(new string[] { "." }, StringSplitOptions.None).Where(s => !string.IsNullOrEmpty(s)).Take(4)));
        }

        /// <inheritdoc/>
        public async override Task<DataSet> GetDocumentAsync(long documentTypeId, long documentId, GroupAttributes groupAttributes, string[] members) =>
            XmlToDataSet(await this._bmService.GetDocumentAsync(documentTypeId, documentId, groupAttributes, members, false));

        /// <inheritdoc/>
        public async override Task<DataSet> GetDocumentsListAsync(long journalId, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, ConstraintElement constraint) =>
            XmlToDataSet(await this._bmService.GetDocumentsListAsync(journalId, startPosition, itemCount, groupAttributes, members, constraint?.ToResultConstraintString()));

        /// <inheritdoc/>
        public async override Task<DataSet> GetDocumentsListAsync(long journalId, GroupAttributes groupAttributes, string[] members, ConstraintElement constraint) =>
            await this.GetDocumentsListAsync(journalId, 0, -1, groupAttributes, members, constraint);

        /// <inheritdoc/>
        public async override Task<long> RegisterDocumentAsync(long documentTypeId, long journalId, string[] memberNames, string[] memberValues) =>
            await this._bmService.RegisterDocumentAsync(documentTypeId, journalId, memberNames, memberValues);

        /// <inheritdoc/>
        public async override Task<long> RegisterDocumentAsync(long documentTypeId, long journalId, Dictionary<string, string> members) =>
            await this.RegisterDocumentAsync(documentTypeId, journalId, members.Keys.ToArray(), members.Values.ToArray());

        /// <inheritdoc/>
        public async override Task UpdateDocumentAsync(long documentId, string[] memberNames, string[] memberValues, int documentTypeId = 0) =>
            await this._bmService.UpdateDocumentAsync(documentId, memberNames, memberValues);

        /// <inheritdoc/>
        public async override Task UpdateDocumentAsync(long documentId, Dictionary<string, string> members, int documentTypeId = 0) =>
            await this.UpdateDocumentAsync(documentId, members.Keys.ToArray(), members.Values.ToArray(), 0);

        /// <inheritdoc/>
        public async override Task DeleteDocumentLogicalAsync(long operationTypeId, long documentId) => await this._bmService.DeleteObjectLogicalAsync(documentId, "DOCUMENT", operationTypeId);

        /// <inheritdoc/>
        public async override Task<bool> DeleteDocumentAsync(long operationTypeId, long documentId) => await this._bmService.DeleteObjectAsync(operationTypeId, "DOCUMENT", documentId);

        /// <inheritdoc/>
        public async override Task<byte[]> GetFileAsync(long fileId) => (await this._bmService.GetFileAsync(fileId)).GetFileResult;

        /// <inheritdoc/>
        public async override Task<byte[]> GetAttachmentAsync(long attachmentId) => (await this._bmService.GetAttachmentAsync(attachmentId)).GetAttachmentResult;

        /// <inheritdoc/>
        public async override Task<long> AddFileToDocumentAsync(long documentId, long fileTypeId, string name, byte[] content)
        {
            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && content.Length > this._utilsMinimalFileSize)
            {
                // The byte array is wrapped in a MemoryStream because UtilsUploadAsync reads from
                // a stream. The same stream supplies the total length sent to the completion call.
                using var stream = new MemoryStream(content);
                // The scope makes OperationContext.Current refer to the Utils channel, so the
                // outgoing HTTP properties set below travel with the upload and completion calls
                // made inside it.
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    // The session cookie captured in OpenLanDocsSessionAsync is copied onto the
                    // Utils request; the Utils calls rely on it to act within the session opened
                    // on BMService31.
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    // Chunks are uploaded first, and the returned upload id then ties them to the
                    // file created by the completion call.
                    var uploadId = await this.UtilsUploadAsync(stream);

                    // Completion passes the total stream length and HashAlgorithm.None with a null
                    // hash value, and returns the new file id from the response body.
                    return (await this._ldUtils.CompleteNewFileAsync(uploadId, documentId, fileTypeId, name, stream.Length, Services.Utils.HashAlgorithm.None, null)).Body.fileID;
                }
            }

            // Content at or below the threshold, or any content when Utils is not configured, is
            // sent whole in one BMService31 call; with the default threshold, exactly 5242880
            // bytes still takes this path.
            return (await this._bmService.AddFileToDocumentAsync(documentId, fileTypeId, name, content)).AddFileToDocumentResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddFileToDocumentAsync(long documentId, long fileTypeId, string name, string path)
        {
            // FileInfo is used only for the size test, so a small file is opened once, by the
            // fallback read. Length throws FileNotFoundException if the path does not exist.
            var fileInfo = new FileInfo(path);

            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && fileInfo.Length > this._utilsMinimalFileSize)
            {
                // Large files are streamed from disk rather than loaded into memory; the file
                // handle is disposed when the method returns.
                using var stream = File.OpenRead(path);
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    // Same completion as the byte-array overload, with the length of the file
                    // stream.
                    return (await this._ldUtils.CompleteNewFileAsync(uploadId, documentId, fileTypeId, name, stream.Length, Services.Utils.HashAlgorithm.None, null)).Body.fileID;
                }
            }

            // Small files are read fully into memory for the single-call upload.
            return (await this._bmService.AddFileToDocumentAsync(documentId, fileTypeId, name, File.ReadAllBytes(path))).AddFileToDocumentResult;
        }
        
        /// <inheritdoc/>
        public async override Task<long> AddFileToDocumentAsync(long documentId, long fileTypeId, string name, Stream stream)
        {
            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && stream.Length > this._utilsMinimalFileSize)
            {
                // The caller's stream is used as is and is not disposed here. It must support
                // Length and seeking, because UtilsUploadAsync resets Position to 0, so the upload
                // always starts from the beginning whatever the caller's position.
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    return (await this._ldUtils.CompleteNewFileAsync(uploadId, documentId, fileTypeId, name, stream.Length, Services.Utils.HashAlgorithm.None, null)).Body.fileID;
                }
            }

            // Below the threshold the stream's content goes as one byte array produced by
            // ReadAllBytesAsync.
            return (await this._bmService.AddFileToDocumentAsync(documentId, fileTypeId, name, await stream.ReadAllBytesAsync())).AddFileToDocumentResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddVersionToFileAsync(long fileId, long fileTypeId, byte[] content)
        {
            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && content.Length > this._utilsMinimalFileSize)
            {
                // Same Utils path as for new files, but it ends in CompleteNewVersionAsync so the
                // content becomes a new version of fileId.
                using var stream = new MemoryStream(content);
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    // Completion takes the file id and type plus the total length, and returns the
                    // new version id from the response body.
                    return (await this._ldUtils.CompleteNewVersionAsync(uploadId, fileId, stream.Length, fileTypeId, Services.Utils.HashAlgorithm.None, null)).Body.versionID;
                }
            }

            // Single-call fallback for small content or when Utils is absent, returning the
            // version id.
            return (await this._bmService.AddVersionToFileAsync(fileId, fileTypeId, content)).AddVersionToFileResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddVersionToFileAsync(long fileId, long fileTypeId, string path)
        {
            // Only the size is read here; the file is opened either as a stream for Utils or as a
            // byte array for the fallback.
            var fileInfo = new FileInfo(path);

            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && fileInfo.Length > this._utilsMinimalFileSize)
            {
                // The file stream is owned and disposed by this method.
                using var stream = File.OpenRead(path);
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    return (await this._ldUtils.CompleteNewVersionAsync(uploadId, fileId, stream.Length, fileTypeId, Services.Utils.HashAlgorithm.None, null)).Body.versionID;
                }
            }

            // Small files are read fully into memory for the single-call version upload.
            return (await this._bmService.AddVersionToFileAsync(fileId, fileTypeId, File.ReadAllBytes(path))).AddVersionToFileResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddVersionToFileAsync(long fileId, long fileTypeId, Stream stream)
        {
            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && stream.Length > this._utilsMinimalFileSize)
            {
                // The caller's stream is not disposed and must be seekable, as in the other stream
                // overloads.
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    return (await this._ldUtils.CompleteNewVersionAsync(uploadId, fileId, stream.Length, fileTypeId, Services.Utils.HashAlgorithm.None, null)).Body.versionID;
                }
            }

            // Fallback sends the whole stream as one byte array to the BMService31 version call.
            return (await this._bmService.AddVersionToFileAsync(fileId, fileTypeId, await stream.ReadAllBytesAsync())).AddVersionToFileResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddAttachmentAsync(long objectId, string name, byte[] content, bool readOnly = false)
        {
            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && content.Length > this._utilsMinimalFileSize)
            {
                // Attachments follow the same threshold rule; the content is wrapped so it can be
                // read in chunks.
                using var stream = new MemoryStream(content);
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    // The readOnly flag and the name go to the completion call, whose result is
                    // the new attachment id.
                    return (await this._ldUtils.CompleteNewAttachmentAsync(uploadId, objectId, readOnly, name, stream.Length, Services.Utils.HashAlgorithm.None, null)).Body.CompleteNewAttachmentResult;
                }
            }

            // Small attachments go in one BMService31 call with the same name and readOnly flag.
            return (await this._bmService.AddAttachmentAsync(objectId, name, content, readOnly)).AddAttachmentResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddAttachmentAsync(long objectId, string name, string path, bool readOnly = false)
        {
            // Size is taken from the file system, so a missing path throws before any request is
            // made.
            var fileInfo = new FileInfo(path);

            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && fileInfo.Length > this._utilsMinimalFileSize)
            {
                // The file is streamed to Utils and disposed when the method returns.
                using var stream = File.OpenRead(path);
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    return (await this._ldUtils.CompleteNewAttachmentAsync(uploadId, objectId, readOnly, name, stream.Length, Services.Utils.HashAlgorithm.None, null)).Body.CompleteNewAttachmentResult;
                }
            }

            // The fallback reads the whole file into memory.
            return (await this._bmService.AddAttachmentAsync(objectId, name, File.ReadAllBytes(path), readOnly)).AddAttachmentResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddAttachmentAsync(long objectId, string name, Stream stream, bool readOnly = false)
        {
            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && stream.Length > this._utilsMinimalFileSize)
            {
                // The caller keeps ownership of the stream; only its position changes during the
                // upload.
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    return (await this._ldUtils.CompleteNewAttachmentAsync(uploadId, objectId, readOnly, name, stream.Length, Services.Utils.HashAlgorithm.None, null)).Body.CompleteNewAttachmentResult;
                }
            }

            // Fallback sends the stream content as one byte array.
            return (await this._bmService.AddAttachmentAsync(objectId, name, await stream.ReadAllBytesAsync(), readOnly)).AddAttachmentResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddAttachmentVersionAsync(long attachmentId, byte[] content, string name)
        {
            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && content.Length > this._utilsMinimalFileSize)
            {
                // Attachment versions use the same chunked path above the threshold.
                using var stream = new MemoryStream(content);
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    // Completion passes the attachment id, a fixed false and the total length, and
                    // returns the new attachment version id.
                    return (await this._ldUtils.CompleteAttachmentVersionAsync(uploadId, attachmentId, false, stream.Length, Services.Utils.HashAlgorithm.None, null)).Body.CompleteAttachmentVersionResult;
                }
            }

            // Small versions go in one BMService31 call together with the name.
            return (await this._bmService.AddAttachmentVersionAsync(attachmentId, content, name)).AddAttachmentVersionResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddAttachmentVersionAsync(long attachmentId, string path, string name)
        {
            // The size test reads the file length only; the content is read later by one of the
            // two paths.
            var fileInfo = new FileInfo(path);

            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && fileInfo.Length > this._utilsMinimalFileSize)
            {
                // The file stream is disposed when the method returns.
                using var stream = File.OpenRead(path);
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    return (await this._ldUtils.CompleteAttachmentVersionAsync(uploadId, attachmentId, false, stream.Length, Services.Utils.HashAlgorithm.None, null)).Body.CompleteAttachmentVersionResult;
                }
            }

            // The fallback reads the whole file into memory before the call.
            return (await this._bmService.AddAttachmentVersionAsync(attachmentId, File.ReadAllBytes(path), name)).AddAttachmentVersionResult;
        }

        /// <inheritdoc/>
        public async override Task<long> AddAttachmentVersionAsync(long attachmentId, Stream stream, string name)
        {
            // Если библиотека Utils доступна и размер файла больше минимального значения,
            // Используем её для прикрепления файла
            if (this._ldUtils != null && stream.Length > this._utilsMinimalFileSize)
            {
                // The caller's stream is not disposed here and is rewound to 0 inside
                // UtilsUploadAsync.
                using (var scope = new OperationContextScope(this._ldUtils.InnerChannel))
                {
                    var requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers[HttpRequestHeader.Cookie] = this._sharedCookie;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                    var uploadId = await this.UtilsUploadAsync(stream);

                    return (await this._ldUtils.CompleteAttachmentVersionAsync(uploadId, attachmentId, false, stream.Length, Services.Utils.HashAlgorithm.None, null)).Body.CompleteAttachmentVersionResult;
                }
            }

            // The fallback sends the stream content as a byte array with the name.
            return (await this._bmService.AddAttachmentVersionAsync(attachmentId, await stream.ReadAllBytesAsync(), name)).AddAttachmentVersionResult;
        }
        
        /// <inheritdoc/>
        public async override Task<bool> DeleteFileAsync(long fileId, long documentId) => await this._bmService.DeleteFileAsync(fileId, documentId);

        /// <inheritdoc/>
        public async override Task<bool> DeleteVersionAsync(long versionId, long fileId, long documentId) => await this._bmService.DeleteVersionAsync((int)versionId, documentId);

        /// <inheritdoc/>
        public async override Task<DataSet> GetObjectListAsync(string objectTypeName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, ConstraintElement constraint) =>
            XmlToDataSet(await this._bmService.GetObjectsListAsync(objectTypeName, startPosition, itemCount, groupAttributes, members, constraint?.ToResultConstraintString()));

        /// <inheritdoc/>
        public async override Task<DataSet> GetObjectListAsync(string objectTypeName, GroupAttributes groupAttributes, string[] members, ConstraintElement constraint) =>
            await this.GetObjectListAsync(objectTypeName, 0, -1, groupAttributes, members, constraint);

        /// <inheritdoc/>
        public async override Task<object> GetSingleFieldValueAsync(string objectTypeName, string attributeName, ConstraintElement constraint)
        {
            // Asks for one row from position 0, with only the requested attribute and no group
            // attributes, so only the first matching object is fetched.
            var dataSet = await this.GetObjectListAsync(objectTypeName, 0, 1, GroupAttributes.None, new[] { attributeName }, constraint);

            // A null DataSet (blank XML), no tables or no rows all give null. If the table has no
            // column with exactly that name, the indexer throws instead.
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                return dataSet.Tables[0].Rows[0][attributeName];

            // GetCurrentUserIdAsync turns this null into 0, since Convert.ToInt64(null) returns 0.
            return null;
        }

        /// <inheritdoc/>
        public async override Task<long> CreateObjectAsync(long operationTypeId, string objectTypeName, string parentId, string[] memberNames, string[] memberValues) =>
            await this._bmService.CreateObjectAsync(operationTypeId, objectTypeName, parentId, memberNames, memberValues);

        /// <inheritdoc/>
        public async override Task<long> CreateObjectAsync(long operationTypeId, string objectTypeName, string parentId, Dictionary<string, string> members) =>
            await this.CreateObjectAsync(operationTypeId, objectTypeName, parentId, members.Keys.ToArray(), members.Values.ToArray());

        /// <inheritdoc/>
        public async override Task UpdateObjectAsync(long operationTypeId, long objectId, string[] memberNames, string[] memberValues) => await this._bmService.UpdateObjectAsync(operationTypeId, objectId, memberNames, memberValues);

        /// <inheritdoc/>
        public async override Task UpdateObjectAsync(long operationTypeId, long objectId, Dictionary<string, string> members) => await this.UpdateObjectAsync(operationTypeId, objectId, members.Keys.ToArray(), members.Values.ToArray());

        /// <inheritdoc/>
        public async override Task UpdateObjectWithTypeAsync(long operationTypeId, string objectTypeName, string[] memberNames, string[] memberValues, string[] conditionMemberNames, string[] conditionMemberValues) =>
            await this._bmService.UpdateObjectWithTypeAsync(operationTypeId, objectTypeName, conditionMemberNames.Concat(memberNames).ToArray(), conditionMemberValues.Concat(memberValues).ToArray());

        /// <inheritdoc/>
        public async override Task UpdateObjectWithTypeAsync(long operationTypeId, string objectTypeName, Dictionary<string, string> members, Dictionary<string, string> conditionMembers) =>
            await this.UpdateObjectWithTypeAsync(operationTypeId, objectTypeName, members.Keys.ToArray(), members.Values.ToArray(), conditionMembers.Keys.ToArray(), conditionMembers.Values.ToArray());

        /// <inheritdoc/>
        public async override Task<bool> DeleteObjectAsync(long operationTypeId, string objectTypeName, long objectId) =>
            await this._bmService.DeleteObjectAsync(operationTypeId, objectTypeName, objectId);

        /// <inheritdoc/>
        public async override Task<bool> DeleteObjectByKeyAsync(long operationTypeId, string objectTypeName, string[] keyNames, long[] keyValues) =>
            (await this._bmService.DeleteObjectByKeyAsync(operationTypeId, objectTypeName, keyNames, keyValues)).DeleteObjectByKeyResult;

        /// <inheritdoc/>
        public async override Task<bool> DeleteObjectByKeyAsync(long operationTypeId, string objectTypeName, Dictionary<string, long> keys) =>
            await this.DeleteObjectByKeyAsync(operationTypeId, objectTypeName, keys.Keys.ToArray(), keys.Values.ToArray());

        /// <inheritdoc/>
        public async override Task<bool> LockObjectAsync(long objectId) => await this._bmService.LockObjectAsync(objectId);

        /// <inheritdoc/>
        public async override Task<bool> UnlockObjectAsync(long objectId) => await this._bmService.UnlockObjectAsync(objectId);

        /// <inheritdoc/>
        public async override Task<CallResult> CallMethodAsync(string objectTypeName, string procName, string[] memberNames, object[] memberValues, string[] memberTypes = null)
        {
            // memberValues is indexed in step with memberNames, so it must have at least as many
            // items, and each value is wrapped in a SimpleValue. The dictionary overload reaches
            // here with string arrays, which are accepted as object[] through array covariance.
            NameValue[] members;

            if (memberNames != null && memberValues != null)
            {
                members = new NameValue[memberNames.Length];

                for (var i = 0; i < memberNames.Length; i++)
                    members[i] = new NameValue() { Name = memberNames[i], Value = new SimpleValue { Item = memberValues[i] } };
            }
            else
            {
                // When either array is null the service method is still called, with an empty
                // member list rather than null.
                members = Array.Empty<NameValue>();
            }

            // The service's CallResult is returned as received, without checking its content.
            return await this._bmService.CallMethodAsync(objectTypeName, procName, members);
        }

        /// <inheritdoc/>
        public async override Task<CallResult> CallMethodAsync(string objectTypeName, string procName, Dictionary<string, string> members) =>
            await this.CallMethodAsync(objectTypeName, procName, members.Keys.ToArray(), members.Values.ToArray());

        /// <inheritdoc/>
        public async override Task SaveDocumentOperationAsync(long objectId, long operationTypeId, string messageText, bool rejected = false) =>
            await this._bmService.SaveDocumentOperationAsync(operationTypeId, objectId, rejected, messageText);

        /// <inheritdoc/>
        public async override Task<DataSet> GetFileTypesAsync() => XmlToDataSet(await this._bmService.GetFileTypesAsync());

        /// <inheritdoc/>
        public override async Task<long> GetCurrentUserIdAsync() => Convert.ToInt64(await GetSingleFieldValueAsync("CURRENTUSER", "ID", null));

        /// <summary>
        /// Метод позволяющий пользователю сменить свой Домен
        /// </summary>
        /// <param name="domainID">Идентификатор Домена</param>
        public virtual async Task SwitchUserDomainAsync(int domainID) => await this._bmService.SwitchUserDomainAsync(domainID);

        /// <summary>
        /// Метод позволяющий пользователю сменить свой Домен
        /// </summary>
        /// <param name="domainID">Идентификатор Домена</param>
        public virtual void SwitchUserDomain(int domainID) => SwitchUserDomainAsync(domainID).GetAwaiter().GetResult();

        /// <summary>
        /// Метод позволяющий пользователю работать во всех доступных доменах
        /// </summary>
        public virtual async Task ResetUserDomainAsync() => await this._bmService.ResetUserDomainAsync();

        /// <summary>
        /// Метод позволяющий пользователю работать во всех доступных доменах
        /// </summary>
        public virtual void ResetUserDomain() => ResetUserDomainAsync().GetAwaiter().GetResult();

        /// <summary>
        /// Версия сервера, к которому готов подключаться класс
        /// </summary>
        protected virtual string CurrentContentServerVersion => "3.6.1.33";

        /// <summary>
        /// Проверка существующего подключения на работоспособность
        /// </summary>
        /// <returns>Текущее подключение готово</returns>
        protected async override Task<bool> CheckCurrentConnectionAsync()
        {
            // Without a client there is nothing to reuse, and ConnectAsync goes on to create a new
            // connection.
            if (this._bmService == null)
                return false;

            try
            {
                // Only an opened channel is examined. A client in any other state is not closed
                // here; it falls through to the warning and false, and CreateNewConnectionAsync
                // then replaces it.
                if (this._bmService.State == CommunicationState.Opened)
                {
                    // Case-insensitive comparison with the configured BMServiceUrl. A different
                    // address means the existing channel is not reused and goes straight to
                    // closing.
                    if (this.CurrentServerName.ToLower() != this._options.BMServiceUrl.ToLower())
                        this._logger?.LogWarning("Изменен адрес веб-сервиса BMService31.asmx");
                    else
                    {
                        this._logger?.LogTrace("Проверка существующего подключения к веб-сервису BMService31.asmx");

                        // A live channel that still answers a ping is reused without opening a new
                        // session.
                        if (await this.ConnectedAsync())
                        {
                            this._logger?.LogTrace("Доступно существующее подключение к веб-сервису BMService31.asmx");
                            return true;
                        }

                        // Вариант, когда просрочена сессия LanDocs, но сам сервис доступен.
                        // Можно попробовать переподключить сессию
                        if (await this.OpenLanDocsSessionAsync())
                            return true;
                    }
                    
                    // Если текущее подключение недоступно, закрываем его
                    await this.CloseLanDocsSessionAsync(closeConnection: true);
                }

                // Reached when the channel was not opened or has just been closed above.
                this._logger?.LogWarning("Существующее подключение к веб-сервису BMService31.asmx недоступно");
            }
            catch (Exception e)
            {
                // Any failure during the check, including one while closing, lands here.
                this._logger?.LogWarning("Существующее подключение к веб-сервису BMService31.asmx недоступно: " + e.Message);

                // Both clients are aborted and cleared so the following CreateNewConnectionAsync
                // starts clean.
                this._ldUtils?.Abort();
                this._ldUtils = null;
                this._bmService?.Abort();
                this._bmService = null;
            }

            return false;
        }

        /// <summary>
        /// Подключение к новому сервису BMService31.asmx
        /// </summary>
        /// <returns>Подключение создано</returns>
        /// <exception cref="Exception">Ошибки параметров подключения</exception>
        protected async override Task<bool> CreateNewConnectionAsync()
        {
            // This exception reaches the catch in ConnectAsync, which logs it and then rethrows or
            // returns false depending on throwConnectionError.
            if (string.IsNullOrWhiteSpace(this._options.BMServiceUrl))
                throw new Exception("Не указан адрес веб-сервиса (параметр \"BMServiceUrl\")");

            // Options are reloaded before the timeout is computed, so a changed TimeoutSec or
            // UtilsMinimalFileSizeMB takes effect on every new connection.
            this.ReloadOptions();

            var timeout = TimeSpan.FromSeconds(this._timeoutSeconds);

            // The old references are dropped before the new clients are built, so a failure
            // part-way through leaves only what was created in this call.
            this._ldUtils = null;
            this._bmService = null;

            this._logger?.LogDebug("Создание нового подключения к веб-сервису BMService31.asmx: " + this._options.BMServiceUrl);

            // SoapVersion is cast to the client's EndpointConfiguration, so the numeric values of
            // the two enums must line up.
            this._bmService = new BMService31Soap12Client((BMService31Soap12Client.EndpointConfiguration)this._options.SoapVersion, this._options.BMServiceUrl);

            // A newly constructed client is expected in Created state. Anything else is logged and
            // reported as false without throwing.
            if (this._bmService.State != CommunicationState.Created)
            {
                this._logger?.LogCritical(message: "Неизвестная ошибка создания подключения к веб-сервису BMService31.asmx");
                return false;
            }

            // Binding and credentials are set before the channel factory is opened, because WCF
            // makes them read-only on an opened factory.
            this.ConfigureHttpAuthentication(this._bmService);

            // The same timeout bounds opening the factory and then every operation on the channel;
            // for example, TimeoutSec = 120 allows 2 minutes per call.
            this._bmService.ChannelFactory.Open(timeout);
            this._bmService.InnerChannel.OperationTimeout = timeout;

            // Параметры для работы с библиотекой Utils
            if (this._options.UtilsUrl != null)
            {
                this._logger?.LogDebug("Создание нового подключения к веб-сервису Utils.asmx: " + this._options.UtilsUrl);

                // The Utils client gets the same SOAP version, HTTPS preparation, HTTP
                // authentication and timeout as BMService31.
                this._ldUtils = new UtilsSoap12Client((UtilsSoap12Client.EndpointConfiguration)this._options.SoapVersion, this._options.UtilsUrl);

                if (this._ldUtils.State != CommunicationState.Created)
                {
                    this._logger?.LogCritical(message: "Неизвестная ошибка создания подключения к веб-сервису Utils.asmx");
                    return false;
                }

                this.ConfigureHttpAuthentication(this._ldUtils);

                this._ldUtils.ChannelFactory.Open(timeout);
                this._ldUtils.InnerChannel.OperationTimeout = timeout;
            }
            else
                this._ldUtils = null;

            // Open channels alone do not count as success. The result depends on opening a LanDocs
            // session, and that call also captures the cookie the Utils client needs.
            return await this.OpenLanDocsSessionAsync();
        }

        /// <summary>
        /// Открытие сессии LanDocs
        /// </summary>
        /// <returns>Сессия LanDocs открыта</returns>
        /// <exception cref="Exception">Ошибка настройки</exception>
        protected async override Task<bool> OpenLanDocsSessionAsync()
        {
            // Returns false instead of throwing when no client exists, so
            // CheckCurrentConnectionAsync can call it without a separate check.
            if (this._bmService == null)
                return false;

            this._logger?.LogDebug("Создание новой сессии LanDocs через веб-сервис BMService31.asmx");

            // The scope lets the SSO branch attach a Cookie header to the outgoing request and
            // lets the Set-Cookie header of the response be read afterwards from
            // OperationContext.Current.
            using (var scope = new OperationContextScope(this._bmService.InnerChannel))
            {
                bool openResult;

                // A null LanDocsAuthentication makes the switch value null, which falls to the
                // default branch and throws.
                switch (this._options.LanDocsAuthentication?.AuthenticationType)
                {
                    case SoapAuthenticationType.SQL:
                        // Авторизация по логину и паролю
                        this._logger?.LogTrace("Используется аутентификация SQL");

                        // Login and password from the options go straight to the service in a
                        // synchronous call.
                        openResult = this._bmService.OpenServerSession(this._options.LanDocsAuthentication.Login, this._options.LanDocsAuthentication.Password);
                        break;

                    case SoapAuthenticationType.Windows:
                        // Авторизация через LDAP, используя переданные параметры HTTP-аутентификации
                        this._logger?.LogTrace("Используется аутентификация Windows");

                        // No credentials are passed in the call itself; the identity comes from
                        // the HTTP authentication already set on the binding.
                        openResult = this._bmService.OpenWindowsServerSession();
                        break;

                    case SoapAuthenticationType.SSO:
                        // Авторизация JWT-токеном
                        this._logger?.LogTrace("Используется аутентификация SSO");

                        // The SSO cookies are built from the endpoint URI, the login and the
                        // configured key. A null container ends the attempt with false before any
                        // request is sent.
                        var ssoCookies = SsoCookieConstructor.GetAuthCookieContainer(this._bmService.Endpoint.Address.Uri, this._options.LanDocsAuthentication.Login, this._options.LanDocsAuthentication.SsoAuthenticationKey);

                        if (ssoCookies == null)
                            return false;

                        var requestMessageSso = new HttpRequestMessageProperty();
                        // Only the cookies that apply to the endpoint URI go into the Cookie
                        // header of the session-opening request.
                        requestMessageSso.Headers.Add(HttpRequestHeader.Cookie, ssoCookies.GetCookieHeader(this._bmService.Endpoint.Address.Uri));
                        OperationContext.Current.OutgoingMessageProperties.Add(HttpRequestMessageProperty.Name, requestMessageSso);

                        openResult = await this._bmService.OpenSSOSessionAsync();
                        break;

                    default:
                        // An unknown authentication type throws here, inside the scope, and the
                        // exception propagates to the caller.
                        throw new Exception("Выбран неизвестный тип аутентификации LanDocs (параметр \"LanDocsAuthentication.AuthenticationType\")");
                }

                if (openResult)
                {
                    // В случае успеха авторизации необходимо обновить cookie для работоспособности библиотеки Utils
                    var responseMessage = (HttpResponseMessageProperty)OperationContext.Current.IncomingMessageProperties[HttpResponseMessageProperty.Name];
                    // A new Set-Cookie value always replaces the stored one. When the response
                    // carries none, the old cookie is kept, unless nothing was stored yet, in
                    // which case null is stored; a reopened session that returns no new cookie
                    // therefore leaves Utils uploads on the earlier cookie.
                    if (responseMessage.Headers[HttpResponseHeader.SetCookie] != null || this._sharedCookie == null)
                        this._sharedCookie = responseMessage.Headers[HttpResponseHeader.SetCookie];

                    // Устанавливаем версию контентного сервера
                    await this._bmService.SetVersionAsync(this.CurrentContentServerVersion);

                    // The content server version is announced before the service version is read.
                    // If the returned version text has fewer than two numeric groups, the parse
                    // throws and the whole connect attempt fails.
                    this._serviceVersion = await this.GetServiceVersionAsync();

                    this._logger?.LogDebug("Подключено к " + this.CurrentServerName);
                    this._logger?.LogDebug($"Версия BMService31.asmx: {this._serviceVersion}");

                    // This lookup runs only when a logger is present, because the null-conditional
                    // call skips evaluating its argument. With a logger it adds a CURRENTUSER
                    // object-list request to every session opening.
                    this._logger?.LogDebug($"Идентификатор пользователя LanDocs: {await this.GetCurrentUserIdAsync()}");

                    return true;
                }
                else
                    this._logger?.LogError("Не удалось открыть сессию LanDocs");
            }

            // False covers both a rejected login and a null SSO cookie container; no exception is
            // raised in those cases.
            return false;
        }

        /// <inheritdoc/>
        protected async override Task<bool> CloseLanDocsSessionAsync(bool closeConnection)
        {
            // No client means nothing is open, which counts as a successful close.
            if (this._bmService == null)
                return true;

            try
            {
                this._logger?.LogDebug("Закрытие сессии LanDocs через веб-сервис BMService31.asmx");

                // The session is closed first, even when the channels themselves are kept for
                // reuse.
                var result = await this._bmService.CloseSessionAsync();

                if (result)
                    this._logger?.LogDebug("Сессия подключения к веб-сервису BMService31.asmx закрыта");
                else
                    this._logger?.LogWarning("Не удалось закрыть сессию LanDocs через веб-сервис BMService31.asmx");

                // With closeConnection false the channels stay open, so a later ConnectAsync can
                // reuse them and only reopen the session. DisconnectAsync passes
                // ClearConnectionAlways here.
                if (closeConnection)
                {
                    this._logger?.LogDebug("Завершение существующего подключения к веб-сервису BMService31.asmx");

                    // Utils is closed before BMService31, and both fields are cleared so no later
                    // call uses a closed client.
                    if (this._ldUtils != null)
                        await this._ldUtils.CloseAsync();
                    this._ldUtils = null;

                    await this._bmService.CloseAsync();
                    this._bmService = null;

                    this._logger?.LogDebug("Подключение к веб-сервису BMService31.asmx закрыто");
                }

                // The result reflects only the session close, not the closing of the channels.
                return result;
            }
            catch
            {
                this._logger?.LogWarning("Ошибка закрытия сессии LanDocs через веб-сервис BMService31.asmx");

                // On failure the channels are aborted only when they were meant to be closed.
                // Otherwise they are left as they are, and the next CheckCurrentConnectionAsync
                // decides whether they are usable.
                if (closeConnection)
                {
                    this._ldUtils?.Abort();
                    this._ldUtils = null;

                    this._bmService?.Abort();
                    this._bmService = null;
                }

                return false;
            }
        }

        /// <summary>
        /// Настройка привязки
        /// </summary>
        /// <param name="service">Сервис</param>
        /// <exception cref="Exception">Ошибки настройки</exception>
        protected virtual void ConfigureHttpAuthentication<T>(ClientBase<T> service) where T : class
        {
            // HTTPS preparation runs first because it may replace a BasicHttpBinding with a
            // BasicHttpsBinding. The switches below choose security settings by the binding type
            // found after that swap.
            this.PrepareForHttps(service);

            // Without HTTP authentication options, only the HTTPS preparation is applied.
            if (this._options.HttpAuthentication == null)
                return;

            switch (this._options.HttpAuthentication.AuthenticationType)
            {
                case HttpAuthenticationType.Anonymous:
                    // Без авторизации (анонимный доступ)
                    this._logger?.LogTrace("Используется HTTP-аутентификация Anonymous");

                    // Over plain HTTP no security is used. Over HTTPS the transport still encrypts
                    // but sends no client credentials. Custom bindings are left untouched in every
                    // branch, and any other binding type throws.
                    switch (service.Endpoint.Binding)
                    {
                        case BasicHttpBinding bb:
                            bb.Security.Mode = BasicHttpSecurityMode.None;
                            bb.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                            break;

                        case BasicHttpsBinding bb:
                            bb.Security.Mode = BasicHttpsSecurityMode.Transport;
                            bb.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                            break;

                        case CustomBinding _:
                            break;

                        default:
                            throw new Exception("Неизвестный тип HTTP-привязки");
                    }
                    break;

                case HttpAuthenticationType.Basic:
                    // Базовая авторизация, пароль передается всегда, даже по защищенному каналу
                    this._logger?.LogTrace("Используется HTTP-аутентификация Basic");

                    // User name and password are set on the client credentials for every binding
                    // type, including custom bindings, whose security settings are not changed
                    // here.
                    service.ClientCredentials.UserName.UserName = this._options.HttpAuthentication.Login;
                    service.ClientCredentials.UserName.Password = this._options.HttpAuthentication.Password;

                    switch(service.Endpoint.Binding)
                    {
                        case BasicHttpBinding bb:
                            // TransportCredentialOnly sends the credentials over plain HTTP
                            // without transport encryption; the HTTPS binding uses Transport mode
                            // instead.
                            bb.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                            bb.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                            break;

                        case BasicHttpsBinding bb:
                            bb.Security.Mode = BasicHttpsSecurityMode.Transport;
                            bb.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                            break;

                        case CustomBinding _:
                            break;

                        default:
                            throw new Exception("Неизвестный тип HTTP-привязки");
                    }
                    break;

                case HttpAuthenticationType.Windows:
                case HttpAuthenticationType.NTLM:
                    // Аутентификация Windows или NTLM
                    this._logger?.LogTrace($"Используется HTTP-аутентификация {this._options.HttpAuthentication.AuthenticationType}");

                    // Настройка для доступа
                    service.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;

                    // Если указаны логин и пароль, авторизуемся ими
                    if (string.IsNullOrWhiteSpace(this._options.HttpAuthentication.Login))
                    {
                        // An empty or whitespace login means the network credentials of the
                        // process identity are used.
                        service.ClientCredentials.Windows.ClientCredential = CredentialCache.DefaultNetworkCredentials;
                    }
                    else
                    {
                        // Otherwise the login, password and domain from the options are set on the
                        // existing credential object.
                        service.ClientCredentials.Windows.ClientCredential.UserName = this._options.HttpAuthentication.Login;
                        service.ClientCredentials.Windows.ClientCredential.Password = this._options.HttpAuthentication.Password;
                        service.ClientCredentials.Windows.ClientCredential.Domain = this._options.HttpAuthentication.Domain;
                    }

                    switch (service.Endpoint.Binding)
                    {
                        case BasicHttpBinding bb:
                            bb.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                            
                            // NTLM and Windows differ only in the credential type chosen here; the
                            // security mode depends only on the scheme.
                            if (this._options.HttpAuthentication.AuthenticationType == HttpAuthenticationType.NTLM)
                                bb.Security.Transport.ClientCredentialType = HttpClientCredentialType.Ntlm;
                            else
                                bb.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;

                            break;

                        case BasicHttpsBinding bb:
                            bb.Security.Mode = BasicHttpsSecurityMode.Transport;

                            if (this._options.HttpAuthentication.AuthenticationType == HttpAuthenticationType.NTLM)
                                bb.Security.Transport.ClientCredentialType = HttpClientCredentialType.Ntlm;
                            else
                                bb.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;

                            break;

                        case CustomBinding _:
                            break;

                        default:
                            throw new Exception("Неизвестный тип HTTP-привязки");
                    }
                    
                    break;

                case HttpAuthenticationType.Certificate:
                    // Certificate authentication is rejected with an exception, and so is any
                    // unknown type below.
                    throw new Exception($"HTTP-аутентификация {this._options.HttpAuthentication.AuthenticationType} не поддерживается текущей версией");
                
                default:
                    throw new Exception("Выбран неизвестный тип HTTP-аутентификации");
            }
        }

        /// <summary>
        /// Настройка и проверка готовности к подключению по HTTPS
        /// </summary>
        /// <param name="service">Сервис, к которому нужно выполнить подключение</param>
        /// <returns>Настройка выполнена, подключение по HTTPS</returns>
        protected virtual bool PrepareForHttps<T>(ClientBase<T> service) where T: class
        {
            if (!service.Endpoint.Address.Uri.ToString().ToLower().StartsWith("https://"))
                return false;

            // https
            if (service.Endpoint.Binding is BasicHttpBinding)
            {
                this._logger?.LogDebug("Настройка подключения по HTTPS со стандартной привязкой");

                // The BasicHttpBinding is replaced by a new BasicHttpsBinding, so its previous
                // settings are not carried over. The new binding raises buffer size, message size
                // and reader quotas to their maximums and keeps cookies between calls.
                service.Endpoint.Binding = new BasicHttpsBinding()
                {
                    MaxBufferSize = int.MaxValue,
                    ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                    MaxReceivedMessageSize = int.MaxValue,
                    AllowCookies = true
                };
            }
            else
            {
                this._logger?.LogDebug("Настройка подключения по HTTPS с нестандартной привязкой");

                // Any binding that is not a BasicHttpBinding is cast to CustomBinding, so another
                // binding type throws InvalidCastException here.
                var customBinding = (CustomBinding)service.Endpoint.Binding;
                // The plain HTTP transport element is swapped for an HTTPS one with the same large
                // limits and cookies enabled. Add appends it, which keeps the transport as the
                // last element of the binding, as WCF requires.
                customBinding.Elements.Remove<HttpTransportBindingElement>();

                customBinding.Elements.Add(new HttpsTransportBindingElement
                {
                    AllowCookies = true,
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferSize = int.MaxValue
                });
            }

            // The service certificate must chain to a trusted root, but revocation is not checked.
            service.ClientCredentials.ServiceCertificate.SslCertificateAuthentication = new X509ServiceCertificateAuthentication()
            {
                CertificateValidationMode = X509CertificateValidationMode.ChainTrust,
                RevocationMode = X509RevocationMode.NoCheck
            };
            // Both ServicePointManager assignments change static state, so they apply to every
            // connection the process makes through it, not only to this client. The callback
            // accepts a certificate only when there are no SSL policy errors.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ServerCertificateCustomValidation);
            // TLS 1.0, 1.1 and 1.2 are all allowed, combined as flags.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            return true;
        }

        /// <summary>
        /// Пользовательская проверка сертификата. Положительный ответ только при отсутствии ошибок политики SSL
        /// </summary>
        /// <param name="sender">Делегат, вызвавший процедуру проверки</param>
        /// <param name="certificate">Проверяемый сертификат</param>
        /// <param name="chain">Цепочка, содержащая промежуточные сертификаты ЦС проверяемого сертификата</param>
        /// <param name="sslPolicyErrors">Ассоциированные флаги политики SSL</param>
        /// <returns>Проверка выполнена успешно</returns>
        protected virtual bool ServerCertificateCustomValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

        /// <summary>
        /// Повторная загрузка кешированных настроек
        /// </summary>
        protected virtual void ReloadOptions()
        {
            this._logger?.LogDebug("Перезагрузка кеша настроек");

            // Zero or negative values leave the cached value in place, so the default stays in
            // force unless a positive value is given; for example, UtilsMinimalFileSizeMB = 10
            // gives 10 * 1024 * 1024 = 10485760 bytes.
            if (this._options.UtilsMinimalFileSizeMB > 0)
                this._utilsMinimalFileSize = this._options.UtilsMinimalFileSizeMB * 1024 * 1024;

            // TimeoutSec likewise overrides the inherited timeout only when it is positive.
            if (this._options.TimeoutSec > 0)
                this._timeoutSeconds = this._options.TimeoutSec;
        }

        /// <summary>
        /// Метод преобразования xml-строки в DataSet
        /// </summary>
        /// <param name="xml">Xml-строка</param>
        /// <returns>DataSet</returns>
        protected static DataSet XmlToDataSet(string xml)
        {
            // Null, empty or whitespace-only XML yields null rather than an empty DataSet, so
            // every caller has to check for null.
            if (string.IsNullOrWhiteSpace(xml))
                return null;

            var data = new DataSet();

            using (var reader = new StringReader(xml))
            {
                // With XmlReadMode.Auto, ReadXml uses an inline schema when the XML carries one
                // and otherwise infers tables and columns from the elements, so column types
                // depend on the returned document.
                data.ReadXml(reader, XmlReadMode.Auto);
            }

            // AcceptChanges marks every loaded row as Unchanged, so the result starts with no
            // pending changes.
            data.AcceptChanges();

            return data;
        }

        /// <summary>
        /// Метод загрузки файлов через Utils
        /// </summary>
        /// <param name="stream">Загружаемый поток</param>
        protected async Task<string> UtilsUploadAsync(Stream stream)
        {
            // index is the byte offset of the next chunk, sent with each chunk, and it advances by
            // the bytes actually read.
            int index = 0;

            // Reading starts from the beginning whatever position the caller left, which needs a
            // seekable stream.
            stream.Position = 0;

            // A new upload is started with a null argument, and its id is used for every chunk and
            // returned for the completion call.
            var startResult = await this._ldUtils.StartUploadAsync(null);
            var uploadId = startResult.Body.uploadID;

            do
            {
                // Загрузка очередной порции
                var contentPart = new byte[this._utilsMinimalFileSize];

                // A single read may return fewer bytes than requested. The buffer is then trimmed
                // to that count and the offset advances by it, so offsets stay exact. With the
                // default 5242880-byte size and a 12582912-byte stream, chunks of 5242880, 5242880
                // and 2097152 bytes go out at offsets 0, 5242880 and 10485760.
                var partLength = await stream.ReadAsync(contentPart, 0, this._utilsMinimalFileSize);
                // Если последняя порция меньше размера, изменяем длину
                if (partLength < this._utilsMinimalFileSize)
                    Array.Resize(ref contentPart, partLength);

                // Each chunk is sent with the upload id and its starting offset.
                await this._ldUtils.UploadAsync(uploadId, contentPart, index);

                index += partLength;

            } while (stream.Length > index);

            // The do-while sends at least one chunk and stops once the offset reaches the stream
            // length. Only the upload id is returned; the caller finishes the upload with a
            // Complete call inside the same cookie scope.
            return uploadId;
        }
    }
}
