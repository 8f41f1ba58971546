/*
 * Checks an update server for a newer release, downloads and verifies the package, then leaves a
 * marker so the host app can apply it on restart. The constructor picks the signing keys from
 * config or from files in the data directory, builds the SignatureVerifier, and fixes the
 * HttpClient's base address and timeout. CheckForUpdateAsync queries the server, checks the
 * manifest signature and compares versions. It publishes its result in the static LatestAvailable
 * and LastChecked, which every instance shares. DownloadAndVerifyAsync takes a manifest, streams
 * the package into the updates folder, checks its hash and signature, and returns a path that
 * ScheduleApplyOnRestart records.
 */
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using Quaverix.UpdateClient.Models;
using Microsoft.Extensions.Logging;

namespace Quaverix.UpdateClient;

public class UpdateService : IUpdateService
{
    private readonly HttpClient _http;
    private readonly IUpdateConfig _config;
    private readonly SignatureVerifier _verifier;
    private readonly ILogger<UpdateService> _logger;
    /// <summary>
    /// Folder for downloaded packages; it is created on first download, not here.
    /// </summary>
    private readonly string _updateDir;

    /// <summary>
    /// Currently available update (if any), exposed for UI binding.
    /// </summary>
    public static UpdateManifest? LatestAvailable { get; private set; }

    /// <summary>
    /// When the last update check was performed.
    /// </summary>
    public static DateTime? LastChecked { get; private set; }

    public UpdateService(HttpClient http, IUpdateConfig config, ILogger<UpdateService> logger)
    {
        _http = http;
        _config = config;
        _logger = logger;
        _updateDir = Path.Combine(config.DataDirectory, "updates");

        // Public key precedence:
        // 1. Configured PublicKeyPem
        // 2. Pinned file <DataDirectory>/server.pubkey
        var primaryKey = !string.IsNullOrWhiteSpace(config.PublicKeyPem)
            ? config.PublicKeyPem
            : LoadStoredPublicKey(config.DataDirectory);

        // Previous keys — held during the rotation grace window so packages
        // signed by the old key still verify.
        var previousKeys = LoadPreviousKeys(config.DataDirectory);

        _verifier = new SignatureVerifier(primaryKey ?? "", previousKeys);

        _http.BaseAddress = new Uri(config.ServerBaseUrl.TrimEnd('/') + "/");
        _http.Timeout = TimeSpan.FromSeconds(30);

        // Set version as a static singleton so any app can read it without DI
        AppVersionHelper.Current = config.CurrentVersion;
    }

    /// <summary>
    /// Returns null for a missing file, whitespace-only content or any IO error, which lets the
    /// constructor fall back without throwing.
    /// </summary>
    private static string? LoadStoredPublicKey(string dataDirectory)
    {
        try
        {
            var pubkeyFile = Path.Combine(dataDirectory, "server.pubkey");
            if (!File.Exists(pubkeyFile)) return null;
            var content = File.ReadAllText(pubkeyFile).Trim();
            return string.IsNullOrWhiteSpace(content) ? null : content;
        }
        catch { return null; }
    }

    /// <summary>
    /// Chunks that do not start with "-----BEGIN" after trimming are dropped, and any read error
    /// yields an empty list.
    /// </summary>
    private static List<string> LoadPreviousKeys(string dataDirectory)
    {
        try
        {
            var path = Path.Combine(dataDirectory, "server.pubkeys.prev");
            if (!File.Exists(path)) return new List<string>();
            // Multi-key file: keys separated by blank lines (each still PEM).
            return File.ReadAllText(path)
                .Split("\n\n", StringSplitOptions.RemoveEmptyEntries)
                .Select(k => k.Trim())
                .Where(k => k.StartsWith("-----BEGIN"))
                .ToList();
        }
        catch { return new List<string>(); }
    }

    public string GetCurrentVersion() => _config.CurrentVersion;

    public string GetCurrentPlatform() => PlatformHelper.GetPlatform(_config);

    public string GetCurrentChannel() => PlatformHelper.GetChannel(_config);

    public async Task<UpdateManifest?> CheckForUpdateAsync(CancellationToken ct = default)
    {
        try
        {
            _logger.LogInformation("Checking for updates (current: v{Version})", _config.CurrentVersion);

            // Each value is escaped so characters like '+' or spaces in a version or channel
            // survive the query string.
            var url = $"api/v1/updates/check?version={Uri.EscapeDataString(_config.CurrentVersion)}" +
                      $"&channel={Uri.EscapeDataString(GetCurrentChannel())}" +
                      $"&platform={Uri.EscapeDataString(GetCurrentPlatform())}";

            var response = await _http.GetAsync(url, ct);

            // Set once any response arrives, including non-success ones; a request that throws
            // leaves it unchanged.
            LastChecked = DateTime.UtcNow;

            if (!response.IsSuccessStatusCode)
            {
                _logger.LogDebug("Update check returned {StatusCode}", response.StatusCode);
                LatestAvailable = null;
                return null;
            }

            // The raw text is kept because the signature is checked against the body exactly as
            // received.
            var json = await response.Content.ReadAsStringAsync(ct);
            var manifest = JsonSerializer.Deserialize<UpdateManifest>(json);

            if (manifest == null || string.IsNullOrEmpty(manifest.Version))
            {
                LatestAvailable = null;
                return null;
            }

            // Verify response signature in the X-Signature header; a manifest without one is ignored
            if (_verifier.IsConfigured)
            {
                var signatureHeader = response.Headers.Contains("X-Signature")
                    ? response.Headers.GetValues("X-Signature").FirstOrDefault()
                    : null;
                if (signatureHeader == null || !_verifier.Verify(json, signatureHeader))
                {
                    _logger.LogWarning("Update manifest signature verification failed — ignoring manifest");
                    LatestAvailable = null;
                    return null;
                }
            }

            // A malformed CurrentVersion makes this constructor throw, and the outer catch turns
            // that into null. The comparison is numeric per component, so 1.10.0 is newer than
            // 1.2.0, and "1.2" counts as older than "1.2.0".
            var current = new Version(_config.CurrentVersion);
            if (!Version.TryParse(manifest.Version, out var available) || available <= current)
            {
                _logger.LogInformation("Already up to date");
                LatestAvailable = null;
                return null;
            }

            _logger.LogInformation("Update available: v{Version} (force={Force})",
                manifest.Version, manifest.ForceUpdate);
            LatestAvailable = manifest;
            return manifest;
        }
        catch (Exception ex)
        {
            // This path returns null without clearing LatestAvailable, so the previous result
            // stays visible. Cancellation also lands here instead of propagating.
            _logger.LogWarning(ex, "Failed to check for updates");
            return null;
        }
    }

