// Stand-in for the document server: the JSON WebAPI routes that the library's WebAPI provider
// calls, over the shared store. Requests come as System.Text.Json (camelCase); lists go out as
// DataSet JSON as Newtonsoft writes it; errors as {message, developerMessage}.
using System.Data;
using System.Text;
using System.Text.Json;

namespace DocumentServer;

public static class WebApiRoutes
{
    public const string SessionCookie = "session";

    private sealed record JournalDocumentBody(int? TypeId, string[]? Names, string[]? Values);
    private sealed record FileBody(int? TypeId, string Name, byte[] Content);
    private sealed record AttachmentBody(long ObjectId, string Name, byte[] Content, bool ReadOnly);
    private sealed record AttachmentVersionBody(byte[] Content);
    private sealed record ObjectBody(string ObjectType, string? ParentId, string[]? Names, JsonElement[]? Values);
    private sealed record UpdateObjectBody(string[]? MemberNames, string[]? MemberValues);
    private sealed record UpdateWithTypeBody(string ObjectType, Dictionary<string, JsonElement>? Members, Dictionary<string, JsonElement>? SystemMembers);
    private sealed record DeleteBody(string[] Names, long[] Values);
    private sealed record CallParameter(string? Type, string Name, string? Value);
    private sealed record CallBody(string Entity, string Method, CallParameter[]? Parameters);
    private sealed record OperationBody(long OperationTypeId, long ObjectId, bool Rejected, string? Message);
    private sealed record CreateDocumentBody(Dictionary<string, JsonElement>? Attributes, Dictionary<string, long[]>? ReferencesToAdd, long DocumentTypeId, long JournalId);
    private sealed record CopyBody(long SourceDocId, long DocId, long[]? FileIds, bool CopyAllVersions);
    private sealed record ReportBody(Guid ReportUid, JsonElement SelectedObjectId, Dictionary<string, JsonElement>? UserParameters, long? DocumentId);
    private sealed record AttachReportBody(long DocumentId);

    public static IResult Error(int status, string message) =>
        Results.Json(new { message, developerMessage = (string?)null }, statusCode: status);

