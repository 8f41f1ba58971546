/*
 * Runs the periodic update and license checks and publishes their results into the shared
 * UpdateStatusProvider. Each pass opens a fresh service scope and resolves both services. It runs
 * the update check and then the license check in separate try blocks, so one failing does not skip
 * the other, and merges each outcome into the status record as a copy. IsReady becomes true once
 * both checks have succeeded at least once.
 */
using Quaverix.UpdateClient.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Quaverix.UpdateClient;

/// <summary>
/// Background service that periodically checks for updates and validates license.
/// Completely silent — no popups, no UI interruption. Results are cached in UpdateStatusProvider.
/// </summary>
public class UpdateCheckBackgroundService : BackgroundService
{
    private readonly IServiceScopeFactory _scopeFactory;
    private readonly ILogger<UpdateCheckBackgroundService> _logger;
    private readonly UpdateStatusProvider _status;
    private readonly IUpdateConfig _config;
    /// <summary>
    /// The first pass runs as soon as the service starts, and each later pass runs after a full
    /// one-day delay.
    /// </summary>
    private readonly TimeSpan _interval = TimeSpan.FromHours(24);
    /// <summary>
    /// Both flags only ever change from false to true, so IsReady stays true after one success of
    /// each check even if later passes fail.
    /// </summary>
    private bool _hasCheckedUpdate;
    private bool _hasCheckedLicense;

    public UpdateCheckBackgroundService(
        IServiceScopeFactory scopeFactory,
        ILogger<UpdateCheckBackgroundService> logger,
        UpdateStatusProvider status,
        IUpdateConfig config)
    {
        _scopeFactory = scopeFactory;
        _logger = logger;
        _status = status;
        _config = config;

        _status.Update(s => s with { CurrentVersion = config.CurrentVersion });
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogInformation("Update service started. Current version: v{Version}, channel: {Channel}",
            _config.CurrentVersion, _config.Channel);

        while (!stoppingToken.IsCancellationRequested)
        {
            // The scope is disposed at the end of each pass, so the services resolved from it live
            // for that pass only.
            using var scope = _scopeFactory.CreateScope();
            var updateService = scope.ServiceProvider.GetRequiredService<IUpdateService>();
            var licenseService = scope.ServiceProvider.GetRequiredService<ILicenseService>();

            _status.Update(s => s with
            {
                Platform = updateService.GetCurrentPlatform()
            });

            // --- Update check ---
            try
            {
                var result = await updateService.CheckForUpdateAsync(stoppingToken);
                // On the first pass this leaves IsReady false, because the license check has not
                // run yet; the license branch below sets it to true if that check succeeds.
                _status.Update(s => s with
                {
                    LastUpdateCheck = DateTime.UtcNow,
                    UpdateServerReachable = true,
                    AvailableVersion = result?.Version,
                    ForceUpdate = result?.ForceUpdate ?? false,
                    DownloadUrl = result?.DownloadUrl,
                    UpdateError = null,
                    IsReady = _hasCheckedLicense
                });

                _hasCheckedUpdate = true;

                if (result == null)
                    _logger.LogDebug("Already up to date (v{Version})", _config.CurrentVersion);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "Update check failed");
                // Fields not listed here, such as AvailableVersion and DownloadUrl, keep their
                // values from the last successful pass.
                _status.Update(s => s with
                {
                    LastUpdateCheck = DateTime.UtcNow,
                    UpdateServerReachable = false,
                    UpdateError = ex.Message,
                    IsReady = _hasCheckedLicense
                });
            }

            // --- License check ---
            try
            {
                var license = await licenseService.ValidateAsync(stoppingToken);
                _status.Update(s => s with
                {
                    LicenseValid = license.Valid,
                    LicenseOffline = license.IsOffline,
                    LicenseTier = license.Tier,
                    LicenseExpiresAt = license.ExpiresAt,
                    GraceDaysRemaining = license.GraceDaysRemaining,
                    GraceExpired = license.GraceExpired,
                    LastLicenseCheck = DateTime.UtcNow,
                    LicenseError = null,
                    IsReady = _hasCheckedUpdate
                });

                _hasCheckedLicense = true;
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "License check failed");
                // As in the update failure branch, the earlier license fields stay as they were,
                // and only the error and the timestamp change.
                _status.Update(s => s with
                {
                    LastLicenseCheck = DateTime.UtcNow,
                    LicenseError = ex.Message,
                    IsReady = _hasCheckedUpdate
                });
            }

            // Cancelling the token ends this delay with an exception, and that exception is how
            // the service leaves the loop when the host stops.
            await Task.Delay(_interval, stoppingToken);
        }
    }
}
