// Stand-in for the Quaverix update and licence server.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using NSec.Cryptography;

await QuaverixServer.Build(args).RunAsync();

/// <summary>
/// Settings (appsettings.json next to the program, command line `--Port 5080`, or env `Port=5080`):
/// Port (0 = any free port), Releases (folder), KeyFile (Ed25519 private key, PKIX PEM; made when missing,
/// its SPKI public key is printed and written to KeyFile + ".pub.pem"). Relative paths are from the working folder.
/// Releases layout: Releases/channel/platform/version/package-file, e.g.
/// releases/masssync-desktop-stable/masssync-desktop-linux-x64/1.2.0/MassSync-1.2.0.zip
/// </summary>
public static class QuaverixServer
{
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        var config = builder.Configuration;
        var releases = Path.GetFullPath(config["Releases"] ?? "releases");
        var keyFile = Path.GetFullPath(config["KeyFile"] ?? "quaverix-server.key");
        builder.WebHost.UseUrls($"http://127.0.0.1:{config["Port"] ?? "5080"}");

        var algorithm = SignatureAlgorithm.Ed25519;
        var exportable = new KeyCreationParameters { ExportPolicy = KeyExportPolicies.AllowPlaintextExport };
        using var created = File.Exists(keyFile) ? null : Key.Create(algorithm, exportable);
        if (created != null)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(keyFile)!);
            File.WriteAllBytes(keyFile, created.Export(KeyBlobFormat.PkixPrivateKeyText));
        }
        var key = Key.Import(algorithm, File.ReadAllBytes(keyFile), KeyBlobFormat.PkixPrivateKeyText);
        var publicPem = Encoding.ASCII.GetString(key.PublicKey.Export(KeyBlobFormat.PkixPublicKeyText)).Trim();
        File.WriteAllText(keyFile + ".pub.pem", publicPem + "\n");
        Console.WriteLine($"Quaverix stand-in public key (Quaverix:PublicKeyPem), also in {keyFile}.pub.pem:\n{publicPem}");

        var app = builder.Build();

        app.MapGet("api/v1/updates/check", (HttpRequest request, string channel, string platform) =>
        {
            var folder = Path.Combine(releases, channel, platform);
            var newest = Directory.Exists(folder)
                ? Directory.GetDirectories(folder)
                    .Select(d => Version.TryParse(Path.GetFileName(d), out var v) ? v : null)
                    .Where(v => v != null).Max()
                : null;
            var package = newest == null ? null : Directory.GetFiles(Path.Combine(folder, newest.ToString())).FirstOrDefault();
            if (newest == null || package == null) return Results.NoContent(); // the client compares versions

            var bytes = File.ReadAllBytes(package);
            var body = JsonSerializer.SerializeToUtf8Bytes(new
            {
                version = newest.ToString(),
                downloadUrl = $"{request.Scheme}://{request.Host}/api/v1/updates/download/{channel}/{platform}/{newest}/{Path.GetFileName(package)}",
                sha256 = Convert.ToHexStringLower(SHA256.HashData(bytes)),
                size = bytes.LongLength,
                signature = Convert.ToBase64String(algorithm.Sign(key, bytes)),
                forceUpdate = false
            });
            request.HttpContext.Response.Headers["X-Signature"] = Convert.ToBase64String(algorithm.Sign(key, body));
            return Results.Bytes(body, "application/json");
        });

        app.MapGet("api/v1/updates/download/{channel}/{platform}/{version}/{file}", (string channel, string platform, string version, string file) =>
        {
            var path = Path.Combine(releases, channel, platform, version, file);
            return File.Exists(path) ? Results.File(path, "application/octet-stream") : Results.NotFound();
        });

        // Licence side: every key is refused.
        foreach (var action in new[] { "activate", "validate", "deactivate" })
            app.MapPost($"api/v1/license/{action}", () => Results.Unauthorized());

        return app;
    }
}
