using System.Net;
using System.Net.Sockets;
using Xunit;
using ZeiterfassungSDK;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungServer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zeiterfassung.Tests;

/// <summary>
/// The server stand-in in this process on a free loopback port, with the SDK pointed at it.
/// </summary>
public sealed class ServerFixture : IDisposable
{
    public ServerFixture()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        Server = new Server(Store.Load(DataFile));
        Server.Start($"http://127.0.0.1:{port}/");
        Configuration.API_ENDPOINT = $"http://127.0.0.1:{port}";
    }

    private static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");

    public Server Server { get; }
    public Store Store => Server.Store;

    /// <summary>The store back to the data file, for a test that needs to know what it holds.</summary>
    public void Reset() => Store.Reset(DataFile);

    /// <summary>Signs the data file's desktop user in, as the login mask does.</summary>
    public async Task SignIn(string user = "anna", string password = "anna2026")
        => Assert.Null((await AuthenticationService.Authenticate(user, password, 1)).message);

    public void Dispose() => Server.Dispose();
}

[CollectionDefinition("server")]
public class ServerCollection : ICollectionFixture<ServerFixture>
{
}
