/*
 * Runs a QuaverixServer in process for the UpdateClient tests, shared by each test class as an
 * xUnit class fixture. InitializeAsync sets up a release folder named by the channel and platform
 * UpdateService reports, starts the server on port 0, and then reads back its URL and public key.
 * Config, Updates and Licence depend on those values, so they only work after InitializeAsync.
 * DisposeAsync stops the server and deletes Dir together with every data folder handed out under
 * it.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Logging.Abstractions;
using Quaverix.UpdateClient;

namespace MassSync.Tests.UpdateClient;

/// <summary>
/// The stand-in Quaverix server on a free loopback port, holding release 1.2.0 for this machine's
/// channel and platform; each config it hands out has its own data folder.
/// </summary>
public sealed class StandIn : IAsyncLifetime
{
    public string Dir { get; } = Directory.CreateTempSubdirectory("quaverix-").FullName;
    public byte[] Package { get; } = "MassSync 1.2.0 package"u8.ToArray();
    public string Url { get; private set; } = "";
    public string PublicKeyPem { get; private set; } = "";
    private WebApplication _app = null!;

    public async Task InitializeAsync()
    {
        // An UpdateService with a default config is built only to ask which channel and platform
        // names a client uses, so the release is placed on the path those names point to.
        var naming = new UpdateService(new HttpClient(), new UpdateConfig(), NullLogger<UpdateService>.Instance);
        var release = Directory.CreateDirectory(Path.Combine(Dir, "releases", naming.GetCurrentChannel(), naming.GetCurrentPlatform(), "1.2.0"));
        File.WriteAllBytes(Path.Combine(release.FullName, "MassSync-1.2.0.zip"), Package);
        // Port 0 lets the operating system pick a free port, and the real address is read from
        // _app.Urls once the server has started.
        _app = QuaverixServer.Build(["--Port", "0", "--Releases", Path.Combine(Dir, "releases"),
            "--KeyFile", Path.Combine(Dir, "server.key"), "--Logging:LogLevel:Default", "Warning"]);
        await _app.StartAsync();
        Url = _app.Urls.First();
        // The public key file is read only after startup, next to the KeyFile path given to the
        // server, so that clients can check the server's signatures.
        PublicKeyPem = File.ReadAllText(Path.Combine(Dir, "server.key.pub.pem"));
    }

    /// <summary>
    /// Each config gets a new GUID-named data folder under Dir, so tokens and keys stored by one
    /// test are not seen by another.
    /// </summary>
    public UpdateConfig Config(string version = "1.0.0") => new()
    {
        ServerBaseUrl = Url,
        CurrentVersion = version,
        PublicKeyPem = PublicKeyPem,
        DataDirectory = Path.Combine(Dir, Guid.NewGuid().ToString("N"))
    };

    /// <summary>
    /// The optional handler lets a test step into the HTTP traffic, as UpdateServiceTests does with
    /// Tamper.
    /// </summary>
    public UpdateService Updates(string version, HttpMessageHandler? handler = null) =>
        new(handler == null ? new HttpClient() : new HttpClient(handler), Config(version), NullLogger<UpdateService>.Instance);

    public LicenseService Licence(UpdateConfig? config = null) =>
        new(new HttpClient(), config ?? Config(), NullLogger<LicenseService>.Instance);

    public async Task DisposeAsync()
    {
        await _app.DisposeAsync();
        Directory.Delete(Dir, true);
    }
}
