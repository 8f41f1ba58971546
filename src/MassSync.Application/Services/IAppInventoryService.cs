/*
 * Lists a catalog of known apps and their current status. It also launches an app by string id as
 * web, desktop or cloud, and each launch reports success as a bool.
 */
using MassSync.Application.DTOs;
using MassSync.Domain.Entities;

namespace MassSync.Application.Services;

public interface IAppInventoryService
{
    IReadOnlyList<AppCatalogEntry> GetCatalog();
    Task<IReadOnlyList<AppStatusDto>> GetInventoryAsync(CancellationToken ct = default);
    Task<bool> LaunchWebAsync(string appId, CancellationToken ct = default);
    Task<bool> LaunchDesktopAsync(string appId, CancellationToken ct = default);
    Task<bool> OpenCloudAsync(string appId, CancellationToken ct = default);
}