    public static void Map(WebApplication app, Store store)
    {
        // Every route but sign-in needs the session cookie.
        app.Use(async (context, next) =>
        {
            var path = context.Request.Path.Value ?? "";
            if (path.StartsWith("/api/", StringComparison.OrdinalIgnoreCase) && !path.Contains("/auth/", StringComparison.OrdinalIgnoreCase)
                && store.FindSession(context.Request.Cookies[SessionCookie]) == null)
            {
                await Error(StatusCodes.Status403Forbidden, "Sign-in is required").ExecuteAsync(context);
                return;
            }
            await next();
        });

        var api = app.MapGroup("/api/v1");
        Session S(HttpContext c) => store.FindSession(c.Request.Cookies[SessionCookie])!;

        api.MapGet("auth/basic", (HttpContext c) =>
        {
            var header = c.Request.Headers.Authorization.ToString();
            var pair = header.StartsWith("Basic ") ? Encoding.ASCII.GetString(Convert.FromBase64String(header[6..])).Split(':', 2) : new string[2];
            return StartSession(c, store.SignIn(pair[0], pair.ElementAtOrDefault(1)));
        });
        api.MapGet("auth/ntlm", (HttpContext c) => StartSession(c, store.SignInWindows()));
        api.MapGet("unauth", (HttpContext c) =>
        {
            store.SignOut(c.Request.Cookies[SessionCookie]);
            c.Response.Cookies.Delete(SessionCookie);
            return Results.Ok();
        });
        api.MapGet("proxy/ping", () => Results.Text("true"));
        api.MapGet("admin/apiversion", () => Results.Json(store.Settings.Version));

        api.MapGet("proxy/documents/{id:long}/types/{typeId:long}", (HttpContext c, long id, long typeId, string[]? members) =>
            DataSetJson(store.Document(S(c), typeId, id, members)));
        api.MapGet("proxy/journals/{journalId:long}/documents", (HttpContext c, long journalId, string[]? members, string? constraint, int position, int count) =>
            DataSetJson(store.Journal(S(c), journalId, position, count, members, constraint)));
        api.MapPost("proxy/journals/{journalId:long}/documents", (long journalId, JournalDocumentBody body) =>
            Results.Text(store.RegisterDocument(body.TypeId ?? 0, journalId, Pairs(body.Names, body.Values)).ToString()));
        api.MapPut("proxy/documents/{id:long}", (long id, JournalDocumentBody body) =>
        {
            store.Update(id, Pairs(body.Names, body.Values));
            return Results.Ok();
        });
        api.MapPut("document/{id:long}/logicaldelete", (long id) =>
        {
            store.DeleteLogical(id);
            return Results.Ok();
        });
        api.MapPost("document", (CreateDocumentBody body) =>
        {
            var fields = (body.Attributes ?? new()).Select(a => new KeyValuePair<string, object?>(a.Key, Plain(a.Value)))
                .Concat((body.ReferencesToAdd ?? new()).Select(r => new KeyValuePair<string, object?>(r.Key, string.Join(",", r.Value))));
            return Results.Json(new { id = store.RegisterDocument(body.DocumentTypeId, body.JournalId, fields) });
        });
        api.MapPut("document/{id:long}/copy-operations-and-files", (long id, CopyBody body) =>
        {
            store.CopyFiles(body.FileIds ?? Array.Empty<long>(), id, body.CopyAllVersions);
            store.CopyOperations(body.SourceDocId, id);
            return Results.Ok();
        });
        api.MapPost("proxy/documents/operations", (HttpContext c, OperationBody body) =>
            Results.Text(store.SaveOperation(S(c), body.ObjectId, body.OperationTypeId, body.Message, body.Rejected).ToString()));

        api.MapGet("files/{fileId:long}", (long fileId) => Results.Bytes(store.GetFile(fileId)));
        api.MapGet("files/{fileId:long}/stamps", (long fileId) => Results.Json(store.Stamps(fileId)));
        api.MapGet("proxy/files/types", () => DataSetJson(store.FileTypes()));
        api.MapPost("proxy/documents/{documentId:long}/files", (long documentId, FileBody body) =>
            Results.Text(store.AddFile(documentId, body.TypeId ?? 0, body.Name, body.Content).ToString()));
        api.MapPost("proxy/files/{fileId:long}/versions", async (long fileId, HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            using var content = new MemoryStream();
            await form.Files["version"]!.CopyToAsync(content);
            return Results.Json(new { value = new { id = store.AddVersion(fileId, content.ToArray()) } });
        }).DisableAntiforgery();
        api.MapDelete("proxy/documents/{documentId:long}/files/{fileId:long}", (long documentId, long fileId) =>
            store.DeleteFile(fileId, documentId) ? Results.NoContent() : Error(StatusCodes.Status404NotFound, $"File {fileId} not found"));
        api.MapDelete("proxy/documents/{documentId:long}/files/{fileId:long}/versions/{versionId:long}", (long documentId, long fileId, long versionId) =>
            store.DeleteVersion(versionId, documentId) ? Results.NoContent() : Error(StatusCodes.Status404NotFound, $"Version {versionId} not found"));
        MapCopy(api, store);
        MapCopy(app.MapGroup("/api/v2"), store);

        api.MapGet("proxy/attachments/{id:long}", (long id) => Results.Json(store.GetAttachment(id)));
        api.MapPost("proxy/attachments", (AttachmentBody body) =>
            Results.Text(store.AddAttachment(body.ObjectId, body.Name, body.Content, body.ReadOnly).ToString()));
        api.MapPost("proxy/attachments/{id:long}/versions", (long id, AttachmentVersionBody body) =>
            Results.Text(store.AddAttachmentVersion(id, body.Content).ToString()));

        api.MapGet("proxy/objects", (HttpContext c, string type, string[]? members, string? constraint, int position, int count) =>
            DataSetJson(store.List(S(c), type, position, count, members, constraint)));
        api.MapPost("proxy/objects", (ObjectBody body) =>
        {
            var fields = Pairs(body.Names, body.Values?.Select(v => Plain(v)?.ToString()).ToArray());
            if (!string.IsNullOrEmpty(body.ParentId))
                fields.Add(new("PARENTID", long.Parse(body.ParentId)));
            return Results.Text(store.Create(body.ObjectType, fields).ToString());
        });
        api.MapPost("proxy/objects/{id:long}", (long id, UpdateObjectBody body) =>
        {
            store.Update(id, Pairs(body.MemberNames, body.MemberValues));
            return Results.Ok();
        });
        api.MapPut("proxy/objects/update", (UpdateWithTypeBody body) =>
            Results.Text(store.UpdateWhere(body.ObjectType, Plain(body.Members), Plain(body.SystemMembers)).ToString()));
        api.MapPut("proxy/objects/{type}/delete", (string type, DeleteBody body) =>
            Results.Text(store.DeleteByKey(type, body.Names, body.Values) ? "true" : "false"));
        api.MapPut("proxy/objects/{id:long}/lock", (HttpContext c, long id) =>
            store.Lock(S(c), id) ? Results.Ok() : Error(StatusCodes.Status409Conflict, $"Object {id} is locked by another user"));
        api.MapPut("proxy/objects/{id:long}/unlock", (HttpContext c, long id) =>
            store.Unlock(S(c), id) ? Results.Ok() : Error(StatusCodes.Status409Conflict, $"Object {id} is locked by another user"));
        api.MapPost("proxy/call-method", (CallBody body) =>
        {
            var outcome = store.CallMethod(body.Entity, (body.Parameters ?? Array.Empty<CallParameter>()).Select(p => (p.Name, p.Type, (object?)p.Value)));
            return Results.Json(new
            {
                item = outcome.Outputs.Count > 0 ? null : new
                {
                    Columns = outcome.Matches.Columns.Cast<DataColumn>().Select(col => new { Name = col.ColumnName, Type = col.DataType == typeof(long) ? "LONG" : "STRING" }),
                    Records = outcome.Matches.Rows.Cast<DataRow>().Select(r => new { Values = r.ItemArray.Select(v => new { Item = v is DBNull ? null : v }) })
                },
                outputParameters = outcome.Outputs.Select(o => new { name = o.Name, type = o.Type ?? "String", value = o.Value?.ToString() })
            });
        });

        api.MapPut("fast-report/task", (ReportBody body) =>
            Results.Json(new { taskId = store.CreateReport(body.ReportUid, Plain(body.SelectedObjectId)?.ToString(), Plain(body.UserParameters), body.DocumentId) }));
        api.MapGet("fast-report/task/{taskId:guid}", (Guid taskId) =>
        {
            var task = store.Report(taskId);
            return Results.Json(new { item = new { task.TaskId, task.ReportId, task.Name, task.UserParams, task.ErrorText, IsRead = false, TaskStatus = 2, task.CreationTime } });
        });
        api.MapGet("fast-report/task/{taskId:guid}/file", (Guid taskId) => Results.Bytes(store.Report(taskId).Content, "text/plain"));
        api.MapPost("fast-report/task/{taskId:guid}/attach-to-document", (Guid taskId, AttachReportBody body) =>
            Results.Json(new { item1 = store.AttachReport(taskId, body.DocumentId) }));
    }

