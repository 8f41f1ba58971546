/*
 * Checks the sync ledger service against a real encrypted host. Each test signs in a fresh
 * InfrastructureHost and seeds five processed ledger entries from two app connections. It then
 * reads them back through ISyncLedgerService as per-table summaries, per-app stats, pages and
 * version history. The rollback test archives a version by hand, then calls NewScope so the
 * rolled-back row is read by a fresh context rather than taken from the tracked one.
 */
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Tests.Infrastructure;

[Collection("Infrastructure")]
public class LedgerTests
{
    /// <summary>
    /// Base time for every seeded SourceUpdatedAt. Entries sit whole hours after it, so a summary's
    /// last activity shows as hour 8 plus the entry's offset.
    /// </summary>
    private static readonly DateTime Day = new(2025, 5, 1, 8, 0, 0, DateTimeKind.Utc);

    // HR pushed Employee E1 insert, E2 insert, E1 update (latest) and Company C1; Accounting pushed Company C2 (latest of all)
    private static async Task<AppConnection> SeedAsync(InfrastructureHost host)
    {
        var companyId = host.Get<ICurrentUserService>().CompanyId!.Value;
        // A LastHeartbeatAt of now is what the app stats report as Online; Books has none and
        // shows Never Connected.
        var hr = new AppConnection { CompanyId = companyId, Name = "HR", AppType = AppType.MassHR, LastHeartbeatAt = DateTime.UtcNow };
        var accounting = new AppConnection { CompanyId = companyId, Name = "Books", AppType = AppType.CriticalAccounting };
        // Every entry is stored as already processed, and RecordData echoes key and operation so
        // entries can be told apart.
        SyncLedger Entry(AppConnection app, string table, string key, string op, int hour) => new()
        {
            CompanyId = companyId, AppConnection = app, TableName = table, NaturalKey = key, Operation = op,
            RecordData = $$"""{"key":"{{key}}","op":"{{op}}"}""", SourceUpdatedAt = Day.AddHours(hour), IsProcessed = true
        };
        host.Db.SyncLedger.AddRange(Entry(hr, "Employee", "E1", "Insert", 1), Entry(hr, "Employee", "E2", "Insert", 2),
            Entry(hr, "Employee", "E1", "Update", 3), Entry(hr, "Company", "C1", "Insert", 4), Entry(accounting, "Company", "C2", "Delete", 5));
        await host.Db.SaveChangesAsync();
        return hr;
    }

    [Fact]
    public async Task The_summary_stats_and_app_stats_count_the_ledger_by_table_and_app()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        var hr = await SeedAsync(host);
        var ledger = host.Get<ISyncLedgerService>();

        var summary = await ledger.GetSummaryAsync();
        // Worked from the seed: Company has the C1 insert and the C2 delete, the last at hour 5
        // (13) from Books; Employee has two inserts and one update, the last at hour 3 (11) from
        // HR.
        Assert.Equal(["Company:2/1/0/1@13:Books", "Employee:3/2/1/0@11:HR"],
            summary.Select(s => $"{s.TableName}:{s.RecordCount}/{s.InsertCount}/{s.UpdateCount}/{s.DeleteCount}@{s.LastActivity:HH}:{s.LastSourceApp}"));
        // Five entries in all. Both the table count and the app count are 2 here, and the newest
        // source time is hour 5.
        Assert.Equal((5, 2, Day.AddHours(5)), await ledger.GetStatsAsync());

        var apps = await ledger.GetAppSyncStatsAsync();
        var hrStats = apps.Single(a => a.Id == hr.Id);
        // HR pushed four entries spread over Employee and Company.
        Assert.Equal((4, 2, "Online"), (hrStats.TotalPushed, hrStats.TablesCount, hrStats.Status));
        Assert.Equal((1, "Never Connected"), (apps.Single(a => a.AppName == "Books").TotalPushed, apps.Single(a => a.AppName == "Books").Status));
    }

    [Fact]
    public async Task Entries_are_filtered_by_table_paged_newest_first_and_recent_activity_is_limited()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        await SeedAsync(host);
        var ledger = host.Get<ISyncLedgerService>();

        // Three Employee entries over pages of two: page one holds two, page two the last.
        var (page1, total) = await ledger.GetEntriesAsync("Employee", page: 1, pageSize: 2);
        var (page2, _) = await ledger.GetEntriesAsync("Employee", page: 2, pageSize: 2);
        Assert.Equal(3, total);
        // Newest first by SourceUpdatedAt, hours 3, 2 and 1.
        Assert.Equal(["E1 Update", "E2 Insert", "E1 Insert"], page1.Concat(page2).Select(e => $"{e.NaturalKey} {e.Operation}"));
        Assert.Equal(("HR", AppType.MassHR), (page1[0].SourceAppName, page1[0].SourceAppType));
        // With no table filter all five entries count.
        Assert.Equal(5, (await ledger.GetEntriesAsync()).TotalCount);
        Assert.Equal(3, (await ledger.GetRecentActivityAsync(3)).Count);
    }

    [Fact]
    public async Task A_rollback_archives_the_current_version_restores_the_old_data_and_marks_it_for_redistribution()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        var hr = await SeedAsync(host);
        var ledger = host.Get<ISyncLedgerService>();
        // The E1 update is the only entry with that operation. It becomes version 2 over a
        // hand-archived version 1 that holds the old data.
        var entry = await host.Db.SyncLedger.SingleAsync(l => l.Operation == "Update");
        host.Db.SyncLedgerHistory.Add(new SyncLedgerHistory
        {
            SyncLedgerId = entry.Id, CompanyId = entry.CompanyId, AppConnectionId = hr.Id, TableName = "Employee", NaturalKey = "E1",
            Operation = "Insert", RecordData = "{\"v\":1}", SourceUpdatedAt = Day, Version = 1
        });
        entry.Version = 2;
        await host.Db.SaveChangesAsync();

        var history = await ledger.GetVersionHistoryAsync(entry.Id);
        // The current row comes first with id 0, then the archived rows.
        Assert.Equal(["0:v2", $"{history[1].Id}:v1"], history.Select(h => $"{h.Id}:v{h.Version}"));

        Assert.True((await ledger.RollbackToVersionAsync(history[1].Id)).IsSuccess);
        // A fresh scope brings a fresh DbContext, so the row below comes from the database, not
        // from the instance this test already tracks.
        host.NewScope();
        var rolledBack = await host.Db.SyncLedger.SingleAsync(l => l.Id == entry.Id);
        // Rollback copies the version 1 operation and data, raises the version to 3 and clears
        // IsProcessed so the row goes out again.
        Assert.Equal(("Insert", "{\"v\":1}", 3, false), (rolledBack.Operation, rolledBack.RecordData, rolledBack.Version, rolledBack.IsProcessed));
        // The rollback archived version 2, so three versions now exist, newest first.
        Assert.Equal(["v3", "v2", "v1"], (await host.Get<ISyncLedgerService>().GetVersionHistoryAsync(entry.Id)).Select(h => $"v{h.Version}"));
        // An unknown history id yields a failed result rather than an exception.
        Assert.True((await host.Get<ISyncLedgerService>().RollbackToVersionAsync(999_999)).IsFailure);
    }
}
