/*
 * Gathers update and licence status into one record with init-only properties, so a changed status
 * is a new instance. Nullable members such as AvailableVersion can be null. SettingsPage shows
 * AvailableVersion only when it has no manifest of its own.
 */
namespace Quaverix.UpdateClient.Models;

public record UpdateStatus
{
    public string CurrentVersion { get; init; } = "";
    public string Platform { get; init; } = "";
    public DateTime? LastUpdateCheck { get; init; }
    public bool UpdateServerReachable { get; init; }
    public string? AvailableVersion { get; init; }
    public bool ForceUpdate { get; init; }
    public string? DownloadUrl { get; init; }
    public string? UpdateError { get; init; }
    public bool LicenseValid { get; init; }
    public bool LicenseOffline { get; init; }
    public string? LicenseTier { get; init; }
    public DateTime? LicenseExpiresAt { get; init; }
    public int GraceDaysRemaining { get; init; }
    public bool GraceExpired { get; init; }
    public DateTime? LastLicenseCheck { get; init; }
    public string? LicenseError { get; init; }
    public bool IsReady { get; init; }
}
