using Microsoft.Extensions.Logging.Abstractions;
using Quaverix.UpdateClient;

// Checks the Quaverix server (the stand-in in stubs/QuaverixServer) for an update, downloads and verifies it,
// and tries a licence activation. Usage: UpdateClientExample <server-url> <public-key-pem-file>,
// or the env variables Quaverix__ServerBaseUrl and Quaverix__PublicKeyPem (the PEM text).
var config = new UpdateConfig
{
    ServerBaseUrl = args.ElementAtOrDefault(0) ?? Environment.GetEnvironmentVariable("Quaverix__ServerBaseUrl") ?? "http://127.0.0.1:5080",
    PublicKeyPem = args.Length > 1 ? File.ReadAllText(args[1]) : Environment.GetEnvironmentVariable("Quaverix__PublicKeyPem") ?? "",
    CurrentVersion = "1.0.0",
    DataDirectory = Directory.CreateTempSubdirectory("quaverix-example-").FullName
};

var updates = new UpdateService(new HttpClient(), config, NullLogger<UpdateService>.Instance);
var manifest = await updates.CheckForUpdateAsync();
if (manifest == null)
    Console.WriteLine($"No update newer than {config.CurrentVersion} for channel {updates.GetCurrentChannel()}, platform {updates.GetCurrentPlatform()}");
else
{
    Console.WriteLine($"Update available: {manifest.Version}");
    Console.WriteLine($"Verified package: {await updates.DownloadAndVerifyAsync(manifest)}");
}

var licence = new LicenseService(new HttpClient(), config, NullLogger<LicenseService>.Instance);
var activation = await licence.ActivateAsync("MSYNC-DEMO-KEY");
Console.WriteLine($"Licence activation: {activation.Status} ({activation.Message})");
