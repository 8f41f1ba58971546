/*
 * Drives the sync engine end to end between two SQLite companion databases registered as apps
 * under one profile. SetUpAsync seeds a source and a target whose users overlap by email, so each
 * run meets new rows, a stale target row, target-only rows and target rows newer than the source.
 * The tests then compare both files, the stored jobs, conflicts and id mappings, and the progress
 * reports across the push, pull, bidirectional and cross-type cases. They also cover cancellation,
 * incremental runs, manual conflict resolution and the CRUD of profiles.
 */
using MassSync.Application.Common.Interfaces;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Enums;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Tests.Infrastructure;

[Collection("Infrastructure")]
public class SyncTests
{
    // Source: Acme, users a (new), b (newer than the target's), c and d (older than the target's), one employee
    private const string SourceRows = """
        INSERT INTO Company VALUES (1, 'Acme', 'U1', 1, '2024-01-01 00:00:00');
        INSERT INTO "User" VALUES (1, 'a@x', 'Ann', 'Admin', '2024-03-01 00:00:00'), (2, 'b@x', 'Bob new', 'Staff', '2024-03-01 00:00:00'),
            (3, 'c@x', 'Cat source', 'Staff', '2024-01-01 00:00:00'), (4, 'd@x', 'Dan source', 'Staff', '2024-01-01 00:00:00');
        INSERT INTO Employee VALUES (1, 1, 'E1', 'Eve', '2024-03-01 00:00:00');
        """;

    // Target: an older Acme, z (target only, the first row), c and d newer than the source's, an older b
    private const string TargetRows = """
        INSERT INTO Company VALUES (5, 'Acme Old', 'U1', 1, '2023-01-01 00:00:00');
        INSERT INTO "User" VALUES (7, 'z@x', 'Zed', 'Staff', '2024-01-01 00:00:00'), (8, 'c@x', 'Cat target', 'Staff', '2024-06-01 00:00:00'),
            (9, 'b@x', 'Bob old', 'Staff', '2023-01-01 00:00:00'), (10, 'd@x', 'Dan target', 'Staff', '2024-06-01 00:00:00');
        """;

    private const string Users = "SELECT Email, FullName FROM \"User\" ORDER BY Email";

    /// <summary>
    /// Bundles the signed-in host with the profile id and both database paths, and disposing it
    /// disposes the host.
    /// </summary>
    private sealed record Setup(InfrastructureHost Host, int ProfileId, string Source, string Target) : IDisposable
    {
        /// <summary>
        /// Unwraps the result's value with a continuation, so a faulted run surfaces as an
        /// AggregateException from Result and a failed result gives a null job.
        /// </summary>
        public Task<SyncJobDto> RunAsync(IProgress<SyncProgressDto>? progress = null)
            => Host.Get<ISyncEngine>().ExecuteSyncAsync(ProfileId, progress).ContinueWith(t => t.Result.Value!);
        public void Dispose() => Host.Dispose();
    }

    private static async Task<Setup> SetUpAsync(SyncDirection direction, ConflictResolution strategy,
        string targetType = "MassHR", string targetSchema = Companion.HrSchema)
    {
        var host = await InfrastructureHost.SignedInAsync();
        var discovery = host.Get<IDatabaseDiscoveryService>();
        var companyId = host.Get<ICurrentUserService>().CompanyId!.Value;
        var source = host.CompanionDb("source.db", Companion.HrSchema + SourceRows);
        // Only a target of the HR type receives TargetRows. Any other type starts with its schema
        // and no rows.
        var target = host.CompanionDb("target.db", targetSchema + (targetType == "MassHR" ? TargetRows : ""));
        var s = (await discovery.RegisterAppManualAsync(companyId, "HR Main", "MassHR", source)).Value!;
        var t = (await discovery.RegisterAppManualAsync(companyId, "Target", targetType, target)).Value!;
        var profile = await host.Get<ISyncProfileService>().CreateProfileAsync(s.Id, t.Id, direction, strategy, true, true, null);
        return new Setup(host, profile.Value!.Id, source, target);
    }

