// Stand-in for the document server: the SOAP web services (BMService31 and Utils) that the
// library's WCF clients call, over the shared store. It reads SOAP 1.1 and 1.2 and answers in the
// caller's version, in the namespace of the caller's request; lists go out as DataSet XML and
// errors as SOAP faults.
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Linq;

namespace DocumentServer;

public static class SoapRoutes
{
    private static readonly XNamespace Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Soap12 = "http://www.w3.org/2003/05/soap-envelope";

    public static void Map(WebApplication app, Store store) => app.MapPost("/{**path}", async (HttpContext context) =>
    {
        var envelope = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
        var soap = envelope.Root!.Name.Namespace;
        var request = envelope.Root.Element(soap + "Body")!.Elements().First();
        XElement body;
        try
        {
            body = Answer(context, store, request);
            body.Name = request.Name.Namespace + request.Name.LocalName + "Response";
        }
        catch (Exception e)
        {
            context.Response.StatusCode = StatusCodes.Status500InternalServerError;
            body = soap == Soap12
                ? new XElement(soap + "Fault",
                    new XElement(soap + "Code", new XElement(soap + "Value", "s:Receiver")),
                    new XElement(soap + "Reason", new XElement(soap + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), e.Message)))
                : new XElement(soap + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", e.Message));
        }
        context.Response.ContentType = soap == Soap12 ? "application/soap+xml; charset=utf-8" : "text/xml; charset=utf-8";
        var reply = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap.NamespaceName), new XElement(soap + "Body", body));
        await context.Response.WriteAsync(reply.ToString(SaveOptions.DisableFormatting));
    });

    /// <summary>The reply's content for one operation; its name is set by the caller.</summary>
    private static XElement Answer(HttpContext context, Store store, XElement request)
    {
        var ns = request.Name.Namespace;
        var operation = request.Name.LocalName;
        string? Text(string name) => request.Element(ns + name)?.Value;
        long Long(string name) => long.Parse(Text(name)!, CultureInfo.InvariantCulture);
        bool Bool(string name) => Text(name) == "true";
        byte[] Bytes(string name) => Convert.FromBase64String(Text(name) ?? "");
        string[] Strings(string name) => request.Element(ns + name)?.Elements().Select(e => e.Value).ToArray() ?? Array.Empty<string>();
        List<KeyValuePair<string, object?>> Pairs(string names, string values) =>
            Strings(names).Zip(Strings(values), (n, v) => new KeyValuePair<string, object?>(n, v)).ToList();
        XElement Result(object? value) => new("r", new XElement(ns + operation + "Result", value switch
        {
            bool b => b ? "true" : "false",
            byte[] bytes => Convert.ToBase64String(bytes),
            DataTable table => DataSetXml(table),
            _ => value
        }));
        XElement Body(string name, object value) => new("r", new XElement(ns + name, value));

        switch (operation)
        {
            case "OpenServerSession":
                return Result(StartSession(context, store.SignIn(Text("login"), Text("password")) ?? throw new InvalidOperationException("Wrong login or password")));
            case "OpenWindowsServerSession":
                return Result(StartSession(context, store.SignInWindows() ?? throw new InvalidOperationException("No user for Windows sign-in")));
            case "OpenSSOSession":
                return Result(StartSession(context, store.SignInSso(context.Request.Cookies.Select(c => c.Value)) ?? throw new InvalidOperationException("Single sign-on cookie refused")));
        }

        var session = store.FindSession(context.Request.Cookies[WebApiRoutes.SessionCookie]) ?? throw new InvalidOperationException("Sign-in is required");
        switch (operation)
        {
            case "CloseSession": return Result(store.SignOut(context.Request.Cookies[WebApiRoutes.SessionCookie]));
            case "Ping": return Result(true);
            case "SetVersion": return new("r");
            case "GetServiceVersion": return Result(store.Settings.Version);
            case "SwitchUserDomain": session.DomainId = Long("domainId"); return new("r");
            case "ResetUserDomain": session.DomainId = null; return new("r");

            case "GetDocument": return Result(store.Document(session, Long("documentTypeID"), Long("documentID"), Strings("members")));
            case "GetDocumentsList": return Result(store.Journal(session, Long("journalID"), (int)Long("startPosition"), (int)Long("itemCount"), Strings("members"), Text("constraint")));
            case "GetObjectsList": return Result(store.List(session, Text("objectType")!, (int)Long("startPosition"), (int)Long("itemCount"), Strings("members"), Text("constraint")));
            case "GetFileTypes": return Result(store.FileTypes());
            case "RegisterDocument": return Result(store.RegisterDocument(Long("documentTypeID"), Long("journalID"), Pairs("memberNames", "memberValues")));
            case "UpdateDocument": store.Update(Long("documentID"), Pairs("names", "values")); return new("r");
            case "DeleteObjectLogical": store.DeleteLogical(Long("objectID")); return new("r");
            case "SaveDocumentOperation": return Result(store.SaveOperation(session, Long("objectID"), Long("operationTypeID"), Text("message"), Bool("rejected")));

            case "CreateObject":
                var fields = Pairs("memberNames", "memberValues");
                if (!string.IsNullOrEmpty(Text("parentID")))
                    fields.Add(new("PARENTID", Long("parentID")));
                return Result(store.Create(Text("objectType")!, fields));
            case "UpdateObject": store.Update(Long("objectID"), Pairs("memberNames", "memberValues")); return new("r");
            case "UpdateObjectWithType":
                // One list holds both: the ID pair names the object, the other pairs are its new values.
                var pairs = Pairs("memberNames", "memberValues");
                var key = pairs.Where(p => p.Key.Equals("ID", StringComparison.OrdinalIgnoreCase)).ToDictionary(p => p.Key, p => p.Value);
                store.UpdateWhere(Text("objectType")!, key, pairs.Except(key).ToDictionary(p => p.Key, p => p.Value));
                return new("r");
            case "DeleteObject": return Result(store.DeleteByKey(Text("objectType")!, new[] { "ID" }, new[] { Long("objectID") }));
            case "DeleteObjectByKey": return Result(store.DeleteByKey(Text("objectType")!, Strings("keyNames"), Strings("keyValues").Select(long.Parse).ToArray()));
            case "LockObject": return Result(store.Lock(session, Long("objectID")));
            case "UnlockObject": return Result(store.Unlock(session, Long("objectID")));
            case "CallMethod": return Result(CallResult(ns, store.CallMethod(Text("entity")!, request.Element(ns + "parameters")?.Elements()
                .Select(p => (p.Element(ns + "Name")!.Value, (string?)p.Element(ns + "Value")?.Elements().FirstOrDefault()?.Name.LocalName, (object?)p.Element(ns + "Value")?.Elements().FirstOrDefault()?.Value)) ?? [])));

            case "GetFile": return Result(store.GetFile(Long("fileID")));
            case "AddFileToDocument": return Result(store.AddFile(Long("documentID"), Long("fileTypeID"), Text("name")!, Bytes("content")));
            case "AddVersionToFile": return Result(store.AddVersion(Long("fileID"), Bytes("content")));
            case "DeleteFile": return Result(store.DeleteFile(Long("fileID"), Long("documentID")));
            case "DeleteVersion": return Result(store.DeleteVersion(Long("versionID"), Long("documentID")));
            case "GetAttachment": return Result(store.GetAttachment(Long("attachmentID")));
            case "AddAttachment": return Result(store.AddAttachment(Long("objectID"), Text("name")!, Bytes("content"), Bool("readOnly")));
            case "AddAttachmentVersion": return Result(store.AddAttachmentVersion(Long("attachmentId"), Bytes("content")));

            // Utils: the chunked upload.
            case "StartUpload": return Body("uploadID", store.StartUpload(Bytes("firstChunk")));
            case "Upload": store.Upload(Text("uploadID")!, Bytes("content"), Long("offset")); return new("r");
            case "CompleteNewFile":
                return Body("fileID", store.AddFile(Long("documentID"), Long("fileTypeID"), Text("fileName")!, store.CompleteUpload(Text("uploadID")!, Long("length"))));
            case "CompleteNewVersion": return Body("versionID", store.AddVersion(Long("fileID"), store.CompleteUpload(Text("uploadID")!, Long("length"))));
            case "CompleteNewAttachment":
                return Body("CompleteNewAttachmentResult", store.AddAttachment(Long("objectID"), Text("name")!, store.CompleteUpload(Text("uploadID")!, Long("length")), Bool("readOnly")));
            case "CompleteAttachmentVersion":
                return Body("CompleteAttachmentVersionResult", store.AddAttachmentVersion(Long("attachmentID"), store.CompleteUpload(Text("uploadID")!, Long("length"))));
            default:
                throw new InvalidOperationException($"Operation {operation} is not served by the stand-in");
        }
    }

    private static bool StartSession(HttpContext context, string token)
    {
        context.Response.Headers.SetCookie = $"{WebApiRoutes.SessionCookie}={token}";
        return true;
    }

    /// <summary>CallResult: the first output's value and the outputs, or the table of matches.</summary>
    private static XElement[] CallResult(XNamespace ns, CallOutcome outcome)
    {
        XElement Value(string name, object? value) => new(ns + name, value == null ? null : new XElement(ns + (value is long ? "Long" : "String"), value));
        if (outcome.Outputs.Count > 0)
            return outcome.Outputs.Select(o => new XElement(ns + "OutputParameters", new XElement(ns + "Name", o.Name), Value("Value", o.Value)))
                .Prepend(Value("Value", outcome.Outputs[0].Value)).ToArray();

        var table = outcome.Matches;
        return new[]
        {
            new XElement(ns + "Table",
                table.Columns.Cast<DataColumn>().Select(c => new XElement(ns + "Columns", new XElement(ns + "Name", c.ColumnName), new XElement(ns + "Type", c.DataType == typeof(long) ? "LONG" : "STRING"))),
                table.Rows.Cast<DataRow>().Select(r => new XElement(ns + "Records", r.ItemArray.Select(v => Value("Values", v is DBNull ? null : v)))))
        };
    }

    private static string DataSetXml(DataTable table)
    {
        var dataSet = new DataSet();
        dataSet.Tables.Add(table);
        using var writer = new StringWriter();
        dataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
        return writer.ToString();
    }
}
