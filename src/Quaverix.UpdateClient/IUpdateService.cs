/*
 * Defines the update steps in the order SettingsPage uses them: check for a manifest, download and
 * verify it, then schedule the returned package path.
 */
using Quaverix.UpdateClient.Models;

namespace Quaverix.UpdateClient;

public interface IUpdateService
{
    string GetCurrentPlatform();
    Task<UpdateManifest?> CheckForUpdateAsync(CancellationToken ct = default);
    Task<string> DownloadAndVerifyAsync(UpdateManifest manifest, IProgress<DownloadProgress>? progress = null, CancellationToken ct = default);
    void ScheduleApplyOnRestart(string packagePath);
}
