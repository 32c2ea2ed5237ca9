// Stand-in for the document server: its in-memory store and rules, shared by the SOAP and the
// WebAPI side. Every answer is computed from what callers stored or from the settings file.
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace DocumentServer;

public sealed class ServerSettings
{
    public string Version { get; set; } = "";
    public List<UserSetting> Users { get; set; } = new();
    public string SsoKey { get; set; } = "";
    public string WindowsLogin { get; set; } = "";
    public List<FileTypeSetting> FileTypes { get; set; } = new();
    public List<ReportTemplateSetting> ReportTemplates { get; set; } = new();
}

public sealed record UserSetting(long Id, string Login, string Password);
public sealed record FileTypeSetting(long Id, string Name);
public sealed record ReportTemplateSetting(Guid Uid, string Name);

public sealed class Session
{
    public required UserSetting User { get; init; }
    public long? DomainId { get; set; }
}

public sealed class StoredObject
{
    public long Id { get; init; }
    public required string Type { get; init; }
    public Dictionary<string, object?> Fields { get; } = new(StringComparer.OrdinalIgnoreCase);
}

public sealed record FileVersion(long Id, byte[] Content)
{
    public List<Stamp> Stamps { get; } = new();
}

public sealed record Stamp(long Id, long VersionId, long OperationId, long UserId, int Kind);

public sealed class StoredFile
{
    public long Id { get; init; }
    public long DocumentId { get; init; }
    public long FileTypeId { get; init; }
    public string Name { get; init; } = "";
    public List<FileVersion> Versions { get; } = new();
}

public sealed class StoredAttachment
{
    public long Id { get; init; }
    public long ObjectId { get; init; }
    public bool ReadOnly { get; init; }
    public List<FileVersion> Versions { get; } = new();
}

public sealed class ReportTask
{
    public Guid TaskId { get; init; }
    public Guid ReportId { get; init; }
    public string? Name { get; init; }
    public Dictionary<string, object?> UserParams { get; init; } = new();
    public string? ErrorText { get; init; }
    public byte[] Content { get; init; } = Array.Empty<byte>();
    public DateTimeOffset CreationTime { get; init; }
}

/// <summary>The result of a server method call: output parameters, or the table of matches.</summary>
public sealed record CallOutcome(List<(string Name, string? Type, object? Value)> Outputs, DataTable Matches);

public sealed class Store
{
    public const string DocumentType = "DOCUMENT";
    public const string OperationType = "DOCUMENTOPERATION";
    public const string DeletedField = "DELETED";

    private readonly object _gate = new();
    private long _lastId;
    private readonly SortedDictionary<long, StoredObject> _objects = new();
    private readonly SortedDictionary<long, StoredFile> _files = new();
    private readonly Dictionary<long, StoredAttachment> _attachments = new();
    private readonly Dictionary<long, long> _locks = new();
    private readonly Dictionary<string, Session> _sessions = new();
    private readonly Dictionary<Guid, ReportTask> _reports = new();
    private readonly Dictionary<string, MemoryStream> _uploads = new();

    public Store(ServerSettings settings) => Settings = settings;

    public ServerSettings Settings { get; }

    private long NextId() => Interlocked.Increment(ref _lastId);

    // ---- sessions -------------------------------------------------------------------------

