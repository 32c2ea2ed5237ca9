/*
 * Checks that the provider factory picks the SOAP or WebAPI provider from the connection type, and
 * throws a plain Exception for a value outside the enum's cases.
 */
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Options.Enums;
using RalbeRa.Standard.LanDocsConnector.Providers;
using RalbeRa.Standard.LanDocsConnector.Providers.Soap;
using RalbeRa.Standard.LanDocsConnector.Providers.WebApi;
using Xunit;

namespace Connector.Tests;

public class FactoryTests
{
    [Fact]
    public void CreatesTheProviderOfTheConnectionType()
    {
        var soap = new LanDocsConnectionOptions { ConnectionType = LanDocsConnectionType.SOAP, SoapConnectionOptions = new SoapConnectionOptions() };
        var webApi = new LanDocsConnectionOptions { ConnectionType = LanDocsConnectionType.WebAPI, WebApiConnectionOptions = new WebApiConnectionOptions { RelativeUrl = "api/v1" } };

        Assert.IsType<LanDocsSoapProvider>(LanDocsProviderFactory.CreateLanDocsProvider(soap, null));
        Assert.IsType<LanDocsWebApiProvider>(LanDocsProviderFactory.CreateLanDocsProvider(webApi, null));
    }

    [Fact]
    public void UnknownConnectionTypeThrows()
    {
        // Assert.Throws matches the exact type, so the factory must throw Exception itself and not
        // a subclass such as ArgumentException.
        var options = new LanDocsConnectionOptions { ConnectionType = (LanDocsConnectionType)7 };

        Assert.Throws<Exception>(() => LanDocsProviderFactory.CreateLanDocsProvider(options, null));
    }
}
