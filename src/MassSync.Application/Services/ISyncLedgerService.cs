/*
 * Reports on the sync ledger through summaries, totals, recent activity, per-app statistics and a
 * paged entry list. It also returns version history for an entry and rolls back to one stored
 * version.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;

namespace MassSync.Application.Services;

public interface ISyncLedgerService
{
    Task<IReadOnlyList<LedgerSummaryDto>> GetSummaryAsync(CancellationToken ct = default);
    /// <summary>
    /// The tuple returns one page of entries and a TotalCount, defaulting to page 1 with 50
    /// entries.
    /// </summary>
    Task<(IReadOnlyList<SyncLedgerEntryDto> Items, int TotalCount)> GetEntriesAsync(
        string? tableFilter = null, int page = 1, int pageSize = 50, CancellationToken ct = default);
    Task<(int TotalRecords, int TotalTables, DateTime? LastActivity)> GetStatsAsync(CancellationToken ct = default);
    Task<IReadOnlyList<SyncLedgerEntryDto>> GetRecentActivityAsync(int count = 50, CancellationToken ct = default);
    Task<IReadOnlyList<AppSyncStatsDto>> GetAppSyncStatsAsync(CancellationToken ct = default);
    Task<IReadOnlyList<LedgerVersionDto>> GetVersionHistoryAsync(int syncLedgerId, CancellationToken ct = default);
    /// <summary>
    /// Rollback takes a history id, whereas GetVersionHistoryAsync takes a ledger id.
    /// </summary>
    Task<Result> RollbackToVersionAsync(int syncLedgerHistoryId, CancellationToken ct = default);
}
