/*
 * Finds app databases and registers them to a company, either from a discovered entry or from a
 * manual name, type and path. Registered apps can later be listed, refreshed or removed by id.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;

namespace MassSync.Application.Services;

public interface IDatabaseDiscoveryService
{
    Task<IReadOnlyList<DiscoveredAppDto>> DiscoverAppsAsync(CancellationToken ct = default);
    Task<Result<RegisteredAppDto>> RegisterAppAsync(int companyId, DiscoveredAppDto app, CancellationToken ct = default);
    /// <summary>
    /// Manual registration takes the app type as a string rather than an enum.
    /// </summary>
    Task<Result<RegisteredAppDto>> RegisterAppManualAsync(int companyId, string name, string appType, string databasePath, CancellationToken ct = default);
    Task<IReadOnlyList<RegisteredAppDto>> GetRegisteredAppsAsync(CancellationToken ct = default);
    Task<Result> RefreshAppStatusAsync(int appId, CancellationToken ct = default);
    Task<Result> RemoveAppAsync(int appId, CancellationToken ct = default);
}
