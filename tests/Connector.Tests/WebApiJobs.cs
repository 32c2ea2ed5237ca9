/*
 * Supplies WebAPI connection options to the ProviderJobs base and adds WebAPI tests that run
 * against the in-process server. The options set BaseUrl to the server's address and RelativeUrl
 * to "api/v1" unless a test overrides it. The tests cover sign-in with each authentication type,
 * CallMethod with and without parameter type names, registration from attribute and reference
 * dictionaries, copying files and operations, report rendering, and the version stamps left when
 * an operation is saved.
 */
using RalbeRa.Standard.LanDocsConnector.Constraints;
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Options.Authentication;
using RalbeRa.Standard.LanDocsConnector.Options.Enums;
using RalbeRa.Standard.LanDocsConnector.Providers.WebApi;
using RalbeRa.Standard.LanDocsConnector.Services.BMService31;
using Xunit;

namespace Connector.Tests;

[Collection("server")]
public sealed class WebApiJobs : ProviderJobs
{
    /// <summary>
    /// This is the report template that the server renders; CreateReport with any other GUID fails
    /// with a "not found" message.
    /// </summary>
    private static readonly Guid Template = Guid.Parse("7d3c2a10-5b8e-4f61-9c0a-2e4b6d8f1a35");

    public WebApiJobs(ServerFixture server) : base(server)
    {
    }

    /// <summary>
    /// Connections made through the base class's login/password path always use SQL authentication.
    /// </summary>
    protected override LanDocsConnectionOptions Options(string login, string password) => Options(WebApiAuthenticationType.SQL, login, password);

    private LanDocsConnectionOptions Options(WebApiAuthenticationType type, string? login, string? password, string relativeUrl = "api/v1") => new()
    {
        ConnectionType = LanDocsConnectionType.WebAPI,
        WebApiConnectionOptions = new WebApiConnectionOptions
        {
            BaseUrl = Server.Url,
            RelativeUrl = relativeUrl,
            LanDocsAuthentication = new WebApiAuthenticaton { AuthenticationType = type, Login = login, Password = password }
        }
    };

    /// <summary>
    /// Returns the concrete WebAPI provider for the tests that call their members through that
    /// type.
    /// </summary>
    private LanDocsWebApiProvider ConnectWebApi() => (LanDocsWebApiProvider)Connect();

    /// <summary>
    /// Basic sign-in as admin resolves to user 1; Windows and Negotiate with no credentials, and
    /// NTLM as clerk, all resolve to user 2.
    /// </summary>
    [Theory]
    [InlineData(WebApiAuthenticationType.Basic, "admin", 1)]
    [InlineData(WebApiAuthenticationType.Windows, null, 2)]
    [InlineData(WebApiAuthenticationType.NTLM, "clerk", 2)]
    [InlineData(WebApiAuthenticationType.Negotiate, null, 2)]
    public void SignsInWithEachType(WebApiAuthenticationType type, string? login, long user)
    {
        // A password is sent only when a login is given.
        using var provider = Create(Options(type, login, login == null ? null : Password));

        Assert.True(provider.Connect(true));
        Assert.Equal(user, provider.GetCurrentUserId());
    }

    [Fact]
    public void EmptyRelativeUrlGivesItsMessage()
    {
        var error = Assert.ThrowsAny<Exception>(() => Create(Options(WebApiAuthenticationType.SQL, "admin", Password, "")).Connect(true));

        Assert.Contains("RelativeUrl", error.Message);
    }

    [Fact]
    public void CallMethodSendsTheGivenTypes()
    {
        using var provider = Connect();
        var id = provider.CreateObject(0, "CITY", null, new[] { "NAME" }, new[] { "Turku" });

        // Each FIND call passes the search key first and an empty or null second parameter, whose
        // value is read back as the first output.
        var typed = provider.CallMethod("CITY", "FIND", new[] { "NAME", "ID" }, new object[] { "Turku", "" }, new[] { "String", "Long" });
        var untyped = provider.CallMethod("CITY", "FIND", new[] { "NAME", "ID" }, new object[] { "Turku", "" });

        Assert.Equal(id, typed.OutputParameters[0].Value.Item);
        // With the type "Long" the output equals the numeric id, and without type names it comes
        // back as the id's string form.
        Assert.Equal(id.ToString(), untyped.OutputParameters[0].Value.Item);

        var uid = Guid.NewGuid();
        var data = new byte[] { 0, 1, 254, 255 };
        // On creation the GUID is given as text and the bytes as Base64.
        provider.CreateObject(0, "CITY", null, new[] { "NAME", "UID", "DATA" }, new[] { "Vaasa", uid.ToString(), Convert.ToBase64String(data) });
        // Searching by the "Binary" value returns the GUID typed as GlobalUID; searching by name
        // returns the original bytes, and a name with no match returns a null value.
        var byData = provider.CallMethod("CITY", "FIND", new[] { "DATA", "UID" }, new object?[] { data, null }, new[] { "Binary", "GlobalUID" });
        var byName = provider.CallMethod("CITY", "FIND", new[] { "NAME", "DATA" }, new object?[] { "Vaasa", null }, new[] { "String", "Binary" });
        var none = provider.CallMethod("CITY", "FIND", new[] { "NAME", "UID" }, new object?[] { "Nowhere", null }, new[] { "String", "GlobalUID" });

        Assert.Equal(uid, byData.OutputParameters[0].Value.Item);
        Assert.Equal(data, byName.OutputParameters[0].Value.Item);
        Assert.Null(none.OutputParameters[0].Value.Item);
    }

