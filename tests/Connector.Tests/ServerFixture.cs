/*
 * Starts the document server once on a loopback port, shares it with every test class in the
 * "server" collection and gives them its address, then stops it when they finish.
 */
using DocumentServer;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Connector.Tests;

/// <summary>The stand-in document server, started in-process on a free loopback port.</summary>
public sealed class ServerFixture : IAsyncLifetime
{
    private WebApplication _app = null!;

    public string Url { get; private set; } = "";

    public async Task InitializeAsync()
    {
        _app = DocumentServerApp.Build("--urls", "http://127.0.0.1:0");
        await _app.StartAsync();
        // Port 0 lets the OS choose the port, so the real address is known only after StartAsync.
        Url = _app.Urls.First();
    }

    public async Task DisposeAsync() => await _app.StopAsync();
}

[CollectionDefinition("server")]
public sealed class ServerCollection : ICollectionFixture<ServerFixture>
{
}