    [Fact]
    public async Task Profiles_are_created_for_two_different_apps_updated_and_deleted()
    {
        using var setup = await SetUpAsync(SyncDirection.Push, ConflictResolution.Manual, "CriticalAccounting", Companion.AccountingSchema);
        var profiles = setup.Host.Get<ISyncProfileService>();
        var profile = (await profiles.GetProfileAsync(setup.ProfileId))!;
        // The source and target types differ in this setup, so the profile reports itself as
        // cross-type.
        Assert.Equal(("HR Main", "Target", true, true), (profile.SourceAppName, profile.TargetAppName, profile.IsCrossAppType, profile.IsActive));

        var appId = (await setup.Host.Get<IDatabaseDiscoveryService>().GetRegisteredAppsAsync())[0].Id;
        // Creating a profile fails both when source and target are the same app and when the
        // target id matches no registered app.
        Assert.True((await profiles.CreateProfileAsync(appId, appId, SyncDirection.Push, ConflictResolution.Manual, true, true, null)).IsFailure);
        Assert.True((await profiles.CreateProfileAsync(appId, 999_999, SyncDirection.Push, ConflictResolution.Manual, true, true, null)).IsFailure);

        Assert.True((await profiles.UpdateProfileAsync(setup.ProfileId, false, ConflictResolution.SourceWins)).IsSuccess);
        profile = Assert.Single(await profiles.GetProfilesAsync());
        Assert.Equal((false, ConflictResolution.SourceWins), (profile.IsActive, profile.ConflictStrategy));

        Assert.True((await profiles.DeleteProfileAsync(setup.ProfileId)).IsSuccess);
        Assert.Empty(await profiles.GetProfilesAsync());
        // After deletion the profile disappears from the normal listing, but with the query
        // filters bypassed its row is still present and flagged deleted.
        Assert.True((await setup.Host.Db.SyncProfiles.IgnoreQueryFilters().SingleAsync()).IsDeleted);
    }

    /// <summary>
    /// Records every progress report in order, so the test can check the phases and read the final
    /// one.
    /// </summary>
    private sealed class Collect : IProgress<SyncProgressDto>
    {
        public List<SyncProgressDto> Reports { get; } = [];
        public void Report(SyncProgressDto value) => Reports.Add(value);
    }

    [Fact]
    public async Task A_push_backs_up_both_apps_inserts_and_updates_by_natural_key_and_maps_ids()
    {
        using var setup = await SetUpAsync(SyncDirection.Push, ConflictResolution.LatestTimestamp);
        var progress = new Collect();

        var job = await setup.RunAsync(progress);

        // Four records are pushed: the company update, the insert of user a, the update of user b
        // and the employee insert. Users c and d are the two conflicts, and under LatestTimestamp
        // they are resolved by keeping the newer target rows.
        Assert.Equal((SyncStatus.Completed, 4, 0, 2, 2), (job.Status, job.RecordsPushed, job.RecordsPulled, job.ConflictsDetected, job.ConflictsResolved));
        Assert.Equal(["Acme|U1"], Companion.Rows(setup.Target, "SELECT Name, Uen FROM Company"));
        Assert.Equal(["a@x|Ann", "b@x|Bob new", "c@x|Cat target", "d@x|Dan target", "z@x|Zed"], Companion.Rows(setup.Target, Users));
        // The employee's CompanyId changes from source 1 to target 5, so foreign keys are
        // rewritten through the company mapping.
        Assert.Equal(["5|E1|Eve"], Companion.Rows(setup.Target, "SELECT CompanyId, EmployeeCode, Name FROM Employee"));
        Assert.Equal(["a@x|Ann", "b@x|Bob new", "c@x|Cat source", "d@x|Dan source"], Companion.Rows(setup.Source, Users));

        var mappings = await setup.Host.Db.IdMappings.OrderBy(m => m.TableName).ThenBy(m => m.SourceId).ToListAsync();
        // The matched rows map to the target ids found by natural key: b to 9, c to 8 and d to 10.
        // The new user a gets 11, the next id after the target's 10.
        Assert.Equal(["Company:1>5", "Employee:1>1", "User:1>11", "User:2>9", "User:3>8", "User:4>10"],
            mappings.Select(m => $"{m.TableName}:{m.SourceId}>{m.TargetId}"));
        Assert.Equal(2, (await setup.Host.Get<IBackupService>().GetBackupsAsync()).Count);
        Assert.Contains(progress.Reports, p => p.CurrentPhase == "Backup");
        // The three tables are Company, User and Employee.
        Assert.Contains(progress.Reports, p => p.CurrentPhase == "Push - Phase 2" && p.CurrentTable == "User" && p.TotalTables == 3);
        Assert.Equal(SyncStatus.Completed, progress.Reports[^1].Status);
    }

