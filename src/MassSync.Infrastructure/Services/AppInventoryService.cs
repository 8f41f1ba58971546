/*
 * Lists a fixed catalog of three apps and probes this machine for each: whether its database file
 * exists, whether its local web port accepts a TCP connection, whether its executable can be
 * found, and whether the current company has an active hub connection of its app type. The launch
 * and open methods look an entry up by AppId and pass a URL or path to the OS shell, returning
 * false when the entry, port, executable or cloud URL is absent or the start throws. Database
 * paths come from DatabaseDiscoveryService.KnownPaths and DependencyInjection.DatabasePath,
 * expanded by GetExpandedDbPath.
 */
using System.Diagnostics;
using System.Net.Sockets;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Infrastructure.Services;

/// <summary>
/// The apps of the Mass ecosystem and what this machine has of each: database, local web server, desktop program, hub connection.
/// </summary>
public class AppInventoryService : IAppInventoryService
{
    /// <summary>
    /// Built once per process. The MassSync entry calls DatabasePath with no argument, so it points
    /// at the default folder even when AddInfrastructure received another dataDirectory.
    /// </summary>
    private static readonly IReadOnlyList<AppCatalogEntry> Catalog =
    [
        new()
        {
            // LocalWebPort is both the port probed for IsRunningLocally and the port
            // LaunchWebAsync opens.
            AppId = "mass-hr", Name = "Mass HR", Description = "Payroll, leave and employee records",
            AppType = AppType.MassHR, IconName = "People", Color = "blue",
            LocalDbPath = DatabaseDiscoveryService.KnownPaths[AppType.MassHR], LocalExeName = "MassHR.exe",
            SiblingFolderName = "MassHR", LocalWebPort = 5100
        },
        new()
        {
            AppId = "critical-accounting", Name = "Critical Accounting", Description = "Ledgers, invoices and financial reports",
            AppType = AppType.CriticalAccounting, IconName = "AccountBalance", Color = "emerald",
            LocalDbPath = DatabaseDiscoveryService.KnownPaths[AppType.CriticalAccounting], LocalExeName = "CriticalAccounting.exe",
            SiblingFolderName = "CriticalAccounting", LocalWebPort = 5200
        },
        new()
        {
            AppId = "massync", Name = "MassSync", Description = "Sync hub for the Mass apps",
            AppType = AppType.MassSync, IconName = "Sync", Color = "violet",
            LocalDbPath = DependencyInjection.DatabasePath(), LocalExeName = "MassSync.exe",
            SiblingFolderName = "MassSync", LocalWebPort = 5000
        }
    ];

    private readonly MassSyncDbContext _context;

    public AppInventoryService(MassSyncDbContext context)
    {
        _context = context;
    }

    public IReadOnlyList<AppCatalogEntry> GetCatalog() => Catalog;

    public async Task<IReadOnlyList<AppStatusDto>> GetInventoryAsync(CancellationToken ct = default)
    {
        // One query for the app types of active connections, already limited by the context to the
        // current company and non-deleted rows.
        var connected = await _context.AppConnections.Where(c => c.IsActive).Select(c => c.AppType).ToListAsync(ct);

        var result = new List<AppStatusDto>();
        // Entries are probed one after another, so with three entries and every port silent the
        // loop can wait up to about 1.5 seconds.
        foreach (var e in Catalog)
        {
            result.Add(new AppStatusDto(
                e.AppId, e.Name, e.Description, e.AppType, e.IconName, e.Color, e.LocalWebPort,
                File.Exists(e.GetExpandedDbPath()),
                e.LocalWebPort is { } port && await PortAnswersAsync(port, ct),
                FindExe(e) is not null,
                connected.Contains(e.AppType)));
        }
        return result;
    }

    public Task<bool> LaunchWebAsync(string appId, CancellationToken ct = default)
        => Task.FromResult(Find(appId)?.LocalWebPort is { } port && Open($"http://localhost:{port}"));

    /// <summary>
    /// Both lookups must succeed before anything starts; otherwise the result is false.
    /// </summary>
    public Task<bool> LaunchDesktopAsync(string appId, CancellationToken ct = default)
        => Task.FromResult(Find(appId) is { } e && FindExe(e) is { } exe && Open(exe));

    public Task<bool> OpenCloudAsync(string appId, CancellationToken ct = default)
        => Task.FromResult(Find(appId)?.CloudUrl is { } url && Open(url));

    /// <summary>
    /// Exact, case-sensitive match on AppId.
    /// </summary>
    private static AppCatalogEntry? Find(string appId) => Catalog.FirstOrDefault(c => c.AppId == appId);

    // The exe beside the app's database, or in the app's folder next to this program's folder
    private static string? FindExe(AppCatalogEntry e)
    {
        // No executable name means no desktop app: HasDesktopApp and LaunchDesktopAsync both
        // report false.
        if (e.LocalExeName is null) return null;
        // Candidate order matters: the database folder is tried first, then a folder named
        // SiblingFolderName one level above this program's base directory.
        string?[] folders = [Path.GetDirectoryName(e.GetExpandedDbPath()),
            e.SiblingFolderName is null ? null : Path.Combine(AppContext.BaseDirectory, "..", e.SiblingFolderName)];
        // The first candidate path where the file exists wins; null when none does.
        return folders.Where(f => f is not null).Select(f => Path.Combine(f!, e.LocalExeName)).FirstOrDefault(File.Exists);
    }

    private static async Task<bool> PortAnswersAsync(int port, CancellationToken ct)
    {
        // The linked source cancels the connect on either the caller's token or the 500 ms
        // timeout.
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(ct);
        cts.CancelAfter(500);
        try
        {
            using var client = new TcpClient();
            // Probes IPv4 loopback only; a completed connect counts as running and is closed at
            // once.
            await client.ConnectAsync("127.0.0.1", port, cts.Token);
            return true;
        }
        catch (Exception ex) when (ex is SocketException or OperationCanceledException)
        {
            // A refused connection, the timeout and a caller cancellation all give false; other
            // exceptions propagate.
            return false;
        }
    }

    private static bool Open(string target)
    {
        try
        {
            // UseShellExecute lets the OS open a URL in the default browser or start an executable
            // by path.
            Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
            return true;
        }
        catch (Exception)
        {
            // Any start failure is reported as false instead of an exception.
            return false;
        }
    }
}