    /// <summary>
    /// Unlike the check, failures here throw to the caller: HTTP errors through
    /// EnsureSuccessStatusCode, and hash or signature mismatches as InvalidOperationException after
    /// the file is deleted.
    /// </summary>
    public async Task<string> DownloadAndVerifyAsync(
        UpdateManifest manifest,
        IProgress<DownloadProgress>? progress = null,
        CancellationToken ct = default)
    {
        Directory.CreateDirectory(_updateDir);
        // Only the last path segment of the URL is used, without its query string, and
        // FileMode.Create overwrites an earlier file of that name.
        var fileName = Path.GetFileName(new Uri(manifest.DownloadUrl).AbsolutePath);
        var filePath = Path.Combine(_updateDir, fileName);

        // Download
        _logger.LogInformation("Downloading update v{Version} to {Path}", manifest.Version, filePath);
        progress?.Report(new DownloadProgress(0, "Downloading"));

        // ResponseHeadersRead lets the body stream in 64 KB chunks instead of being buffered
        // whole; an absolute DownloadUrl overrides BaseAddress.
        using var response = await _http.GetAsync(manifest.DownloadUrl, HttpCompletionOption.ResponseHeadersRead, ct);
        response.EnsureSuccessStatusCode();

        // Falls back to the manifest size when there is no Content-Length. If the total is not
        // positive, no intermediate progress is reported. With 10,000,000 total bytes, 2,500,000
        // read reports 0.25.
        var totalBytes = response.Content.Headers.ContentLength ?? manifest.Size;
        var bytesRead = 0L;

        await using var contentStream = await response.Content.ReadAsStreamAsync(ct);
        // ReadWrite lets the same stream be rewound and read for verification, and FileShare.None
        // keeps other processes off the file until then.
        await using var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None, 65536, true);

        var buffer = new byte[65536];
        int read;
        while ((read = await contentStream.ReadAsync(buffer, ct)) > 0)
        {
            await fileStream.WriteAsync(buffer.AsMemory(0, read), ct);
            bytesRead += read;
            if (totalBytes > 0)
                progress?.Report(new DownloadProgress((double)bytesRead / totalBytes, "Downloading"));
        }

        progress?.Report(new DownloadProgress(1.0, "Verifying"));

        // Verify SHA256
        if (!string.IsNullOrWhiteSpace(manifest.Sha256))
        {
            // The write loop leaves the position at the end, so it must be rewound before hashing.
            fileStream.Position = 0;
            var hash = Convert.ToHexStringLower(await SHA256.HashDataAsync(fileStream, ct));
            if (!string.Equals(hash, manifest.Sha256, StringComparison.OrdinalIgnoreCase))
            {
                // The handle must be released before the file can be deleted.
                fileStream.Close();
                File.Delete(filePath);
                throw new InvalidOperationException($"SHA256 mismatch: expected {manifest.Sha256}, got {hash}");
            }
            _logger.LogInformation("SHA256 verified");
        }

        // Verify Ed25519 signature (a manifest without one fails)
        if (_verifier.IsConfigured)
        {
            fileStream.Position = 0;
            // The whole package is read into memory for the signature check.
            var fileBytes = new byte[fileStream.Length];
            await fileStream.ReadExactlyAsync(fileBytes, ct);
            var sigBytes = Convert.FromBase64String(manifest.Signature);
            if (!_verifier.Verify(fileBytes, sigBytes))
            {
                fileStream.Close();
                File.Delete(filePath);
                throw new InvalidOperationException("Ed25519 signature verification failed on update package");
            }
            _logger.LogInformation("Ed25519 signature verified");
        }

        // The file stays open until the method returns, when the await using declarations dispose
        // both streams.
        progress?.Report(new DownloadProgress(1.0, "Ready"));
        _logger.LogInformation("Update download complete: {Path}", filePath);
        return filePath;
    }

    public void ScheduleApplyOnRestart(string packagePath)
    {
        // Write a marker file that the host app checks on startup.
        // The host app is responsible for applying the update before fully starting.
        var markerFile = Path.Combine(AppContext.BaseDirectory, ".pending-update");
        // The marker goes in the app's base directory and is overwritten on each call, so only the
        // latest package path is kept.
        File.WriteAllText(markerFile, packagePath);
        _logger.LogInformation("Update scheduled for apply on restart: {Path}", packagePath);
    }
}