    public string? SignIn(string? login, string? password)
    {
        var user = Settings.Users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase) && u.Password == password);
        return user == null ? null : OpenSession(user);
    }

    /// <summary>
    /// Windows sign-in reads nothing from the request here. It always opens a session for the user
    /// whose login matches the settings' WindowsLogin, or gives null when no user has that login. A
    /// server using Windows authentication would instead sign in the caller's own Windows account.
    /// </summary>
    public string? SignInWindows() => OpenSession(Settings.Users.FirstOrDefault(u => string.Equals(u.Login, Settings.WindowsLogin, StringComparison.OrdinalIgnoreCase)));

    /// <summary>
    /// Checks a single sign-on cookie value: salt#timestamp#login#hash, where hash is the Base64 of
    /// the last 12 bytes of HMAC-SHA1 of "salt#timestamp#login" under the settings' key.
    /// </summary>
    public string? SignInSso(IEnumerable<string> cookieValues)
    {
        var key = Settings.SsoKey.Split('-').Select(x => Convert.ToByte(x, 16)).ToArray();
        foreach (var value in cookieValues)
        {
            var at = value.LastIndexOf('#');
            if (at < 0 || value.Split('#').Length != 4)
                continue;
            var hash = HMACSHA1.HashData(key, Encoding.UTF8.GetBytes(value[..at]));
            if (Convert.ToBase64String(hash[^12..]) == value[(at + 1)..])
                return OpenSession(Settings.Users.FirstOrDefault(u => string.Equals(u.Login, value.Split('#')[2], StringComparison.OrdinalIgnoreCase)));
        }
        return null;
    }

    private string? OpenSession(UserSetting? user)
    {
        if (user == null)
            return null;
        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
        lock (_gate)
            _sessions[token] = new Session { User = user };
        return token;
    }

    public Session? FindSession(string? token)
    {
        lock (_gate)
            return token != null && _sessions.TryGetValue(token, out var session) ? session : null;
    }

    public bool SignOut(string? token)
    {
        lock (_gate)
            return token != null && _sessions.Remove(token);
    }

    // ---- lists ----------------------------------------------------------------------------

    /// <summary>
    /// Rows of one object type, filtered by the constraint XML, paged by startPosition and
    /// itemCount (itemCount of 0 or less: all), with the ID and the chosen members as columns.
    /// </summary>
    public DataTable List(Session session, string type, int startPosition, int itemCount, string[]? members, string? constraint, Func<StoredObject, bool>? where = null)
    {
        lock (_gate)
        {
            var rows = Rows(session, type).Where(o => where == null || where(o));
            rows = new ConstraintFilter(constraint, t => Rows(session, t)).Apply(rows);
            rows = rows.Skip(Math.Max(startPosition, 0));
            if (itemCount > 0)
                rows = rows.Take(itemCount);
            return ToTable(type, rows.ToList(), members);
        }
    }

    public DataTable Journal(Session session, long journalId, int startPosition, int itemCount, string[]? members, string? constraint) =>
        List(session, DocumentType, startPosition, itemCount, members, constraint,
            o => Equals(o.Fields.GetValueOrDefault("JOURNALID"), journalId) && !o.Fields.ContainsKey(DeletedField));

    public DataTable Document(Session session, long documentTypeId, long documentId, string[]? members) =>
        List(session, DocumentType, 0, 0, members, null, o => o.Id == documentId && Equals(o.Fields.GetValueOrDefault("TYPEID"), documentTypeId));

    public DataTable FileTypes()
    {
        var table = new DataTable("FILETYPE");
        table.Columns.Add("ID", typeof(long));
        table.Columns.Add("NAME", typeof(string));
        foreach (var fileType in Settings.FileTypes)
            table.Rows.Add(fileType.Id, fileType.Name);
        return table;
    }

    private IEnumerable<StoredObject> Rows(Session session, string type)
    {
        if (!string.Equals(type, "CURRENTUSER", StringComparison.OrdinalIgnoreCase))
            return _objects.Values.Where(o => string.Equals(o.Type, type, StringComparison.OrdinalIgnoreCase));

        var user = new StoredObject { Id = session.User.Id, Type = "CURRENTUSER" };
        user.Fields["LOGIN"] = session.User.Login;
        user.Fields["DOMAINID"] = session.DomainId;
        return new[] { user };
    }

    public static object? Field(StoredObject o, string name) =>
        string.Equals(name, "ID", StringComparison.OrdinalIgnoreCase) ? o.Id : o.Fields.GetValueOrDefault(name);

    /// <summary>A column holds longs when every value in it is a long, else strings.</summary>
    public static DataTable ToTable(string name, List<StoredObject> rows, string[]? members)
    {
        var columns = new List<string> { "ID" };
        var chosen = members is { Length: > 0 } ? members : rows.SelectMany(o => o.Fields.Keys);
        foreach (var column in chosen)
            if (!columns.Contains(column, StringComparer.OrdinalIgnoreCase))
                columns.Add(column);

        var table = new DataTable(name);
        foreach (var column in columns)
        {
            var values = rows.Select(o => Field(o, column)).Where(v => v != null).ToList();
            table.Columns.Add(column, values.All(v => v is long) ? typeof(long) : typeof(string));
        }
        foreach (var o in rows)
            table.Rows.Add(columns.Select(c => Field(o, c) is { } v ? (v is long ? v : Convert.ToString(v, CultureInfo.InvariantCulture)) : (object)DBNull.Value).ToArray());
        return table;
    }

    // ---- objects and documents ------------------------------------------------------------

    public long Create(string type, IEnumerable<KeyValuePair<string, object?>> fields)
    {
        var o = new StoredObject { Id = NextId(), Type = type.ToUpperInvariant() };
        foreach (var (name, value) in fields)
            if (!string.Equals(name, "ID", StringComparison.OrdinalIgnoreCase))
                o.Fields[name] = value;
        lock (_gate)
            _objects[o.Id] = o;
        return o.Id;
    }

    public long RegisterDocument(long documentTypeId, long journalId, IEnumerable<KeyValuePair<string, object?>> fields) =>
        Create(DocumentType, fields.Append(new("TYPEID", documentTypeId)).Append(new("JOURNALID", journalId)));

    public void Update(long objectId, IEnumerable<KeyValuePair<string, object?>> fields)
    {
        lock (_gate)
        {
            var o = _objects.GetValueOrDefault(objectId) ?? throw new InvalidOperationException($"Object {objectId} not found");
            foreach (var (name, value) in fields)
                if (!string.Equals(name, "ID", StringComparison.OrdinalIgnoreCase))
                    o.Fields[name] = value;
        }
    }

    /// <summary>Updates every object of the type whose fields equal all the condition pairs.</summary>
    public int UpdateWhere(string type, IDictionary<string, object?> condition, IDictionary<string, object?> values)
    {
        lock (_gate)
        {
            var matches = Matching(type, condition).ToList();
            foreach (var o in matches)
                Update(o.Id, values);
            return matches.Count;
        }
    }

    private IEnumerable<StoredObject> Matching(string type, IEnumerable<KeyValuePair<string, object?>> condition) =>
        _objects.Values.Where(o => string.Equals(o.Type, type, StringComparison.OrdinalIgnoreCase)
            && condition.All(c => ConstraintFilter.Compare(Field(o, c.Key), c.Value) == 0));

    public bool DeleteByKey(string type, string[] names, long[] values)
    {
        lock (_gate)
        {
            var matches = Matching(type, names.Zip(values, (n, v) => new KeyValuePair<string, object?>(n, v))).ToList();
            foreach (var o in matches)
                _objects.Remove(o.Id);
            return matches.Count > 0;
        }
    }

    public void DeleteLogical(long documentId) => Update(documentId, new Dictionary<string, object?> { [DeletedField] = 1L });

    public bool Lock(Session session, long objectId)
    {
        lock (_gate)
        {
            if (!_objects.ContainsKey(objectId) || _locks.TryGetValue(objectId, out var holder) && holder != session.User.Id)
                return false;
            _locks[objectId] = session.User.Id;
            return true;
        }
    }

    public bool Unlock(Session session, long objectId)
    {
        lock (_gate)
            return !_locks.TryGetValue(objectId, out var holder) || holder == session.User.Id && _locks.Remove(objectId);
    }

    /// <summary>
    /// The stand-in knows no server procedures: parameters with a value select the entity's
    /// objects whose fields equal them; parameters without one are outputs, filled from the
    /// first match; with no outputs the answer is the table of matches.
    /// </summary>
    public CallOutcome CallMethod(string entity, IEnumerable<(string Name, string? Type, object? Value)> parameters)
    {
        var list = parameters.ToList();
        var isOutput = (object? v) => v == null || v is string { Length: 0 };
        lock (_gate)
        {
            var matches = Matching(entity, list.Where(p => !isOutput(p.Value)).Select(p => new KeyValuePair<string, object?>(p.Name, p.Value))).ToList();
            var outputs = list.Where(p => isOutput(p.Value))
                .Select(p => (p.Name, p.Type, matches.Count > 0 ? Field(matches[0], p.Name) : null)).ToList();
            return new CallOutcome(outputs, ToTable(entity, matches, null));
        }
    }

    // ---- files and attachments ------------------------------------------------------------

    public long AddFile(long documentId, long fileTypeId, string name, byte[] content)
    {
        lock (_gate)
        {
            if (!_objects.ContainsKey(documentId))
                throw new InvalidOperationException($"Document {documentId} not found");
            var file = new StoredFile { Id = NextId(), DocumentId = documentId, FileTypeId = fileTypeId, Name = name };
            file.Versions.Add(new FileVersion(NextId(), content));
            _files[file.Id] = file;
            return file.Id;
        }
    }

    public long AddVersion(long fileId, byte[] content)
    {
        lock (_gate)
        {
            var version = new FileVersion(NextId(), content);
            FileById(fileId).Versions.Add(version);
            return version.Id;
        }
    }

    private StoredFile FileById(long fileId) => _files.GetValueOrDefault(fileId) ?? throw new InvalidOperationException($"File {fileId} not found");

    /// <summary>The content of the file's current (last) version.</summary>
    public byte[] GetFile(long fileId)
    {
        lock (_gate)
            return FileById(fileId).Versions[^1].Content;
    }

    public bool DeleteFile(long fileId, long documentId)
    {
        lock (_gate)
            return _files.TryGetValue(fileId, out var file) && file.DocumentId == documentId && _files.Remove(fileId);
    }

    public bool DeleteVersion(long versionId, long documentId)
    {
        lock (_gate)
            return _files.Values.Where(f => f.DocumentId == documentId).Any(f => f.Versions.RemoveAll(v => v.Id == versionId) > 0);
    }

    public long AddAttachment(long objectId, string name, byte[] content, bool readOnly)
    {
        lock (_gate)
        {
            if (!_objects.ContainsKey(objectId))
                throw new InvalidOperationException($"Object {objectId} not found");
            var attachment = new StoredAttachment { Id = NextId(), ObjectId = objectId, ReadOnly = readOnly };
            attachment.Versions.Add(new FileVersion(NextId(), content));
            _attachments[attachment.Id] = attachment;
            return attachment.Id;
        }
    }

    public long AddAttachmentVersion(long attachmentId, byte[] content)
    {
        lock (_gate)
        {
            var attachment = _attachments.GetValueOrDefault(attachmentId) ?? throw new InvalidOperationException($"Attachment {attachmentId} not found");
            if (attachment.ReadOnly)
                throw new InvalidOperationException($"Attachment {attachmentId} is read-only");
            var version = new FileVersion(NextId(), content);
            attachment.Versions.Add(version);
            return version.Id;
        }
    }

    public byte[] GetAttachment(long attachmentId)
    {
        lock (_gate)
            return (_attachments.GetValueOrDefault(attachmentId) ?? throw new InvalidOperationException($"Attachment {attachmentId} not found")).Versions[^1].Content;
    }

    /// <summary>Copies the files into the document: every version, or only the current one.</summary>
    public long[] CopyFiles(IEnumerable<long> fileIds, long documentId, bool allVersions)
    {
        lock (_gate)
            return fileIds.Select(id =>
            {
                var source = FileById(id);
                var versions = allVersions ? source.Versions : source.Versions.TakeLast(1);
                var copyId = AddFile(documentId, source.FileTypeId, source.Name, versions.First().Content);
                foreach (var version in versions.Skip(1))
                    AddVersion(copyId, version.Content);
                return copyId;
            }).ToArray();
    }

    // ---- operations and stamps -----------------------------------------------------------

    /// <summary>
    /// Saves the operation as an object of the operation type and stamps the current version of
    /// each file of the document with it.
    /// </summary>
    public long SaveOperation(Session session, long documentId, long operationTypeId, string? message, bool rejected)
    {
        lock (_gate)
        {
            var operationId = Create(OperationType, new Dictionary<string, object?>
            {
                ["DOCUMENTID"] = documentId, ["OPERATIONTYPEID"] = operationTypeId, ["USERID"] = session.User.Id,
                ["MESSAGE"] = message, ["REJECTED"] = rejected ? 1L : 0L
            });
            foreach (var file in _files.Values.Where(f => f.DocumentId == documentId && f.Versions.Count > 0))
                file.Versions[^1].Stamps.Add(new Stamp(NextId(), file.Versions[^1].Id, operationId, session.User.Id, 1));
            return operationId;
        }
    }

    public List<Stamp> Stamps(long fileId)
    {
        lock (_gate)
            return FileById(fileId).Versions.SelectMany(v => v.Stamps).ToList();
    }

    public void CopyOperations(long sourceDocumentId, long targetDocumentId)
    {
        lock (_gate)
            foreach (var operation in _objects.Values.Where(o => o.Type == OperationType && Equals(o.Fields["DOCUMENTID"], sourceDocumentId)).ToList())
                Create(OperationType, operation.Fields.Select(f => f.Key == "DOCUMENTID" ? new KeyValuePair<string, object?>(f.Key, targetDocumentId) : f));
    }

    // ---- reports --------------------------------------------------------------------------

    /// <summary>
    /// Renders a report as plain text: the template's name, the selected object's fields and the
    /// user parameters; an unknown template completes with an error text. With a document the
    /// result is attached to it as a file.
    /// </summary>
    public Guid CreateReport(Guid reportId, string? selectedObjectId, Dictionary<string, object?> userParams, long? documentId)
    {
        var template = Settings.ReportTemplates.FirstOrDefault(t => t.Uid == reportId);
        var text = new StringBuilder();
        string? error = null;
        if (template == null)
            error = $"Report template {reportId} not found";
        else
        {
            text.AppendLine(template.Name);
            lock (_gate)
                if (long.TryParse(selectedObjectId, out var id) && _objects.TryGetValue(id, out var selected))
                    foreach (var (name, value) in selected.Fields.Prepend(new("ID", selected.Id)))
                        text.AppendLine($"{name}: {value}");
            foreach (var (name, value) in userParams)
                text.AppendLine($"{name}: {value}");
        }

        var task = new ReportTask
        {
            TaskId = Guid.NewGuid(), ReportId = reportId, Name = template?.Name, UserParams = userParams, ErrorText = error,
            Content = Encoding.UTF8.GetBytes(text.ToString()), CreationTime = DateTimeOffset.Now
        };
        lock (_gate)
            _reports[task.TaskId] = task;
        if (documentId.HasValue && error == null)
            AttachReport(task.TaskId, documentId.Value);
        return task.TaskId;
    }

    public ReportTask Report(Guid taskId)
    {
        lock (_gate)
            return _reports.GetValueOrDefault(taskId) ?? throw new InvalidOperationException($"Report task {taskId} not found");
    }

    public long AttachReport(Guid taskId, long documentId)
    {
        var task = Report(taskId);
        return AddFile(documentId, Settings.FileTypes.Last().Id, $"{task.Name}.txt", task.Content);
    }

    // ---- chunked uploads ------------------------------------------------------------------

    public string StartUpload(byte[]? firstChunk)
    {
        var uploadId = Guid.NewGuid().ToString();
        var buffer = new MemoryStream();
        buffer.Write(firstChunk ?? Array.Empty<byte>());
        lock (_gate)
            _uploads[uploadId] = buffer;
        return uploadId;
    }

    public void Upload(string uploadId, byte[] content, long offset)
    {
        lock (_gate)
        {
            var buffer = _uploads.GetValueOrDefault(uploadId) ?? throw new InvalidOperationException($"Upload {uploadId} not found");
            buffer.Position = offset;
            buffer.Write(content);
        }
    }

    /// <summary>Ends an upload, checking that it holds the expected number of bytes.</summary>
    public byte[] CompleteUpload(string uploadId, long length)
    {
        lock (_gate)
        {
            if (!_uploads.Remove(uploadId, out var buffer))
                throw new InvalidOperationException($"Upload {uploadId} not found");
            if (buffer.Length != length)
                throw new InvalidOperationException($"Upload {uploadId} holds {buffer.Length} bytes, not {length}");
            return buffer.ToArray();
        }
    }
}
