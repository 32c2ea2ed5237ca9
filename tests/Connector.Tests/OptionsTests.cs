/*
 * Checks how LanDocsConnectionOptions and its SOAP and WebAPI parts serialize, and what their
 * derived properties return. One sample holding both protocols' settings is round-tripped through
 * Newtonsoft JSON and through XmlSerializer. Each copy is judged by comparing its JSON with the
 * JSON of a fresh sample. The remaining tests drive CurrentConnectionOptions, LanDocsWebServiceUrl
 * and IsOSAuthentication case by case.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Options.Authentication;
using RalbeRa.Standard.LanDocsConnector.Options.Enums;
using Xunit;

namespace Connector.Tests;

public class OptionsTests
{
    /// <summary>
    /// ConnectionType is WebAPI, yet the SOAP settings are filled in too. This lets both round
    /// trips cover both parts, and lets CurrentConnectionOptions be switched between them.
    /// </summary>
    private static LanDocsConnectionOptions Sample() => new()
    {
        ConnectionType = LanDocsConnectionType.WebAPI,
        SoapConnectionOptions = new SoapConnectionOptions
        {
            BMServiceUrl = "http://127.0.0.1:5080/BMService31.asmx",
            SoapVersion = SoapVersion.SOAP12,
            LanDocsAuthentication = new SoapAuthentication { AuthenticationType = SoapAuthenticationType.SSO, Login = "user" }
        },
        WebApiConnectionOptions = new WebApiConnectionOptions
        {
            BaseUrl = "http://127.0.0.1:5080/",
            RelativeUrl = "api/v1/",
            TimeoutSec = 30,
            LanDocsAuthentication = new WebApiAuthenticaton { AuthenticationType = WebApiAuthenticationType.NTLM, Login = "user", Password = "secret" }
        }
    };

    [Fact]
    public void JsonWritesEnumsAsNamesAndReadsThemBack()
    {
        var json = JsonConvert.SerializeObject(Sample());
        var back = JsonConvert.DeserializeObject<LanDocsConnectionOptions>(json);

        // Enums must be written as their names. LanDocsWebServiceUrl, which the test below shows
        // equal to other settings, must not be written at all.
        Assert.Contains("\"ConnectionType\":\"WebAPI\"", json);
        Assert.Contains("\"SoapVersion\":\"SOAP12\"", json);
        Assert.Contains("\"AuthenticationType\":\"NTLM\"", json);
        Assert.DoesNotContain("LanDocsWebServiceUrl", json);
        // Comparing the JSON text checks every written member without the option classes needing
        // equality of their own.
        Assert.Equal(JsonConvert.SerializeObject(Sample()), JsonConvert.SerializeObject(back));
    }

    [Fact]
    public void XmlRoundTripKeepsEverySetting()
    {
        var serializer = new XmlSerializer(typeof(LanDocsConnectionOptions));
        using var writer = new StringWriter();
        serializer.Serialize(writer, Sample());

        var back = (LanDocsConnectionOptions)serializer.Deserialize(new StringReader(writer.ToString()))!;

        // The XML copy is judged by its JSON, so only members that JSON writes are checked here.
        Assert.Equal(JsonConvert.SerializeObject(Sample()), JsonConvert.SerializeObject(back));
    }

    [Fact]
    public void CurrentConnectionOptionsFollowsTheConnectionType()
    {
        var options = Sample();
        Assert.Same(options.WebApiConnectionOptions, options.CurrentConnectionOptions);

        options.ConnectionType = LanDocsConnectionType.SOAP;
        Assert.Same(options.SoapConnectionOptions, options.CurrentConnectionOptions);

        // For a connection type outside the handled ones, the getter throws Exception. The lambda
        // lets Assert.Throws read the property.
        options.ConnectionType = (LanDocsConnectionType)9;
        Assert.Throws<Exception>(() => options.CurrentConnectionOptions);
    }

    [Fact]
    public void WebServiceUrlOfEachProtocol()
    {
        var options = Sample();

        Assert.Equal("http://127.0.0.1:5080/BMService31.asmx", options.SoapConnectionOptions!.LanDocsWebServiceUrl);
        Assert.Equal("http://127.0.0.1:5080/api/v1/", options.WebApiConnectionOptions!.LanDocsWebServiceUrl);
        Assert.Null(new WebApiConnectionOptions().LanDocsWebServiceUrl);
    }

    /// <summary>
    /// Only Windows, KerberosWindows and KerberosEip count as operating-system sign-in; NTLM and
    /// Negotiate do not.
    /// </summary>
    [Theory]
    [InlineData(WebApiAuthenticationType.SQL, false)]
    [InlineData(WebApiAuthenticationType.Basic, false)]
    [InlineData(WebApiAuthenticationType.Windows, true)]
    [InlineData(WebApiAuthenticationType.NTLM, false)]
    [InlineData(WebApiAuthenticationType.Negotiate, false)]
    [InlineData(WebApiAuthenticationType.Certificate, false)]
    [InlineData(WebApiAuthenticationType.KerberosWindows, true)]
    [InlineData(WebApiAuthenticationType.KerberosEip, true)]
    public void WebApiOperatingSystemSignIn(WebApiAuthenticationType type, bool expected)
    {
        var options = new WebApiConnectionOptions { LanDocsAuthentication = new WebApiAuthenticaton { AuthenticationType = type } };

        Assert.Equal(expected, options.IsOSAuthentication);
    }

    [Theory]
    [InlineData(SoapAuthenticationType.SQL, false)]
    [InlineData(SoapAuthenticationType.Windows, true)]
    [InlineData(SoapAuthenticationType.SSO, false)]
    public void SoapOperatingSystemSignIn(SoapAuthenticationType type, bool expected)
    {
        var options = new SoapConnectionOptions { LanDocsAuthentication = new SoapAuthentication { AuthenticationType = type } };

        Assert.Equal(expected, options.IsOSAuthentication);
        // With no LanDocsAuthentication set, the property is false rather than throwing.
        Assert.False(new SoapConnectionOptions().IsOSAuthentication);
    }
}
