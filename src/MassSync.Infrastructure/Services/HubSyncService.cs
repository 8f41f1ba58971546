using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Infrastructure.Services;

/// <summary>
/// The sync hub's side of a connected app: its pushes become its company's ledger entries (each replaced entry
/// archived to the history), its pulls take what the company's other connections pushed. Works in the connection's
/// own company, never the signed-in user's, so it bypasses the session's query filters.
/// </summary>
public class HubSyncService : IHubSyncService
{
    private readonly MassSyncDbContext _context;

    public HubSyncService(MassSyncDbContext context)
    {
        _context = context;
    }

    public async Task<Result<int>> ProcessPushAsync(AppConnection connection, PushRequestDto request, CancellationToken ct = default)
    {
        // One record in a table outside the connection's set refuses the whole push before
        // anything is saved.
        var tables = GetSyncableTablesForAppType(connection);
        if (request.Records.FirstOrDefault(r => !tables.Contains(r.TableName)) is { } refused)
            return Result.Failure<int>($"Table {refused.TableName} is not synced for {connection.AppType}.");

        foreach (var record in request.Records)
        {
            // Any operation other than "delete" (any case) is an upsert: Insert on first sight of
            // the key, Update afterwards.
            var delete = string.Equals(record.Operation, "delete", StringComparison.OrdinalIgnoreCase);
            // The key is company, table and natural key, not connection. A push from another
            // connection overwrites the entry and takes it over through AppConnectionId.
            var entry = await _context.SyncLedger.IgnoreQueryFilters().FirstOrDefaultAsync(l =>
                l.CompanyId == connection.CompanyId && l.TableName == record.TableName && l.NaturalKey == record.NaturalKey, ct);
            if (entry == null)
            {
                entry = new SyncLedger
                {
                    CompanyId = connection.CompanyId, TableName = record.TableName, NaturalKey = record.NaturalKey,
                    Operation = delete ? "Delete" : "Insert"
                };
                _context.SyncLedger.Add(entry);
            }
            else
            {
                // Archived before any field changes, so the history keeps the previous values and
                // version.
                _context.SyncLedgerHistory.Add(SyncLedgerService.Archive(entry));
                entry.Operation = delete ? "Delete" : "Update";
                entry.Version++;
            }
            entry.AppConnectionId = connection.Id;
            entry.RecordData = record.RecordData;
            entry.SourceUpdatedAt = record.SourceUpdatedAt;
            // Reset so the company's other connections pull the entry again.
            entry.IsProcessed = false;
            entry.ProcessedAt = null;
            connection.LastSyncedAt = DateTime.UtcNow;
            await _context.SaveChangesAsync(ct); // the next record of the same key finds this one
        }

        // An empty request succeeds with 0, saves nothing and leaves LastSyncedAt unchanged.
        return Result.Success(request.Records.Count);
    }

    public async Task<PullResponseDto> GetPullDataAsync(AppConnection connection, DateTime since, CancellationToken ct = default)
    {
        var now = DateTime.UtcNow;
        // Oldest first, so the receiver applies changes in the order they reached the hub.
        var entries = await Waiting(connection, since).OrderBy(l => l.UpdatedAt).ToListAsync(ct);
        var ids = entries.Select(e => e.Id).ToList();
        // Marked without a new UpdatedAt: "changed since" keeps meaning pushed or rolled back
        await _context.SyncLedger.IgnoreQueryFilters().Where(l => ids.Contains(l.Id))
            .ExecuteUpdateAsync(s => s.SetProperty(l => l.IsProcessed, true).SetProperty(l => l.ProcessedAt, now), ct);
        // The bulk update above is sent straight to the database and is not part of this save.
        connection.LastSyncedAt = now;
        await _context.SaveChangesAsync(ct);

        return new PullResponseDto(
            entries.Select(e => new HubRecordDto(e.TableName, e.NaturalKey, e.Operation, e.RecordData, e.SourceUpdatedAt)).ToList(), now);
    }

    public async Task<bool> RecordHeartbeatAsync(AppConnection connection, string? remoteHost, string? appVersion, CancellationToken ct = default)
    {
        connection.LastHeartbeatAt = DateTime.UtcNow;
        connection.RemoteHost = remoteHost;
        connection.AppVersion = appVersion;
        // True only when something was written.
        return await _context.SaveChangesAsync(ct) > 0;
    }

    /// <summary>Mass HR syncs every table of the sync engine's phases; the other apps its cross-app shared tables.</summary>
    public IReadOnlyList<string> GetSyncableTablesForAppType(AppConnection connection) => connection.AppType == AppType.MassHR
        ? [.. SyncEngine.SyncPhases.SelectMany(phase => phase)]
        : [.. SyncEngine.CrossAppSharedTables];

    /// <summary>
    /// A connection that has never synced compares against DateTime.MinValue, so every entry
    /// waiting in its tables counts.
    /// </summary>
    public async Task<ConnectionStatusDto> GetConnectionStatusAsync(AppConnection connection, CancellationToken ct = default) => new(
        SyncLedgerService.ConnectionStatus(connection.LastHeartbeatAt, DateTime.UtcNow),
        connection.LastHeartbeatAt,
        connection.LastSyncedAt,
        await Waiting(connection, connection.LastSyncedAt ?? DateTime.MinValue).CountAsync(ct));

    // The company's entries in the connection's tables that its other connections pushed: changed since, or not yet processed
    private IQueryable<SyncLedger> Waiting(AppConnection connection, DateTime since)
    {
        var tables = GetSyncableTablesForAppType(connection);
        // IsProcessed is one flag per entry. Once any connection pulls an entry, the others see it
        // only through UpdatedAt > since.
        return _context.SyncLedger.IgnoreQueryFilters().Where(l => l.CompanyId == connection.CompanyId
            && l.AppConnectionId != connection.Id && tables.Contains(l.TableName) && (!l.IsProcessed || l.UpdatedAt > since));
    }
}