    [Fact]
    public void RegistersDocumentWithAttributesAndReferences()
    {
        using var provider = ConnectWebApi();
        var journal = NewJournal();

        // PAGES is given as an int and BASIS as an array of referenced ids.
        var id = provider.RegisterDocument(5, journal, new Dictionary<string, object?> { ["SUBJECT"] = "Order", ["PAGES"] = 3 }, new Dictionary<string, long[]> { ["BASIS"] = new long[] { 11, 12 } });

        var row = provider.GetDocument(5, id, GroupAttributes.AllAttributes, null)!.Tables[0].Rows[0];
        // PAGES is compared as a long, and the two BASIS references come back joined as "11,12".
        Assert.Equal(("Order", 3L, "11,12", journal), ((string)row["SUBJECT"], Convert.ToInt64(row["PAGES"]), (string)row["BASIS"], Convert.ToInt64(row["JOURNALID"])));
    }

    [Fact]
    public void CopiesFilesAndOperations()
    {
        using var provider = ConnectWebApi();
        var source = provider.RegisterDocument(5, NewJournal(), new[] { "SUBJECT" }, new[] { "Source" });
        var target = provider.RegisterDocument(5, NewJournal(), new[] { "SUBJECT" }, new[] { "Target" });
        var file = provider.AddFileToDocument(source, 1, "a.txt", new byte[] { 1 });
        // The source file now has two versions, holding 1 and then 2.
        provider.AddVersionToFile(file, 1, new byte[] { 2 });
        provider.SaveDocumentOperation(source, 7, "Signed");

        provider.CopyOperationsAndFiles(source, target, new[] { file }, false, true);
        var allVersions = provider.CopyFiles(new[] { file }, target, false, true)![0];
        var currentVersion = provider.CopyFilesV2(new[] { file }, target, false)![0];
        // This operation stamps the current version of each copy, and that is the version whose
        // VersionId is deleted below.
        provider.SaveDocumentOperation(target, 8, "Copied");
        foreach (var copy in new[] { allVersions, currentVersion })
            Assert.True(provider.DeleteVersion(provider.GetFileStamps(copy)![0].VersionId, copy, target));

        // The constraint compares DOCUMENTID with the target id as text.
        var operations = provider.GetObjectList("DOCUMENTOPERATION", GroupAttributes.None, new[] { "MESSAGE" }, ConstraintComparison.Equal("DOCUMENTID", target.ToString()));
        // The target lists the copied "Signed" operation before the "Copied" one saved on it.
        Assert.Equal(new[] { "Signed", "Copied" }, Column(operations, "MESSAGE"));
        // The all-versions copy keeps version 1 after its stamped current version is deleted,
        // while the current-version copy is left with no version and GetFile throws.
        Assert.Equal(new byte[] { 1 }, provider.GetFile(allVersions));
        Assert.ThrowsAny<Exception>(() => provider.GetFile(currentVersion));
    }

    [Fact]
    public void ReportIsRenderedReadAndAttached()
    {
        using var provider = ConnectWebApi();
        var document = provider.RegisterDocument(5, NewJournal(), new[] { "SUBJECT" }, new[] { "Reported" });

        // CreateReport returns a nullable task id; the report result is fetched and attached
        // through that id.
        var task = provider.CreateReport(Template, document, new Dictionary<string, object?> { ["Copies"] = 2 })!.Value;
        var text = System.Text.Encoding.UTF8.GetString(provider.GetReportResult(task)!);
        var fileId = provider.AttachReportResultToDocument(task, document);

        Assert.StartsWith("Registration card", text);
        Assert.Contains("SUBJECT: Reported", text);
        Assert.Contains("Copies: 2", text);
        // The attached file holds exactly the rendered text.
        Assert.Equal(text, System.Text.Encoding.UTF8.GetString(provider.GetFile(fileId)!));
        // The overload with an extra document argument and no parameters must still return a task.
        Assert.NotNull(provider.CreateReport(Template, document, new Dictionary<string, object?>(), document));
        Assert.Contains("not found", Assert.ThrowsAny<Exception>(() => provider.CreateReport(Guid.NewGuid(), document, new Dictionary<string, object?>())).Message);
    }

    [Fact]
    public void SavedOperationStampsTheCurrentVersionOfEachFile()
    {
        using var provider = ConnectWebApi();
        var document = provider.RegisterDocument(5, NewJournal(), new[] { "SUBJECT" }, new[] { "Stamped" });
        var file = provider.AddFileToDocument(document, 1, "a.txt", new byte[] { 1 });
        // AddVersionToFile returns the new version's id, which the stamp is expected to carry.
        var version = provider.AddVersionToFile(file, 1, new byte[] { 2 });

        provider.SaveDocumentOperation(document, 9, "Registered");

        var stamp = Assert.Single(provider.GetFileStamps(file)!);
        // The single stamp points at the latest version and records user 1 and the
        // registration-template kind.
        Assert.Equal((version, 1L, RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi.TemplateKind.RegistrationTemplate), (stamp.VersionId, stamp.UserId!.Value, stamp.Kind));
    }
}
