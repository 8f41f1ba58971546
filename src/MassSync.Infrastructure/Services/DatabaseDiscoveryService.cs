/*
 * Finds companion SQLite databases at fixed per-app paths under local application data and stores
 * the ones a user picks as RegisteredApp rows for a company. DiscoverAppsAsync reports each known
 * file that exists, with its size and whether it opens and passes an integrity check.
 * RegisterAppAsync stores one of those discovery results as given. RegisterAppManualAsync takes a
 * typed app type and path and runs the file and integrity checks itself. RefreshAppStatusAsync
 * re-runs those checks on a stored row. Both registration paths refuse a row that duplicates a
 * live registration.
 */
using Quaverix.UpdateClient;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace MassSync.Infrastructure.Services;

public class DatabaseDiscoveryService : IDatabaseDiscoveryService
{
    // Known default paths for companion apps
    // MassHR: Environment.SpecialFolder.LocalApplicationData\MassHR\masshr.db
    // Critical Accounting: Environment.SpecialFolder.LocalApplicationData\CriticalAccounting\criticalaccounting.db
    internal static readonly Dictionary<AppType, string> KnownPaths = new()
    {
        [AppType.MassHR] = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "MassHR", "masshr.db"),
        [AppType.CriticalAccounting] = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "CriticalAccounting", "criticalaccounting.db"),
    };

    private static readonly Dictionary<AppType, string> KnownNames = new()
    {
        [AppType.MassHR] = "Mass HR",
        [AppType.CriticalAccounting] = "Critical Accounting",
    };

    private readonly MassSyncDbContext _context;
    private readonly ICurrentUserService _currentUser;
    private readonly ILogger<DatabaseDiscoveryService> _logger;

    public DatabaseDiscoveryService(
        MassSyncDbContext context,
        ICurrentUserService currentUser,
        ILogger<DatabaseDiscoveryService> logger)
    {
        _context = context;
        _currentUser = currentUser;
        _logger = logger;
    }

    public async Task<IReadOnlyList<DiscoveredAppDto>> DiscoverAppsAsync(CancellationToken ct = default)
    {
        var discovered = new List<DiscoveredAppDto>();

        foreach (var (appType, dbPath) in KnownPaths)
        {
            // Known paths with no file on disk are skipped rather than reported as unavailable, so
            // the result lists only databases that are present.
            if (!File.Exists(dbPath))
                continue;

            var fileInfo = new FileInfo(dbPath);
            // Each present file is opened and fully integrity-checked here, so discovery time
            // grows with database size.
            var isAccessible = await CheckDatabaseAccessibleAsync(dbPath, ct);

            discovered.Add(new DiscoveredAppDto(
                appType,
                KnownNames[appType],
                dbPath,
                fileInfo.Length,
                isAccessible
            ));
        }

        return discovered;
    }

    public async Task<Result<RegisteredAppDto>> RegisterAppAsync(int companyId, DiscoveredAppDto app, CancellationToken ct = default)
    {
        // IgnoreQueryFilters lifts the context's global filters for this check, and soft-deleted
        // rows are then excluded by hand. A removed registration therefore does not block
        // registering the same app again.
        var exists = await _context.RegisteredApps
            .IgnoreQueryFilters()
            .AnyAsync(r =>
                !r.IsDeleted &&
                r.CompanyId == companyId &&
                r.AppType == app.AppType &&
                r.DatabasePath == app.DatabasePath, ct);

        if (exists)
            return Result.Failure<RegisteredAppDto>("This app is already registered for this company.");

        // IsAvailable and the size are copied from the discovery DTO without checking the file
        // again. LastCheckedAt is stamped in UTC at registration time.
        var entity = new RegisteredApp
        {
            CompanyId = companyId,
            Name = app.Name,
            AppType = app.AppType,
            DatabasePath = app.DatabasePath,
            IsAvailable = app.IsAccessible,
            LastCheckedAt = DateTime.UtcNow,
            DatabaseSizeBytes = app.SizeBytes
        };

        _context.RegisteredApps.Add(entity);
        await _context.SaveChangesAsync(ct);

        return Result.Success(ToDto(entity));
    }

    public async Task<Result<RegisteredAppDto>> RegisterAppManualAsync(int companyId, string name, string appType, string databasePath, CancellationToken ct = default)
    {
        // Parsing ignores case. A numeric string also parses, even when it matches no named
        // AppType member.
        if (!Enum.TryParse<AppType>(appType, ignoreCase: true, out var parsedType))
            return Result.Failure<RegisteredAppDto>($"Unknown app type: {appType}");

        if (!File.Exists(databasePath))
            return Result.Failure<RegisteredAppDto>($"Database file not found: {databasePath}");

        // Check for duplicate
        var exists = await _context.RegisteredApps
            .IgnoreQueryFilters()
            .AnyAsync(r =>
                !r.IsDeleted &&
                r.CompanyId == companyId &&
                r.DatabasePath == databasePath, ct);

        // Unlike RegisterAppAsync, this match leaves out AppType. Any live row with the same
        // company and path blocks the registration, whatever its type.
        if (exists)
            return Result.Failure<RegisteredAppDto>("A database at this path is already registered.");

        var fileInfo = new FileInfo(databasePath);
        var isAccessible = await CheckDatabaseAccessibleAsync(databasePath, ct);

        var entity = new RegisteredApp
        {
            CompanyId = companyId,
            Name = name,
            AppType = parsedType,
            DatabasePath = databasePath,
            IsAvailable = isAccessible,
            LastCheckedAt = DateTime.UtcNow,
            DatabaseSizeBytes = fileInfo.Length
        };

        _context.RegisteredApps.Add(entity);
        await _context.SaveChangesAsync(ct);

        return Result.Success(ToDto(entity));
    }

    public async Task<IReadOnlyList<RegisteredAppDto>> GetRegisteredAppsAsync(CancellationToken ct = default)
    {
        // No IgnoreQueryFilters here, so the context's global query filters apply to this list,
        // unlike the duplicate checks above.
        var apps = await _context.RegisteredApps
            .OrderBy(a => a.Name)
            .ToListAsync(ct);

        return apps.Select(ToDto).ToList();
    }

    /// <summary>
    /// Updates a stored app's size, availability and check time from the current state of its
    /// database file, then saves.
    /// </summary>
    public async Task<Result> RefreshAppStatusAsync(int appId, CancellationToken ct = default)
    {
        var app = await _context.RegisteredApps.FindAsync(new object[] { appId }, ct);
        if (app == null)
            return Result.Failure("App not found.");

        if (File.Exists(app.DatabasePath))
        {
            var fileInfo = new FileInfo(app.DatabasePath);
            app.DatabaseSizeBytes = fileInfo.Length;
            app.IsAvailable = await CheckDatabaseAccessibleAsync(app.DatabasePath, ct);
        }
        else
        {
            // A missing file marks the app unavailable and clears the size to null instead of
            // keeping the last known value.
            app.IsAvailable = false;
            app.DatabaseSizeBytes = null;
        }

        app.LastCheckedAt = DateTime.UtcNow;
        await _context.SaveChangesAsync(ct);

        return Result.Success();
    }

    public async Task<Result> RemoveAppAsync(int appId, CancellationToken ct = default)
    {
        var app = await _context.RegisteredApps.FindAsync(new object[] { appId }, ct);
        if (app == null)
            return Result.Failure("App not found.");

        _context.RegisteredApps.Remove(app);
        await _context.SaveChangesAsync(ct);

        return Result.Success();
    }

    // ── Private helpers ──

    private static async Task<bool> CheckDatabaseAccessibleAsync(string dbPath, CancellationToken ct)
    {
        try
        {
            await using var connection = new Microsoft.Data.Sqlite.SqliteConnection(
                DatabaseEncryption.BuildConnectionString(dbPath, readOnly: true));
            await connection.OpenAsync(ct);

            // Simple check — run an integrity check
            await using var cmd = connection.CreateCommand();
            cmd.CommandText = "PRAGMA integrity_check;";
            var result = await cmd.ExecuteScalarAsync(ct);
            return result?.ToString() == "ok";
        }
        catch
        {
            // Any exception gives false instead of propagating. This includes a file that cannot
            // be opened and cancellation through ct.
            return false;
        }
    }

    private static RegisteredAppDto ToDto(RegisteredApp app) =>
        new(
            app.Id,
            app.Name,
            app.AppType,
            app.DatabasePath,
            app.IsAvailable,
            app.LastSyncedAt,
            app.DatabaseSizeBytes
        );
}
