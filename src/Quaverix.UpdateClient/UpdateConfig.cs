namespace Quaverix.UpdateClient;

/// <summary>
/// Defaults apply unless overridden. An empty PublicKeyPem makes UpdateService fall back to
/// server.pubkey in DataDirectory. CurrentVersion must parse as System.Version (e.g. "1.0.0") or
/// update checks fail and return null.
/// </summary>
public class UpdateConfig : IUpdateConfig
{
    /// <summary>
    /// Server base URL (e.g., "https://updates.quaverix.example")
    /// </summary>
    public string ServerBaseUrl { get; set; } = "https://updates.quaverix.example";

    /// <summary>
    /// Current app version (e.g., "1.0.0")
    /// </summary>
    public string CurrentVersion { get; set; } = "0.0.0";

    /// <summary>
    /// Release channel (stable, beta, dev)
    /// </summary>
    public string Channel { get; set; } = "stable";

    /// <summary>
    /// Server's Ed25519 public key (PEM format) for verifying update signatures.
    /// </summary>
    public string PublicKeyPem { get; set; } = "";

    /// <summary>
    /// App name (e.g., "MassSync")
    /// </summary>
    public string AppName { get; set; } = "MassSync";

    /// <summary>
    /// App variant (desktop, android, ios)
    /// </summary>
    public string AppVariant { get; set; } = "desktop";

    /// <summary>
    /// Directory for storing license and update data.
    /// Defaults to %LOCALAPPDATA%/MassSync on desktop.
    /// </summary>
    public string DataDirectory { get; set; } = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "MassSync");

    /// <summary>
    /// Grace period in days before locking the app when license server is unreachable.
    /// Default: 7 days.
    /// </summary>
    public int GracePeriodDays { get; set; } = 7;
}