    /// <summary>
    /// Cancels its token source on the first report whose phase starts with "Push", which stops the
    /// run after the backup phase.
    /// </summary>
    private sealed class CancelOnPush(CancellationTokenSource cts) : IProgress<SyncProgressDto>
    {
        public void Report(SyncProgressDto value)
        {
            if (value.CurrentPhase.StartsWith("Push"))
                cts.Cancel();
        }
    }

    [Fact]
    public async Task A_cancelled_run_is_stored_as_failed()
    {
        using var setup = await SetUpAsync(SyncDirection.Push, ConflictResolution.LatestTimestamp);
        using var cts = new CancellationTokenSource();

        var job = (await setup.Host.Get<ISyncEngine>().ExecuteSyncAsync(setup.ProfileId, new CancelOnPush(cts), cts.Token)).Value!;

        Assert.Equal((SyncStatus.Failed, "Sync cancelled by user."), (job.Status, job.ErrorMessage));
        // The stored job is read without tracking, so the assertion sees what was saved rather
        // than an entity held in memory.
        Assert.Equal(SyncStatus.Failed, (await setup.Host.Db.SyncJobs.AsNoTracking().SingleAsync()).Status);
    }

    /// <summary>
    /// Only user c is asserted, and its target row is newer. SourceWins overwrites it, TargetWins
    /// and LatestTimestamp keep it, and Manual keeps it but leaves the conflict unresolved with a
    /// null resolution.
    /// </summary>
    [Theory]
    [InlineData(ConflictResolution.SourceWins, "Cat source", SyncStatus.Completed)]
    [InlineData(ConflictResolution.TargetWins, "Cat target", SyncStatus.Completed)]
    [InlineData(ConflictResolution.LatestTimestamp, "Cat target", SyncStatus.Completed)]
    [InlineData(ConflictResolution.Manual, "Cat target", SyncStatus.CompletedWithConflicts)]
    public async Task A_newer_target_row_is_a_conflict_resolved_by_the_profiles_strategy(ConflictResolution strategy, string name, SyncStatus status)
    {
        using var setup = await SetUpAsync(SyncDirection.Push, strategy);

        var job = await setup.RunAsync();

        Assert.Equal(status, job.Status);
        Assert.Contains($"c@x|{name}", Companion.Rows(setup.Target, Users));
        var conflict = await setup.Host.Db.SyncConflicts.SingleAsync(c => c.RecordNaturalKey == "c@x");
        Assert.Equal(("User", strategy == ConflictResolution.Manual ? null : strategy), (conflict.TableName, conflict.Resolution));
        // Both sides' values are stored on the conflict, so a later manual choice can be made from
        // them.
        Assert.Contains("Cat source", conflict.SourceValue);
        Assert.Contains("Cat target", conflict.TargetValue);
    }

    [Fact]
    public async Task A_bidirectional_run_pulls_the_target_rows_back_to_the_source()
    {
        using var setup = await SetUpAsync(SyncDirection.Bidirectional, ConflictResolution.LatestTimestamp);

        var job = await setup.RunAsync();

        Assert.Equal((SyncStatus.Completed, 4), (job.Status, job.RecordsPushed));
        Assert.True(job.RecordsPulled > 0);
        // Push first brings a and b to the target, then the pull returns z and the newer c and d
        // to the source. After that both databases hold the same five users.
        string[] both = ["a@x|Ann", "b@x|Bob new", "c@x|Cat target", "d@x|Dan target", "z@x|Zed"];
        Assert.Equal(both, Companion.Rows(setup.Source, Users));
        Assert.Equal(both, Companion.Rows(setup.Target, Users));
    }

    [Fact]
    public async Task A_pull_run_brings_target_rows_to_the_source_only()
    {
        using var setup = await SetUpAsync(SyncDirection.Pull, ConflictResolution.LatestTimestamp);

        var job = await setup.RunAsync();

        // A pull never writes to the target, so user a, which exists only in the source, stays
        // absent there.
        Assert.Equal(0, job.RecordsPushed);
        Assert.True(job.RecordsPulled > 0);
        Assert.Contains("z@x|Zed", Companion.Rows(setup.Source, Users));
        Assert.DoesNotContain("a@x|Ann", Companion.Rows(setup.Target, Users));
    }

