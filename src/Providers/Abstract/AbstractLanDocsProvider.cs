/*
 * Base class for LanDocs API providers: every operation is declared as an abstract Task-returning
 * method, and each has a synchronous twin here that only blocks on the async version, so a
 * subclass implements the async side and serves both interfaces. The protected hooks for checking,
 * creating and opening a connection and for opening or closing the session are left to subclasses;
 * within this class only CloseLanDocsSessionAsync is called, by both disposal paths. _logger and
 * _timeoutSeconds, 90 unless a subclass changes it, are shared with subclasses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

using RalbeRa.Standard.LanDocsConnector.CoreTypes;

namespace RalbeRa.Standard.LanDocsConnector.Providers.Abstract;
/// <summary>Абстрактная версия класса, предоставляющего доступ к методам API LanDocs.</summary>
public abstract class AbstractLanDocsProvider : ILanDocsAsyncProvider, IAsyncDisposable, ILanDocsProvider, IDisposable
{
    /// <summary>Логгер.</summary>
    protected Microsoft.Extensions.Logging.ILogger? _logger;
    /// <summary>Таймаут в секундах.</summary>
    protected ushort _timeoutSeconds = 90;

    /// <summary>Имя текущего сервера.</summary>
    public abstract string CurrentServerName { get; }
    /// <summary>
    /// Typed as the abstract options, so callers read the service URL, credentials and
    /// OS-authentication flag the same way for SOAP and WebAPI subclasses.
    /// </summary>
    public abstract Options.AbstractConnectionOptions ConnectionOptions { get; }

    /// <summary>
    /// Connect passes throwConnectionError through unchanged; how the flag changes failure handling
    /// is left to the override.
    /// </summary>
    public abstract Task<bool> ConnectAsync(bool throwConnectionError = false);

    /// <summary>
    /// Only Disconnect calls this; disposal goes through CloseLanDocsSessionAsync(true) instead, so
    /// an override cannot count on it running at shutdown.
    /// </summary>
    public abstract Task<bool> DisconnectAsync();

    /// <summary>Проверяет статус подключения к web-сервису LanDocs.</summary>
    /// <returns>True - подключен, false - нет подключения.</returns>
    public abstract Task<bool> ConnectedAsync();
    /// <summary>
    /// Has no result, so a failed check can reach the caller of Ping only as an exception.
    /// </summary>
    public abstract Task PingAsync();
    public abstract Task<Version> GetServiceVersionAsync();

    /// <summary>
    /// GroupAttributes comes from the BMService31 namespace for every provider, so WebAPI
    /// implementations take the same type; the returned DataSet may be null.
    /// </summary>
    public abstract Task<DataSet?> GetDocumentAsync(long documentTypeId, long documentId, Services.BMService31.GroupAttributes groupAttributes, string[] members);
    /// <summary>
    /// Paged form: startPosition and itemCount are passed to the override, which decides how they
    /// bound the list.
    /// </summary>
    public abstract Task<DataSet?> GetDocumentsListAsync(long journalId, int startPosition, int itemCount, Services.BMService31.GroupAttributes groupAttributes, string[] members, Constraints.ConstraintElement constraint);
    /// <summary>
    /// Same query without startPosition and itemCount; the override chooses what range it returns.
    /// </summary>
    public abstract Task<DataSet?> GetDocumentsListAsync(long journalId, Services.BMService31.GroupAttributes groupAttributes, string[] members, Constraints.ConstraintElement constraint);
    /// <summary>
    /// Names and values arrive as two separate arrays; the dictionary overload below carries the
    /// pairs keyed by name, which rules out duplicate names.
    /// </summary>
    public abstract Task<long> RegisterDocumentAsync(long documentTypeId, long journalId, string[] memberNames, string[] memberValues);
    public abstract Task<long> RegisterDocumentAsync(long documentTypeId, long journalId, Dictionary<string, string> members);
    /// <summary>
    /// documentTypeId defaults to 0, and the synchronous UpdateDocument repeats that default, so
    /// both entry points pass 0 when it is omitted.
    /// </summary>
    public abstract Task UpdateDocumentAsync(long documentId, string[] memberNames, string[] memberValues, int documentTypeId = 0);
    public abstract Task UpdateDocumentAsync(long documentId, Dictionary<string, string> members, int documentTypeId = 0);
    /// <summary>
    /// Returns nothing, unlike DeleteDocumentAsync below, which reports a bool.
    /// </summary>
    public abstract Task DeleteDocumentLogicalAsync(long operationTypeId, long documentId);
    public abstract Task<bool> DeleteDocumentAsync(long operationTypeId, long documentId);
    /// <summary>
    /// Both downloads return the content as a nullable byte array, so callers must handle null.
    /// </summary>
    public abstract Task<byte[]?> GetFileAsync(long fileId);
    public abstract Task<byte[]?> GetAttachmentAsync(long attachmentId);
    /// <summary>
    /// The three overloads differ only in where the content comes from: a byte array, a file path
    /// or a Stream; each returns a long.
    /// </summary>
    public abstract Task<long> AddFileToDocumentAsync(long documentId, long fileTypeId, string name, byte[] content);
    public abstract Task<long> AddFileToDocumentAsync(long documentId, long fileTypeId, string name, string path);
    public abstract Task<long> AddFileToDocumentAsync(long documentId, long fileTypeId, string name, Stream stream);
    /// <summary>
    /// Same three content sources as AddFileToDocumentAsync, keyed by an existing file id instead
    /// of a document id.
    /// </summary>
    public abstract Task<long> AddVersionToFileAsync(long fileId, long fileTypeId, byte[] content);
    public abstract Task<long> AddVersionToFileAsync(long fileId, long fileTypeId, string path);
    public abstract Task<long> AddVersionToFileAsync(long fileId, long fileTypeId, Stream stream);
    /// <summary>
    /// readOnly defaults to false here and in the matching synchronous AddAttachment overloads.
    /// </summary>
    public abstract Task<long> AddAttachmentAsync(long objectId, string name, byte[] content, bool readOnly = false);
    public abstract Task<long> AddAttachmentAsync(long objectId, string name, string path, bool readOnly = false);
    public abstract Task<long> AddAttachmentAsync(long objectId, string name, Stream stream, bool readOnly = false);
    /// <summary>
    /// Argument order differs from AddAttachmentAsync: the content, path or stream comes before
    /// name here.
    /// </summary>
    public abstract Task<long> AddAttachmentVersionAsync(long attachmentId, byte[] content, string name);
    public abstract Task<long> AddAttachmentVersionAsync(long attachmentId, string path, string name);
    public abstract Task<long> AddAttachmentVersionAsync(long attachmentId, Stream stream, string name);
    /// <summary>
    /// Both deletions take the owning ids along with the target: the document for a file, and the
    /// file and document for a version.
    /// </summary>
    public abstract Task<bool> DeleteFileAsync(long fileId, long documentId);
    public abstract Task<bool> DeleteVersionAsync(long versionId, long fileId, long documentId);
    /// <summary>
    /// Object lists take a type name string where document lists take a journal id; the paging and
    /// constraint parameters otherwise match GetDocumentsListAsync.
    /// </summary>
    public abstract Task<DataSet?> GetObjectListAsync(string objectTypeName, int startPosition, int itemCount, Services.BMService31.GroupAttributes groupAttributes, string[] members, Constraints.ConstraintElement constraint);
    public abstract Task<DataSet?> GetObjectListAsync(string objectTypeName, Services.BMService31.GroupAttributes groupAttributes, string[] members, Constraints.ConstraintElement constraint);
    /// <summary>
    /// The result is typed object? and may be null, so the caller has to check and cast it.
    /// </summary>
    public abstract Task<object?> GetSingleFieldValueAsync(string objectTypeName, string attributeName, Constraints.ConstraintElement constraint);
    /// <summary>
    /// parentId is a string here while every other id in this class is a long.
    /// </summary>
    public abstract Task<long> CreateObjectAsync(long operationTypeId, string objectTypeName, string parentId, string[] memberNames, string[] memberValues);
    public abstract Task<long> CreateObjectAsync(long operationTypeId, string objectTypeName, string parentId, Dictionary<string, string> members);
    /// <summary>
    /// Targets a single object by id; UpdateObjectWithTypeAsync below takes a type name with
    /// condition names and values instead of an id.
    /// </summary>
    public abstract Task UpdateObjectAsync(long operationTypeId, long objectId, string[] memberNames, string[] memberValues);
    public abstract Task UpdateObjectAsync(long operationTypeId, long objectId, Dictionary<string, string> members);
    public abstract Task UpdateObjectWithTypeAsync(long operationTypeId, string objectTypeName, string[] memberNames, string[] memberValues, string[] conditionMemberNames, string[] conditionMemberValues);
    public abstract Task UpdateObjectWithTypeAsync(long operationTypeId, string objectTypeName, Dictionary<string, string> members, Dictionary<string, string> conditionMembers);
    /// <summary>
    /// Deletes by id; the DeleteObjectByKeyAsync overloads take key names with long values, either
    /// as two arrays or as a dictionary.
    /// </summary>
    public abstract Task<bool> DeleteObjectAsync(long operationTypeId, string objectTypeName, long objectId);
    public abstract Task<bool> DeleteObjectByKeyAsync(long operationTypeId, string objectTypeName, string[] keyNames, long[] keyValues);
    public abstract Task<bool> DeleteObjectByKeyAsync(long operationTypeId, string objectTypeName, Dictionary<string, long> keys);
    /// <summary>
    /// Lock and unlock each take only the object id and return a bool.
    /// </summary>
    public abstract Task<bool> LockObjectAsync(long objectId);
    public abstract Task<bool> UnlockObjectAsync(long objectId);
    /// <summary>
    /// Values are object[] and types are optional; the dictionary overload takes string values only
    /// and has no types argument.
    /// </summary>
    public abstract Task<Services.BMService31.CallResult> CallMethodAsync(string objectTypeName, string procName, string[] memberNames, object[] memberValues, string[]? memberTypes = null);
    public abstract Task<Services.BMService31.CallResult> CallMethodAsync(string objectTypeName, string procName, Dictionary<string, string> members);
    /// <summary>
    /// Parameter order is objectId then operationTypeId, the reverse of the delete and update
    /// methods above; rejected defaults to false.
    /// </summary>
    public abstract Task SaveDocumentOperationAsync(long objectId, long operationTypeId, string messageText, bool rejected = false);
    /// <summary>
    /// The returned DataSet may be null, like the other list queries.
    /// </summary>
    public abstract Task<DataSet?> GetFileTypesAsync();
    public abstract Task<long> GetCurrentUserIdAsync();

    /// <summary>Проверка текущего подключения.</summary>
    /// <returns>Результат.</returns>
    protected abstract Task<bool> CheckCurrentConnectionAsync();

    /// <summary>Создание нового подключения к web-сервису.</summary>
    /// <returns>Результат.</returns>
    protected abstract Task<bool> CreateNewConnectionAsync();

    /// <summary>Открывает LanDocs сессию.</summary>
    /// <returns>Результат.</returns>
    protected abstract Task<bool> OpenLanDocsSessionAsync();

    /// <summary>Закрывает LanDocs сессию.</summary>
    /// <param name="closeConnection">Закрыть соединение.</param>
    /// <returns>Результат.</returns>
    protected abstract Task<bool> CloseLanDocsSessionAsync(bool closeConnection);

    /// <summary>
    /// Awaits the session close with closeConnection true, then suppresses finalization; if the
    /// close throws, the exception propagates and SuppressFinalize is skipped.
    /// </summary>
    public virtual async ValueTask DisposeAsync()
    {
        // The bool result is discarded, so a close that returns false still counts as a completed
        // disposal.
        _ = await CloseLanDocsSessionAsync(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Blocks the calling thread on the same close call as DisposeAsync; nothing here records that
    /// disposal happened, so disposing both ways closes the session twice.
    /// </summary>
    public virtual void Dispose()
    {
        // GetResult waits for the close to finish and rethrows its exception as is rather than
        // wrapped in AggregateException.
        _ = CloseLanDocsSessionAsync(true).ConfigureAwait(false).GetAwaiter().GetResult();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Every synchronous member below follows this pattern: call the async method and block on its
    /// awaiter, forwarding the arguments unchanged.
    /// </summary>
    public bool Connect(bool throwConnectionError = false)
        => ConnectAsync(throwConnectionError).ConfigureAwait(false).GetAwaiter().GetResult();

    public bool Disconnect() => DisconnectAsync().ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>Проверяет статус подключения к web-сервису LanDocs.</summary>
    /// <returns>True - подключен, false - нет подключения.</returns>
    public bool Connected() => ConnectedAsync().ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>Проверка подключения.</summary>
    public void Ping() => PingAsync().ConfigureAwait(false).GetAwaiter().GetResult();

    public Version GetServiceVersion() => GetServiceVersionAsync().ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// Returns whatever DataSet the override produced, null included.
    /// </summary>
    public DataSet? GetDocument(long documentTypeId, long documentId, Services.BMService31.GroupAttributes groupAttributes, string[] members)
        => GetDocumentAsync(documentTypeId, documentId, groupAttributes, members).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// The paged and unpaged overloads map one-to-one to their async counterparts.
    /// </summary>
    public DataSet? GetDocumentsList(long journalId, int startPosition, int itemCount, Services.BMService31.GroupAttributes groupAttributes, string[] members, Constraints.ConstraintElement constraint)
        => GetDocumentsListAsync(journalId, startPosition, itemCount, groupAttributes, members, constraint).ConfigureAwait(false).GetAwaiter().GetResult();

    public DataSet? GetDocumentsList(long journalId, Services.BMService31.GroupAttributes groupAttributes, string[] members, Constraints.ConstraintElement constraint)
        => GetDocumentsListAsync(journalId, groupAttributes, members, constraint).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// Returns the long produced by RegisterDocumentAsync unchanged.
    /// </summary>
    public long RegisterDocument(long documentTypeId, long journalId, string[] memberNames, string[] memberValues)
        => RegisterDocumentAsync(documentTypeId, journalId, memberNames, memberValues).ConfigureAwait(false).GetAwaiter().GetResult();

    public long RegisterDocument(long documentTypeId, long journalId, Dictionary<string, string> members)
        => RegisterDocumentAsync(documentTypeId, journalId, members).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// The default of 0 for documentTypeId is restated here, since C# does not carry default values
    /// over from the async method being called.
    /// </summary>
    public void UpdateDocument(long documentId, string[] memberNames, string[] memberValues, int documentTypeId = 0)
        => UpdateDocumentAsync(documentId, memberNames, memberValues, documentTypeId).ConfigureAwait(false).GetAwaiter().GetResult();

    public void UpdateDocument(long documentId, Dictionary<string, string> members, int documentTypeId = 0)
        => UpdateDocumentAsync(documentId, members, documentTypeId).ConfigureAwait(false).GetAwaiter().GetResult();

    public void DeleteDocumentLogical(long operationTypeId, long documentId)
        => DeleteDocumentLogicalAsync(operationTypeId, documentId).ConfigureAwait(false).GetAwaiter().GetResult();

    public bool DeleteDocument(long operationTypeId, long documentId)
        => DeleteDocumentAsync(operationTypeId, documentId).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// Both download wrappers pass a null result straight through.
    /// </summary>
    public byte[]? GetFile(long fileId) => GetFileAsync(fileId).ConfigureAwait(false).GetAwaiter().GetResult();
    public byte[]? GetAttachment(long attachmentId) => GetAttachmentAsync(attachmentId).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// For the path and Stream overloads the file or stream is handled entirely by the override;
    /// this wrapper only forwards it.
    /// </summary>
    public long AddFileToDocument(long documentId, long fileTypeId, string name, byte[] content)
        => AddFileToDocumentAsync(documentId, fileTypeId, name, content).ConfigureAwait(false).GetAwaiter().GetResult();

    public long AddFileToDocument(long documentId, long fileTypeId, string name, string path)
        => AddFileToDocumentAsync(documentId, fileTypeId, name, path).ConfigureAwait(false).GetAwaiter().GetResult();

    public long AddFileToDocument(long documentId, long fileTypeId, string name, Stream stream)
        => AddFileToDocumentAsync(documentId, fileTypeId, name, stream).ConfigureAwait(false).GetAwaiter().GetResult();

    public long AddVersionToFile(long fileId, long fileTypeId, byte[] content)
        => AddVersionToFileAsync(fileId, fileTypeId, content).ConfigureAwait(false).GetAwaiter().GetResult();

    public long AddVersionToFile(long fileId, long fileTypeId, string path)
        => AddVersionToFileAsync(fileId, fileTypeId, path).ConfigureAwait(false).GetAwaiter().GetResult();

    public long AddVersionToFile(long fileId, long fileTypeId, Stream stream)
        => AddVersionToFileAsync(fileId, fileTypeId, stream).ConfigureAwait(false).GetAwaiter().GetResult();


    /// <summary>Добавление вложения к объекту.</summary>
    /// <param name="objectId">Объект.</param>
    /// <param name="name">Имя вложения.</param>
    /// <param name="content">Содержимое вложения.</param>
    /// <param name="readOnly">Только для чтения.</param>
    public long AddAttachment(long objectId, string name, byte[] content, bool readOnly = false)
        => AddAttachmentAsync(objectId, name, content, readOnly).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>Добавление вложения к объекту.</summary>
    /// <param name="objectId">Объект.</param>
    /// <param name="name">Имя вложения.</param>
    /// <param name="path">Путь к файлу вложения.</param>
    /// <param name="readOnly">Только для чтения.</param>
    public long AddAttachment(long objectId, string name, string path, bool readOnly = false)
        => AddAttachmentAsync(objectId, name, path, readOnly).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>Добавление вложения к объекту.</summary>
    /// <param name="objectId">Объект.</param>
    /// <param name="name">Имя вложения.</param>
    /// <param name="stream">Поток файла вложения.</param>
    /// <param name="readOnly">Только для чтения.</param>
    public long AddAttachment(long objectId, string name, Stream stream, bool readOnly = false)
        => AddAttachmentAsync(objectId, name, stream, readOnly).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>Добавление версии вложения.</summary>
    /// <param name="attachmentId">Вложение.</param>
    /// <param name="content">Содержимое.</param>
    /// <param name="name">Имя файла.</param>
    public long AddAttachmentVersion(long attachmentId, byte[] content, string name)
        => AddAttachmentVersionAsync(attachmentId, content, name).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>Добавление версии вложения.</summary>
    /// <param name="attachmentId">Вложение.</param>
    /// <param name="path">Путь к файлу.</param>
    /// <param name="name">Имя файла.</param>
    public long AddAttachmentVersion(long attachmentId, string path, string name)
        => AddAttachmentVersionAsync(attachmentId, path, name).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>Добавление версии вложения.</summary>
    /// <param name="attachmentId">Вложение.</param>
    /// <param name="stream">Поток файла.</param>
    /// <param name="name">Имя файла.</param>
    public long AddAttachmentVersion(long attachmentId, Stream stream, string name)
        => AddAttachmentVersionAsync(attachmentId, stream, name).ConfigureAwait(false).GetAwaiter().GetResult();


    /// <summary>
    /// Returns the override's bool as is.
    /// </summary>
    public bool DeleteFile(long fileId, long documentId)
        => DeleteFileAsync(fileId, documentId).ConfigureAwait(false).GetAwaiter().GetResult();

    public bool DeleteVersion(long versionId, long fileId, long documentId)
        => DeleteVersionAsync(versionId, fileId, documentId).ConfigureAwait(false).GetAwaiter().GetResult();

    public DataSet? GetObjectList(string objectTypeName, int startPosition, int itemCount, Services.BMService31.GroupAttributes groupAttributes, string[] members, Constraints.ConstraintElement constraint)
        => GetObjectListAsync(objectTypeName, startPosition, itemCount, groupAttributes, members, constraint).ConfigureAwait(false).GetAwaiter().GetResult();

    public DataSet? GetObjectList(string objectTypeName, Services.BMService31.GroupAttributes groupAttributes, string[] members, Constraints.ConstraintElement constraint)
        => GetObjectListAsync(objectTypeName, groupAttributes, members, constraint).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// Blocks on the single-value query; the object? it returns may be null.
    /// </summary>
    public object? GetSingleFieldValue(string objectTypeName, string attributeName, Constraints.ConstraintElement constraint)
        => GetSingleFieldValueAsync(objectTypeName, attributeName, constraint).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// parentId stays a string, as in the async form.
    /// </summary>
    public long CreateObject(long operationTypeId, string objectTypeName, string parentId, string[] memberNames, string[] memberValues)
        => CreateObjectAsync(operationTypeId, objectTypeName, parentId, memberNames, memberValues).ConfigureAwait(false).GetAwaiter().GetResult();

    public long CreateObject(long operationTypeId, string objectTypeName, string parentId, Dictionary<string, string> members)
        => CreateObjectAsync(operationTypeId, objectTypeName, parentId, members).ConfigureAwait(false).GetAwaiter().GetResult();

    public void UpdateObject(long operationTypeId, long objectId, string[] memberNames, string[] memberValues)
        => UpdateObjectAsync(operationTypeId, objectId, memberNames, memberValues).ConfigureAwait(false).GetAwaiter().GetResult();

    public void UpdateObject(long operationTypeId, long objectId, Dictionary<string, string> members)
        => UpdateObjectAsync(operationTypeId, objectId, members).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// Forwards the four arrays in order: names, values, then condition names, then condition
    /// values.
    /// </summary>
    public void UpdateObjectWithType(long operationTypeId, string objectTypeName, string[] memberNames, string[] memberValues, string[] conditionMemberNames, string[] conditionMemberValues)
        => UpdateObjectWithTypeAsync(operationTypeId, objectTypeName, memberNames, memberValues, conditionMemberNames, conditionMemberValues).ConfigureAwait(false).GetAwaiter().GetResult();

    public void UpdateObjectWithType(long operationTypeId, string objectTypeName, Dictionary<string, string> members, Dictionary<string, string> conditionMembers)
        => UpdateObjectWithTypeAsync(operationTypeId, objectTypeName, members, conditionMembers).ConfigureAwait(false).GetAwaiter().GetResult();

    public bool DeleteObject(long operationTypeId, string objectTypeName, long objectId)
        => DeleteObjectAsync(operationTypeId, objectTypeName, objectId).ConfigureAwait(false).GetAwaiter().GetResult();

    public bool DeleteObjectByKey(long operationTypeId, string objectTypeName, string[] keyNames, long[] keyValues)
        => DeleteObjectByKeyAsync(operationTypeId, objectTypeName, keyNames, keyValues).ConfigureAwait(false).GetAwaiter().GetResult();

    public bool DeleteObjectByKey(long operationTypeId, string objectTypeName, Dictionary<string, long> keys)
        => DeleteObjectByKeyAsync(operationTypeId, objectTypeName, keys).ConfigureAwait(false).GetAwaiter().GetResult();

    public bool LockObject(long objectId)
        => LockObjectAsync(objectId).ConfigureAwait(false).GetAwaiter().GetResult();

    public bool UnlockObject(long objectId)
        => UnlockObjectAsync(objectId).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// memberTypes defaults to null here too, so calls that omit it pass null to the override.
    /// </summary>
    public Services.BMService31.CallResult CallMethod(string objectTypeName, string procName, string[] memberNames, object[] memberValues, string[]? memberTypes = null)
        => CallMethodAsync(objectTypeName, procName, memberNames, memberValues, memberTypes).ConfigureAwait(false).GetAwaiter().GetResult();

    public Services.BMService31.CallResult CallMethod(string objectTypeName, string procName, Dictionary<string, string> members)
        => CallMethodAsync(objectTypeName, procName, members).ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// rejected defaults to false, matching the async method.
    /// </summary>
    public void SaveDocumentOperation(long objectId, long operationTypeId, string messageText, bool rejected = false)
        => SaveDocumentOperationAsync(objectId, operationTypeId, messageText, rejected).ConfigureAwait(false).GetAwaiter().GetResult();

    public DataSet? GetFileTypes()
        => GetFileTypesAsync().ConfigureAwait(false).GetAwaiter().GetResult();

    public long GetCurrentUserId()
        => GetCurrentUserIdAsync().ConfigureAwait(false).GetAwaiter().GetResult();
}
