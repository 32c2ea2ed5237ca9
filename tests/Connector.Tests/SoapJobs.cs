/*
 * Supplies SOAP connection options to the ProviderJobs base and adds SOAP-only tests that run
 * against the in-process server. Every options object points BMServiceUrl at the server's
 * BMService31.asmx endpoint. Before creating a provider, each test picks the authentication type,
 * SOAP version, SSO key or Utils endpoint. The tests cover Windows and SSO sign-in, both SOAP
 * versions, switching the user domain, and content larger than UtilsMinimalFileSizeMB going
 * through the Utils endpoint.
 */
using RalbeRa.Standard.LanDocsConnector.Constraints;
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Options.Authentication;
using RalbeRa.Standard.LanDocsConnector.Options.Enums;
using RalbeRa.Standard.LanDocsConnector.Providers.Soap;
using RalbeRa.Standard.LanDocsConnector.Services.BMService31;
using Xunit;

namespace Connector.Tests;

[Collection("server")]
public sealed class SoapJobs : ProviderJobs
{
    /// <summary>The single sign-on key of the stand-in's settings.</summary>
    private const string SsoKey = "3F-A1-07-C4-58-9B-22-E0-6D-11-8A-F3-40-5C-B7-09";

    public SoapJobs(ServerFixture server) : base(server)
    {
    }

    /// <summary>
    /// The base class's login/password connections always use SQL authentication, SOAP 1.1 and no
    /// SSO key.
    /// </summary>
    protected override LanDocsConnectionOptions Options(string login, string password) => Options(SoapAuthenticationType.SQL, login, password);

    /// <summary>
    /// Login and password are nullable so that Windows and SSO sign-ins can leave them out.
    /// </summary>
    private LanDocsConnectionOptions Options(SoapAuthenticationType type, string? login, string? password, SoapVersion version = SoapVersion.SOAP11, string? ssoKey = null) => new()
    {
        ConnectionType = LanDocsConnectionType.SOAP,
        SoapConnectionOptions = new SoapConnectionOptions
        {
            BMServiceUrl = Server.Url + "/BMService31.asmx",
            SoapVersion = version,
            LanDocsAuthentication = new SoapAuthentication { AuthenticationType = type, Login = login, Password = password, SsoAuthenticationKey = ssoKey }
        }
    };

    [Fact]
    public void SignsInWithWindowsAndSingleSignOn()
    {
        // Windows sign-in gets no credentials, and SSO gets a login and key but no password; the
        // third provider differs from the second only in its key.
        using var windows = Create(Options(SoapAuthenticationType.Windows, null, null));
        using var sso = Create(Options(SoapAuthenticationType.SSO, "admin", null, ssoKey: SsoKey));
        using var otherKey = Create(Options(SoapAuthenticationType.SSO, "admin", null, ssoKey: "01-02-03-04"));

        // The server resolves the Windows caller to user 2 and the SSO login "admin" to user 1.
        Assert.True(windows.Connect(true));
        Assert.Equal(2, windows.GetCurrentUserId());
        Assert.True(sso.Connect(true));
        Assert.Equal(1, sso.GetCurrentUserId());
        // A wrong SSO key must make Connect return false rather than succeed.
        Assert.False(otherKey.Connect());
    }

    [Fact]
    public void EmptyServiceUrlGivesItsMessage()
    {
        var options = Options("admin", Password);
        options.SoapConnectionOptions!.BMServiceUrl = "";

        // ThrowsAny accepts any exception type, so only the message is checked, and it must name
        // the empty setting.
        Assert.Contains("BMServiceUrl", Assert.ThrowsAny<Exception>(() => Create(options).Connect(true)).Message);
    }

    [Theory]
    [InlineData(SoapVersion.SOAP11)]
    [InlineData(SoapVersion.SOAP12)]
    public void SpeaksBothSoapVersions(SoapVersion version)
    {
        using var provider = Create(Options(SoapAuthenticationType.SQL, "admin", Password, version));
        Assert.True(provider.Connect(true));

        // The subject holds the version's name, so reading it back shows that the document was
        // written under that SOAP version.
        var id = provider.RegisterDocument(5, NewJournal(), new[] { "SUBJECT" }, new[] { version.ToString() });

        Assert.Equal(version.ToString(), provider.GetDocument(5, id, GroupAttributes.AllAttributes, null)!.Tables[0].Rows[0]["SUBJECT"]);
        // An invalid file id must still surface as an exception under each SOAP version.
        Assert.ThrowsAny<Exception>(() => provider.GetFile(-1));
    }

    [Fact]
    public void SwitchesAndResetsTheUserDomain()
    {
        // The cast is needed because SwitchUserDomain and ResetUserDomain are called on the
        // concrete SOAP provider.
        using var provider = (LanDocsSoapProvider)Connect();

        provider.SwitchUserDomain(7);
        Assert.Equal("7", Convert.ToString(provider.GetSingleFieldValue("CURRENTUSER", "DOMAINID", null)));
        provider.ResetUserDomain();
        // Convert.ToString turns null into "", so this passes whether the reset leaves DOMAINID
        // null or empty.
        Assert.Equal("", Convert.ToString(provider.GetSingleFieldValue("CURRENTUSER", "DOMAINID", null)));
    }

    [Fact]
    public void LargeContentGoesThroughTheChunkedUpload()
    {
        var options = Options("admin", Password);
        options.SoapConnectionOptions!.UtilsUrl = Server.Url + "/Utils.asmx";
        // A 1 MB threshold puts the 2,500,000-byte buffer above it and the 1-byte file below it.
        options.SoapConnectionOptions.UtilsMinimalFileSizeMB = 1;
        using var provider = Create(options);
        Assert.True(provider.Connect(true));
        // (byte)(i * 7) wraps around, so the content is not uniform, and its reversed and
        // shortened forms really differ from it.
        var large = Enumerable.Range(0, 2_500_000).Select(i => (byte)(i * 7)).ToArray();
        var document = provider.RegisterDocument(5, NewJournal(), new[] { "SUBJECT" }, new[] { "Large" });

        var file = provider.AddFileToDocument(document, 1, "large.bin", large);
        Assert.Equal(large, provider.GetFile(file));
        provider.AddVersionToFile(file, 1, new MemoryStream(large.Reverse().ToArray()));
        Assert.Equal(large.Reverse(), provider.GetFile(file));
        var attachment = provider.AddAttachment(document, "large.bin", TempFile(large));
        Assert.Equal(large, provider.GetAttachment(attachment));
        provider.AddAttachmentVersion(attachment, large.Skip(1).ToArray(), "large2.bin");
        Assert.Equal(large.Skip(1), provider.GetAttachment(attachment));

        // Nothing listens on port 1, so any upload routed to Utils must fail.
        options.SoapConnectionOptions.UtilsUrl = "http://127.0.0.1:1/Utils.asmx";
        using var unreachableUtils = Create(options);
        Assert.True(unreachableUtils.Connect(true));
        // The 1-byte file stays under the threshold and still succeeds, which shows that small
        // content does not use Utils.
        Assert.True(unreachableUtils.AddFileToDocument(document, 1, "small.bin", new byte[] { 1 }) > 0);
        // The same large upload now fails, which confirms that content over the threshold really
        // depended on the Utils endpoint above.
        Assert.ThrowsAny<Exception>(() => unreachableUtils.AddFileToDocument(document, 1, "large.bin", large));
    }
}