    private static void MapCopy(RouteGroupBuilder group, Store store) =>
        group.MapPost("files/copy", (CopyBody body) => Results.Json(store.CopyFiles(body.FileIds ?? Array.Empty<long>(), body.DocId, body.CopyAllVersions)));

    private static IResult StartSession(HttpContext context, string? token)
    {
        if (token == null)
            return Error(StatusCodes.Status401Unauthorized, "Wrong login or password");
        context.Response.Cookies.Append(SessionCookie, token);
        return Results.Text("true");
    }

    private static IResult DataSetJson(DataTable table)
    {
        var dataSet = new DataSet();
        dataSet.Tables.Add(table);
        return Results.Text(Newtonsoft.Json.JsonConvert.SerializeObject(dataSet), "application/json");
    }

    private static List<KeyValuePair<string, object?>> Pairs(string[]? names, string?[]? values) =>
        (names ?? Array.Empty<string>()).Zip(values ?? Array.Empty<string>(), (n, v) => new KeyValuePair<string, object?>(n, v)).ToList();

    private static Dictionary<string, object?> Plain(Dictionary<string, JsonElement>? values) =>
        (values ?? new()).ToDictionary(v => v.Key, v => Plain(v.Value), StringComparer.OrdinalIgnoreCase);

    private static object? Plain(JsonElement value) => value.ValueKind switch
    {
        JsonValueKind.String => value.GetString(),
        JsonValueKind.Number => value.TryGetInt64(out var number) ? number : value.GetDecimal(),
        JsonValueKind.Null or JsonValueKind.Undefined => null,
        _ => value.GetRawText()
    };
}