    [Fact]
    public async Task A_cross_app_run_syncs_only_the_shared_tables()
    {
        using var setup = await SetUpAsync(SyncDirection.Push, ConflictResolution.LatestTimestamp, "CriticalAccounting", Companion.AccountingSchema);

        var job = await setup.RunAsync();

        // The expected five rows are one company and four users. The target's Employee table stays
        // empty because that table is not synced across these app types.
        Assert.Equal((SyncStatus.Completed, 5), (job.Status, job.RecordsPushed));
        Assert.Equal(["Acme|U1"], Companion.Rows(setup.Target, "SELECT Name, Uen FROM Company"));
        Assert.Equal(4, Companion.Rows(setup.Target, Users).Count);
        Assert.Empty(Companion.Rows(setup.Target, "SELECT * FROM Employee"));
    }

    [Fact]
    public async Task A_second_run_pushes_only_the_rows_changed_since_the_last_sync_that_day()
    {
        using var setup = await SetUpAsync(SyncDirection.Push, ConflictResolution.LatestTimestamp);
        await setup.RunAsync();

        // The new UpdatedAt is set two seconds ahead in the seeded format, so it falls after the
        // first run even at whole-second precision.
        Companion.Execute(setup.Source, $"UPDATE \"User\" SET FullName = 'Bob today', UpdatedAt = '{DateTime.UtcNow.AddSeconds(2):yyyy-MM-dd HH:mm:ss}' WHERE Email = 'b@x'");
        var job = await setup.RunAsync();

        // Only user b changed, so only it is pushed. Users c and d are not compared again and
        // raise no new conflicts.
        Assert.Equal((1, 0), (job.RecordsPushed, job.ConflictsDetected));
        Assert.Contains("b@x|Bob today", Companion.Rows(setup.Target, Users));
    }

    [Fact]
    public async Task Manual_conflicts_are_resolved_singly_and_in_bulk_writing_the_source_values_to_their_own_rows()
    {
        using var setup = await SetUpAsync(SyncDirection.Push, ConflictResolution.Manual);
        var job = await setup.RunAsync();
        var resolver = setup.Host.Get<IConflictResolver>();
        var conflicts = await resolver.GetUnresolvedConflictsAsync();
        var (c, d) = (conflicts.Single(x => x.RecordNaturalKey == "c@x"), conflicts.Single(x => x.RecordNaturalKey == "d@x"));

        Assert.True((await resolver.ResolveConflictAsync(c.Id, ConflictResolution.SourceWins)).IsSuccess);
        Assert.Equal("Conflict already resolved.", (await resolver.ResolveConflictAsync(c.Id, ConflictResolution.TargetWins)).Error);
        // The bulk call succeeds even though c is already resolved, while a bulk call over only
        // already-resolved ids fails.
        Assert.True((await resolver.BulkResolveAsync([c.Id, d.Id], ConflictResolution.SourceWins)).IsSuccess);

        Assert.Equal(["a@x|Ann", "b@x|Bob new", "c@x|Cat source", "d@x|Dan source", "z@x|Zed"], Companion.Rows(setup.Target, Users));
        Assert.Empty(await resolver.GetUnresolvedConflictsAsync());
        Assert.True((await resolver.BulkResolveAsync([c.Id], ConflictResolution.SourceWins)).IsFailure);

        var jobs = setup.Host.Get<ISyncJobService>();
        var listed = Assert.Single(await jobs.GetJobsAsync());
        // The job list is joined with both app names and counts the two manual resolutions.
        Assert.Equal((job.Id, "HR Main", "Target", SyncDirection.Push, 2), (listed.Id, listed.SourceAppName, listed.TargetAppName, listed.Direction, listed.ConflictsResolved));
        Assert.Equal(SyncStatus.CompletedWithConflicts, (await jobs.GetJobAsync(job.Id))!.Status);
        Assert.All(await jobs.GetConflictsAsync(job.Id), x => Assert.Equal(ConflictResolution.SourceWins, x.Resolution));
        // Jobs are filtered by profile id, so an id with no profile lists nothing.
        Assert.Empty(await jobs.GetJobsAsync(setup.ProfileId + 1));
    }
}
