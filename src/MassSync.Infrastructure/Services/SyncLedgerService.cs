/*
 * Serves read-only views of the sync ledger and rolls entries back to an earlier version. Every
 * query calls IgnoreQueryFilters, so soft-deleted or filtered ledger, history and connection rows
 * are included unless a method filters them itself. Summaries and app statistics come from
 * separate aggregate queries that are joined in memory by key. A rollback first copies the entry's
 * current state into a history row through Archive, then overwrites the entry and saves both
 * changes in one SaveChangesAsync call.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Infrastructure.Persistence;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Infrastructure.Services;

public class SyncLedgerService : ISyncLedgerService
{
    /// <summary>
    /// Shared by every method; each method issues its own queries, and only RollbackToVersionAsync
    /// writes through it.
    /// </summary>
    private readonly MassSyncDbContext _context;

    public SyncLedgerService(MassSyncDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Runs two grouped queries over the same rows, one for the counts and one for the newest entry
    /// per table, then joins them in memory by table name.
    /// </summary>
    public async Task<IReadOnlyList<LedgerSummaryDto>> GetSummaryAsync(CancellationToken ct = default)
    {
        // Get unfiltered aggregates grouped by table — bypasses soft-delete query filter
        var stats = await _context.SyncLedger
            .IgnoreQueryFilters()
            .Include(l => l.AppConnection)
            .GroupBy(l => l.TableName)
            .Select(g => new
            {
                TableName = g.Key,
                RecordCount = g.Count(),
                InsertCount = g.Count(l => l.Operation == "Insert"),
                UpdateCount = g.Count(l => l.Operation == "Update"),
                DeleteCount = g.Count(l => l.Operation == "Delete"),
                LastActivity = g.Max(l => l.SourceUpdatedAt)
            })
            .OrderBy(x => x.TableName)
            .ToListAsync(ct);

        // Fetch the most recent app connection name for each table in a single batch
        var latestEntries = await _context.SyncLedger
            .IgnoreQueryFilters()
            .Include(l => l.AppConnection)
            .GroupBy(l => l.TableName)
            .Select(g => new
            {
                TableName = g.Key,
                LastEntry = g.OrderByDescending(l => l.SourceUpdatedAt).First()
            })
            .ToListAsync(ct);

        // Maps each table to the connection name on its newest entry, or "Unknown" when that entry
        // has no loaded connection.
        var sourceMap = latestEntries.ToDictionary(
            x => x.TableName, 
            x => x.LastEntry.AppConnection?.Name ?? "Unknown",
            StringComparer.OrdinalIgnoreCase);

        // Keeps the table-name order of the stats query; a table missing from the map also reports
        // "Unknown" as its source.
        return stats.Select(e => new LedgerSummaryDto(
            e.TableName,
            e.RecordCount,
            e.InsertCount,
            e.UpdateCount,
            e.DeleteCount,
            e.LastActivity,
            sourceMap.GetValueOrDefault(e.TableName, "Unknown"))).ToList();
    }

    /// <summary>
    /// Paging is 1-based: page 3 with pageSize 50 skips 100 rows and returns rows 101 to 150,
    /// newest SourceUpdatedAt first.
    /// </summary>
    public async Task<(IReadOnlyList<SyncLedgerEntryDto> Items, int TotalCount)> GetEntriesAsync(
        string? tableFilter = null, int page = 1, int pageSize = 50, CancellationToken ct = default)
    {
        var query = _context.SyncLedger.IgnoreQueryFilters().Include(l => l.AppConnection).AsQueryable();

        // A null, empty or whitespace filter returns every table; otherwise the table name must
        // match exactly as the database compares it.
        if (!string.IsNullOrWhiteSpace(tableFilter))
            query = query.Where(l => l.TableName == tableFilter);

        // Counted on the filtered query before Skip and Take, so the total covers all pages rather
        // than the current one.
        var totalCount = await query.CountAsync(ct);

        var items = await query
            .OrderByDescending(l => l.SourceUpdatedAt)
            .Skip((page - 1) * pageSize)
            .Take(pageSize)
            .Select(l => new SyncLedgerEntryDto(
                l.Id,
                l.TableName,
                l.NaturalKey,
                l.Operation,
                l.RecordData,
                l.SourceUpdatedAt,
                l.AppConnection != null ? l.AppConnection.Name : "Unknown",
                l.AppConnection != null ? l.AppConnection.AppType : MassSync.Domain.Enums.AppType.Other,
                l.CreatedAt,
                l.Version))
            .ToListAsync(ct);

        return (items, totalCount);
    }

    /// <summary>
    /// Grouping on the constant 1 puts all rows into one group, so the count and the latest time
    /// come back in a single row. An empty ledger yields no group, FirstOrDefault returns null, and
    /// the result is (0, tables, null).
    /// </summary>
    public async Task<(int TotalRecords, int TotalTables, DateTime? LastActivity)> GetStatsAsync(CancellationToken ct = default)
    {
        var recordStats = await _context.SyncLedger
            .IgnoreQueryFilters()
            .GroupBy(l => 1)
            .Select(g => new
            {
                TotalRecords = g.Count(),
                LastActivity = g.Max(l => (DateTime?)l.SourceUpdatedAt)
            })
            .FirstOrDefaultAsync(ct);

        // Counts distinct table names in a separate query, over the same unfiltered rows.
        var totalTables = await _context.SyncLedger
            .IgnoreQueryFilters()
            .Select(l => l.TableName)
            .Distinct()
            .CountAsync(ct);

        return (recordStats?.TotalRecords ?? 0, totalTables, recordStats?.LastActivity);
    }

    /// <summary>
    /// Orders by CreatedAt, the time the row was written, not SourceUpdatedAt as GetEntriesAsync
    /// does; count caps the rows returned.
    /// </summary>
    public async Task<IReadOnlyList<SyncLedgerEntryDto>> GetRecentActivityAsync(int count = 50, CancellationToken ct = default)
    {
        return await _context.SyncLedger
            .IgnoreQueryFilters()
            .Include(l => l.AppConnection)
            .OrderByDescending(l => l.CreatedAt)
            .Take(count)
            .Select(l => new SyncLedgerEntryDto(
                l.Id,
                l.TableName,
                l.NaturalKey,
                l.Operation,
                l.RecordData,
                l.SourceUpdatedAt,
                l.AppConnection != null ? l.AppConnection.Name : "Unknown",
                l.AppConnection != null ? l.AppConnection.AppType : MassSync.Domain.Enums.AppType.Other,
                l.CreatedAt,
                l.Version))
            .ToListAsync(ct);
    }

    /// <summary>
    /// Lists only active, non-deleted connections, and attaches ledger totals and a heartbeat
    /// status to each.
    /// </summary>
    public async Task<IReadOnlyList<AppSyncStatsDto>> GetAppSyncStatsAsync(CancellationToken ct = default)
    {
        // Captured once so every connection's status is measured against the same instant.
        var now = DateTime.UtcNow;

        // Single query to get all active app connections
        var connections = await _context.AppConnections
            .IgnoreQueryFilters()
            .Where(c => !c.IsDeleted && c.IsActive)
            .ToListAsync(ct);

        // Single aggregation query for all app connection stats
        var allStats = await _context.SyncLedger
            .IgnoreQueryFilters()
            .GroupBy(l => l.AppConnectionId)
            .Select(g => new
            {
                AppConnectionId = g.Key,
                TotalPushed = g.Count(),
                TablesCount = g.Select(l => l.TableName).Distinct().Count(),
                LastPushAt = g.Max(l => (DateTime?)l.CreatedAt)
            })
            .ToListAsync(ct);

        // Ledger groups for connections outside the active list are loaded but never looked up, so
        // they are dropped.
        var statsMap = allStats.ToDictionary(x => x.AppConnectionId);

        return connections.Select(c =>
        {
            // A connection with no ledger rows reports zero pushes, zero tables and no last push
            // time.
            var hasStats = statsMap.TryGetValue(c.Id, out var stats);
            var status = ConnectionStatus(c.LastHeartbeatAt, now);

            return new AppSyncStatsDto(
                c.Id, c.Name, c.AppType,
                hasStats ? stats!.TotalPushed : 0,
                hasStats ? stats!.TablesCount : 0,
                hasStats ? stats!.LastPushAt : null,
                c.LastHeartbeatAt,
                status);
        }).ToList();
    }

    /// <summary>
    /// Heartbeat age picks the status: 10 minutes ago is not over 30 but is over 5, so "Idle".
    /// Exactly 5 minutes stays "Online" and exactly 30 stays "Idle", because both checks use a
    /// strict greater-than.
    /// </summary>
    internal static string ConnectionStatus(DateTime? lastHeartbeatAt, DateTime now) =>
        lastHeartbeatAt == null ? "Never Connected"
        : (now - lastHeartbeatAt.Value).TotalMinutes > 30 ? "Offline"
        : (now - lastHeartbeatAt.Value).TotalMinutes > 5 ? "Idle"
        : "Online";

    /// <summary>
    /// Returns the live entry first, then its archived versions from highest version number down.
    /// </summary>
    public async Task<IReadOnlyList<LedgerVersionDto>> GetVersionHistoryAsync(int syncLedgerId, CancellationToken ct = default)
    {
        var current = await _context.SyncLedger
            .IgnoreQueryFilters()
            .Include(l => l.AppConnection)
            .FirstOrDefaultAsync(l => l.Id == syncLedgerId, ct);

        // An unknown ledger id returns an empty list, even if history rows still point to it.
        if (current == null) return Array.Empty<LedgerVersionDto>();

        var history = await _context.SyncLedgerHistory
            .IgnoreQueryFilters()
            .Include(h => h.AppConnection)
            .Where(h => h.SyncLedgerId == syncLedgerId)
            .OrderByDescending(h => h.Version)
            .ToListAsync(ct);

        // The live entry gets Id 0 because it is not a history row; its own id goes in the
        // SyncLedgerId slot instead.
        var result = new List<LedgerVersionDto>();
        
        // Add current version
        result.Add(new LedgerVersionDto(
            0, 
            current.Id, 
            current.TableName, 
            current.NaturalKey,
            current.Operation, 
            current.RecordData, 
            current.SourceUpdatedAt,
            current.Version, 
            current.UpdatedAt, // Current active record's last update
            current.AppConnection?.Name ?? "Unknown"));

        // Add history versions
        result.AddRange(history.Select(h => new LedgerVersionDto(
            h.Id, 
            h.SyncLedgerId, 
            h.TableName, 
            h.NaturalKey,
            h.Operation, 
            h.RecordData, 
            h.SourceUpdatedAt,
            h.Version, 
            h.ArchivedAt,
            h.AppConnection?.Name ?? "Unknown")));

        return result;
    }

    /// <summary>
    /// Takes a history row id, not a ledger id, and restores that row's content onto its parent
    /// ledger entry.
    /// </summary>
    public async Task<Result> RollbackToVersionAsync(int syncLedgerHistoryId, CancellationToken ct = default)
    {
        // Find the history entry explicitly, bypassing any global query filters
        var historyEntry = await _context.SyncLedgerHistory
            .IgnoreQueryFilters()
            .FirstOrDefaultAsync(h => h.Id == syncLedgerHistoryId, ct);

        // Fails with a message and leaves the database untouched when the history row does not
        // exist.
        if (historyEntry == null) return Result.Failure("Version not found.");

        // Find the current ledger entry this history belongs to
        var currentEntry = await _context.SyncLedger
            .IgnoreQueryFilters()
            .FirstOrDefaultAsync(l => l.Id == historyEntry.SyncLedgerId, ct);

        // Fails with a message and makes no change when the parent ledger entry is gone.
        if (currentEntry == null) return Result.Failure("Ledger entry not found.");

        // Archive current state before rollback
        _context.SyncLedgerHistory.Add(Archive(currentEntry));

        // Apply rollback values
        currentEntry.Operation = historyEntry.Operation;
        // Archive reads the entry's values when it is called, so it must come before these
        // assignments; otherwise the new history row would hold the restored data.
        currentEntry.RecordData = historyEntry.RecordData;
        currentEntry.SourceUpdatedAt = historyEntry.SourceUpdatedAt;
        currentEntry.AppConnectionId = historyEntry.AppConnectionId;
        // The version moves forward, not back: rolling version 4 back to history version 2
        // archives a row at version 4 and leaves the entry at version 5 with version 2's data.
        currentEntry.Version++;
        
        // Reset IsProcessed flag so the change is picked up again
        currentEntry.IsProcessed = false;

        // One save commits the new history row and the updated entry together.
        await _context.SaveChangesAsync(ct);

        return Result.Success();
    }

    /// <summary>The history row that keeps a ledger entry's current state before it is replaced.</summary>
    internal static Domain.Entities.SyncLedgerHistory Archive(Domain.Entities.SyncLedger entry) => new()
    {
        SyncLedgerId = entry.Id,
        CompanyId = entry.CompanyId,
        AppConnectionId = entry.AppConnectionId,
        TableName = entry.TableName,
        NaturalKey = entry.NaturalKey,
        Operation = entry.Operation,
        RecordData = entry.RecordData,
        SourceUpdatedAt = entry.SourceUpdatedAt,
        Version = entry.Version
    };
}
