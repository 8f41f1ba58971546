/*
 * Copies rows between two SQLite databases named by a sync profile and records what it did in the
 * application's own EF Core database. ExecuteSyncAsync validates the profile, saves a running
 * SyncJob, backs up both databases, asks DetermineTablesAsync for an FK-safe table order, then
 * runs a push pass, a pull pass or both, calling SyncTableAsync once per table. SyncTableAsync
 * reads source rows, incrementally when it can, rewrites parent-id columns through stored
 * IdMappings and hands rows to ProcessBatchAsync in batches of up to 1000. ProcessBatchAsync
 * matches each row on the target by natural key and inserts or updates it inside a target
 * transaction. It then saves the queued IdMapping and SyncConflict entities after the commit, so
 * later tables can map their foreign keys, while the SyncJob object carries the running counts
 * across all tables and both passes.
 */
using System.Text.Json;
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace MassSync.Infrastructure.Services;

public class SyncEngine : ISyncEngine
{
    /// <summary>
    /// Shared by every method. The profile, the job, id mappings and conflicts are all tracked
    /// here. ExecuteSyncAsync saves it at the start and end of a run, and ProcessBatchAsync saves
    /// it after each batch.
    /// </summary>
    private readonly MassSyncDbContext _context;
    private readonly IBackupService _backupService;
    private readonly ISchemaIntrospectionService _schemaService;
    private readonly ILogger<SyncEngine> _logger;

    // ==========================================
    // PHASED SYNC ORDER
    // ==========================================
    // Master tables → Company → Users → Payroll infrastructure → Employees → Sub-data → Transactions
    // Each phase completes before the next starts, preventing FK constraint failures.

    // Order matters: run tables with no FKs first, then tables that reference them.
    // Each phase MUST fully complete before the next begins.
    internal static readonly string[][] SyncPhases =
    [
        // Phase 1: Master/reference tables — no FK dependencies
        ["Company", "CpfRate", "SelfHelpGroupRate"],

        // Phase 2: Users & company links (depend on Company, CpfRate, SelfHelpGroupRate)
        ["User", "UserCompany"],

        // Phase 3: Company-scoped config (FK → Company, User for CreatedBy; Department self-ref → Employee later)
        ["Department", "CompanySetting", "PublicHoliday"],

        // Phase 4: Employees (FK → Company, Department, User)
        ["Employee"],

        // Phase 5: Employee sub-data (FK → Employee, Department)
        ["SalaryComponent", "SalaryRevision", "Document", "LeaveEntitlement"],

        // Phase 6: Transactions (FK → Employee, User for ReviewedBy/UploadedBy)
        ["LeaveRequest", "AttendanceRecord", "Claim", "ClaimItem", "Notification"],

        // Phase 7: Payroll (FK → Company, CpfRate, SelfHelpGroupRate, Employee, Claim)
        ["PayrollRun", "PayrollEntry", "PayrollEntryLine"],

        // Phase 8: Tax forms (FK → Employee, Company)
        ["TaxForm"]
    ];

    // Default natural key mappings per table (what makes a row "the same" across databases)
    internal static readonly Dictionary<string, string[]> NaturalKeys = new(StringComparer.OrdinalIgnoreCase)
    {
        // Master data — globally unique
        ["User"]             = ["Email"],
        ["Company"]          = ["Uen"],

        // Company-scoped join tables
        ["UserCompany"]      = ["UserId", "CompanyId"],
        ["Department"]       = ["CompanyId", "Name"],
        ["Employee"]         = ["CompanyId", "EmployeeCode"],
        ["CompanySetting"]   = ["CompanyId", "Key"],
        ["PublicHoliday"]    = ["CompanyId", "Date"],

        // Leave & attendance
        ["LeaveEntitlement"] = ["EmployeeId", "LeaveType", "Year"],
        ["AttendanceRecord"] = ["EmployeeId", "Date"],

        // Claims (ClaimNumber is unique per company, unlike auto-increment Id)
        ["Claim"]            = ["CompanyId", "ClaimNumber"],

        // Payroll
        ["PayrollRun"]       = ["CompanyId", "Year", "Month"],
        ["PayrollEntry"]     = ["PayrollRunId", "EmployeeId"],

        // Tax forms
        ["TaxForm"]          = ["EmployeeId", "FormType", "TaxYear"],

        // Notifications (deduplicate by CompanyId + CreatedAt + Title)
        ["Notification"]     = ["CompanyId", "CreatedAt", "Title"],
    };

    public SyncEngine(
        MassSyncDbContext context,
        IBackupService backupService,
        ISchemaIntrospectionService schemaService,
        ILogger<SyncEngine> logger)
    {
        _context = context;
        _backupService = backupService;
        _schemaService = schemaService;
        _logger = logger;
    }

    /// <summary>
    /// Returns a failed Result only when the profile, either app or either database file is
    /// missing. Once the job row exists, errors and cancellation end up in the job's Status and
    /// ErrorMessage, and the method still returns Success with the job's final counts.
    /// </summary>
    public async Task<Result<SyncJobDto>> ExecuteSyncAsync(
        int syncProfileId,
        IProgress<SyncProgressDto>? progress = null,
        CancellationToken ct = default)
    {
        // Load sync profile with both apps
        var profile = await _context.SyncProfiles
            .Include(p => p.SourceApp)
            .Include(p => p.TargetApp)
            .FirstOrDefaultAsync(p => p.Id == syncProfileId, ct);

        if (profile is null)
            return Result.Failure<SyncJobDto>("Sync profile not found.");

        if (profile.SourceApp is null || profile.TargetApp is null)
            return Result.Failure<SyncJobDto>("Source or target app not found.");

        // These checks run before any job row is written, so a bad path leaves no SyncJob behind.
        if (!File.Exists(profile.SourceApp.DatabasePath))
            return Result.Failure<SyncJobDto>($"Source database not found: {profile.SourceApp.DatabasePath}");

        if (!File.Exists(profile.TargetApp.DatabasePath))
            return Result.Failure<SyncJobDto>($"Target database not found: {profile.TargetApp.DatabasePath}");

        // Create sync job record
        var job = new SyncJob
        {
            CompanyId = profile.CompanyId,
            SyncProfileId = profile.Id,
            Status = SyncStatus.Running,
            StartedAt = DateTime.UtcNow
        };
        // Saved straight away so that job.Id is assigned. Progress reports and every SyncConflict
        // created during the run refer to it.
        _context.SyncJobs.Add(job);
        await _context.SaveChangesAsync(ct);

        // Timestamped lines collected here are serialized as a JSON array into DetailedLog once
        // the run ends, whatever its outcome.
        var logs = new List<string>();

        try
        {
            // Step 1: Backup both databases
            logs.Add($"[{DateTime.UtcNow:HH:mm:ss}] Backing up source: {profile.SourceApp.Name}");
            ReportProgress(progress, job.Id, SyncStatus.Running, "Backup", "Source DB", 0, 0, 0, 0, 0, "Backing up source...");
            // Backups finish before any connection is opened. If either backup throws, the general
            // catch marks the job Failed and no table is touched.
            await _backupService.CreateBackupAsync(profile.SourceAppId, ct);

            logs.Add($"[{DateTime.UtcNow:HH:mm:ss}] Backing up target: {profile.TargetApp.Name}");
            ReportProgress(progress, job.Id, SyncStatus.Running, "Backup", "Target DB", 0, 0, 0, 0, 0, "Backing up target...");
            await _backupService.CreateBackupAsync(profile.TargetAppId, ct);

            // Step 2: Get tables to sync and order them
            var tablesToSync = await DetermineTablesAsync(profile, ct);
            logs.Add($"[{DateTime.UtcNow:HH:mm:ss}] Tables to sync: {string.Join(", ", tablesToSync)}");

            // totalTables is the same for both passes, while tablesCompleted restarts at zero for
            // the pull pass, so progress is counted per pass.
            int totalTables = tablesToSync.Count;
            int tablesCompleted = 0;

            // Apps of different AppType limit the run to shared tables and filtered columns. The
            // same test is made again inside DetermineTablesAsync.
            bool isCrossApp = profile.SourceApp.AppType != profile.TargetApp.AppType;

            // Step 3: Execute sync based on direction
            // Open connections to source and target databases
            await using var sourceConn = new SqliteConnection(
                Quaverix.UpdateClient.DatabaseEncryption.BuildConnectionString(profile.SourceApp.DatabasePath, true));
            // The second argument to BuildConnectionString is true for the side being read and
            // false for the side being written. The pull pass reopens both files with the flags
            // swapped.
            await sourceConn.OpenAsync(ct);

            await using var targetConn = new SqliteConnection(
                Quaverix.UpdateClient.DatabaseEncryption.BuildConnectionString(profile.TargetApp.DatabasePath, false));
            await targetConn.OpenAsync(ct);

            // Push: Source → Target
            if (profile.Direction is SyncDirection.Push or SyncDirection.Bidirectional)
            {
                // Tables run strictly in the order DetermineTablesAsync produced. Each
                // SyncTableAsync call saves its mappings batch by batch, so a child table sees the
                // ids already mapped for its parents earlier in the same pass.
                foreach (var table in tablesToSync)
                {
                    // Cancellation is checked between tables; the token is also passed down to the
                    // reads and writes inside each table.
                    ct.ThrowIfCancellationRequested();
                    string phaseLabel = GetPhaseLabel(table);
                    ReportProgress(progress, job.Id, SyncStatus.Running, $"Push - {phaseLabel}", table,
                        tablesCompleted, totalTables, job.RecordsPushed, job.RecordsPulled, job.ConflictsDetected,
                        $"Pushing {table}...");

                    var (pushed, conflicts) = await SyncTableAsync(
                        sourceConn, targetConn,
                        table, profile.SourceAppId, profile.TargetAppId,
                        profile.ConflictStrategy, profile.SourceApp.LastSyncedAt,
                        isCrossApp, job, ct);

                    logs.Add($"[{DateTime.UtcNow:HH:mm:ss}] Push {table}: {pushed} pushed, {conflicts} conflicts");
                    job.RecordsPushed += pushed;
                    job.ConflictsDetected += conflicts;
                    tablesCompleted++;
                }
            }

            // Pull: Target → Source (for Bidirectional)
            if (profile.Direction != SyncDirection.Push)
            {
                // Close push connections, reopen for pull (need to swap source/target)
                await sourceConn.DisposeAsync();
                // Reached for any direction other than Push, so both Pull and Bidirectional run
                // this pass. The push-side connections are disposed before the swapped ones are
                // opened.
                await using var sourceWriteConn = new SqliteConnection(
                    Quaverix.UpdateClient.DatabaseEncryption.BuildConnectionString(profile.SourceApp.DatabasePath, false));
                await sourceWriteConn.OpenAsync(ct);

                await targetConn.DisposeAsync();
                await using var targetReadConn = new SqliteConnection(
                    Quaverix.UpdateClient.DatabaseEncryption.BuildConnectionString(profile.TargetApp.DatabasePath, true));
                await targetReadConn.OpenAsync(ct);

                tablesCompleted = 0;
                foreach (var table in tablesToSync)
                {
                    ct.ThrowIfCancellationRequested();
                    string phaseLabel = GetPhaseLabel(table);
                    ReportProgress(progress, job.Id, SyncStatus.Running, $"Pull - {phaseLabel}", table,
                        tablesCompleted, totalTables, job.RecordsPushed, job.RecordsPulled, job.ConflictsDetected,
                        $"Pulling {table}...");

                    // Roles are reversed here: rows read from the target app are written to the
                    // source app, and their mappings are stored with TargetAppId as SourceAppId,
                    // apart from the push mappings. The same source-app LastSyncedAt bounds this
                    // read.
                    var (pulled, conflicts) = await SyncTableAsync(
                        targetReadConn, sourceWriteConn,
                        table, profile.TargetAppId, profile.SourceAppId,
                        profile.ConflictStrategy, profile.SourceApp.LastSyncedAt,
                        isCrossApp, job, ct);

                    logs.Add($"[{DateTime.UtcNow:HH:mm:ss}] Pull {table}: {pulled} pulled, {conflicts} conflicts");
                    job.RecordsPulled += pulled;
                    job.ConflictsDetected += conflicts;
                    tablesCompleted++;
                }
            }

            // Step 4: Mark complete — check for unresolved conflicts
            job.Status = job.ConflictsDetected > job.ConflictsResolved
                ? SyncStatus.CompletedWithConflicts
                : SyncStatus.Completed;
            // The status set just above is CompletedWithConflicts whenever detected exceeds
            // resolved, for example 3 conflicts detected under the Manual strategy and 0 resolved;
            // otherwise it is Completed.
            job.CompletedAt = DateTime.UtcNow;

            // Update last synced timestamps
            profile.SourceApp.LastSyncedAt = DateTime.UtcNow;
            // Both apps get the completion stamp, which becomes the lower bound for the next run's
            // incremental read. It only reaches the database through the SaveChangesAsync after
            // the catch blocks.
            profile.TargetApp.LastSyncedAt = DateTime.UtcNow;

            logs.Add($"[{DateTime.UtcNow:HH:mm:ss}] Sync completed. Pushed: {job.RecordsPushed}, Pulled: {job.RecordsPulled}, Conflicts: {job.ConflictsDetected}");
        }
        catch (OperationCanceledException)
        {
            // Cancellation is recorded as Failed with a fixed message and is not rethrown.
            job.Status = SyncStatus.Failed;
            job.ErrorMessage = "Sync cancelled by user.";
            job.CompletedAt = DateTime.UtcNow;
            logs.Add($"[{DateTime.UtcNow:HH:mm:ss}] Sync cancelled.");
        }
        catch (Exception ex)
        {
            // Any other error ends the run here, including one that ProcessBatchAsync rethrows
            // after its rollback. Batches committed to the target before it stay in place.
            _logger.LogError(ex, "Sync failed for profile {ProfileId}", syncProfileId);
            job.Status = SyncStatus.Failed;
            job.ErrorMessage = ex.Message;
            job.CompletedAt = DateTime.UtcNow;
            logs.Add($"[{DateTime.UtcNow:HH:mm:ss}] ERROR: {ex.Message}");
        }

        job.DetailedLog = JsonSerializer.Serialize(logs);
        // CancellationToken.None lets the final job state be written even when the run was
        // cancelled through ct.
        await _context.SaveChangesAsync(CancellationToken.None);

        // Final progress report
        ReportProgress(progress, job.Id, job.Status, "Complete", "", 0, 0,
            job.RecordsPushed, job.RecordsPulled, job.ConflictsDetected,
            job.Status == SyncStatus.Failed ? job.ErrorMessage : "Sync complete.");

        // Built from the job's final fields whether the run succeeded or failed.
        var jobDto = new SyncJobDto(
            job.Id, job.SyncProfileId,
            profile.SourceApp?.Name ?? "Unknown", profile.TargetApp?.Name ?? "Unknown",
            profile.Direction, job.Status,
            job.StartedAt, job.CompletedAt,
            job.RecordsPushed, job.RecordsPulled, job.ConflictsDetected, job.ConflictsResolved,
            job.ErrorMessage
        );

        return Result.Success(jobDto);
    }

    // ==========================================
    // TABLE DISCOVERY
    // ==========================================

    /// <summary>
    /// Builds an ordered list of tables to sync. Tables are ordered by FK dependency
    /// within phases — all tables in one phase are synced before the next phase begins.
    /// </summary>
    private async Task<List<string>> DetermineTablesAsync(
        SyncProfile profile, CancellationToken ct)
    {
        // The null-forgiving operators hold because ExecuteSyncAsync rejects a profile with a
        // missing app before calling this.
        bool isCrossApp = profile.SourceApp!.AppType != profile.TargetApp!.AppType;

        // Get syncable tables from both databases
        var allTargetTables = new HashSet<string>(
            await _schemaService.GetSyncableTablesAsync(
                profile.SourceApp.DatabasePath, profile.TargetApp.DatabasePath, ct),
            StringComparer.OrdinalIgnoreCase);

        // Cross-app: only sync shared tables (auth/identity layer)
        if (isCrossApp)
        {
            // Cross-app runs keep only the names in CrossAppSharedTables: User, Company,
            // UserCompany, CompanySetting and Notification.
            allTargetTables.IntersectWith(CrossAppSharedTables);
        }

        // If profile specifies included tables, intersect with those too
        if (!string.IsNullOrWhiteSpace(profile.IncludedTables))
        {
            // IncludedTables holds a JSON array of table names. Malformed JSON throws here and the
            // caller marks the job Failed, while an empty array or JSON null leaves the set
            // unfiltered.
            var included = JsonSerializer.Deserialize<string[]>(profile.IncludedTables);
            if (included is { Length: > 0 })
                allTargetTables.IntersectWith(included);
        }

        // Build ordered list: each phase's tables in defined order, then any remaining tables alphabetically
        var orderedTables = new List<string>();

        // Remove both tests membership and takes the table out of the set. Phase tables therefore
        // appear once, spelled as in SyncPhases, and are not repeated in the alphabetical tail.
        // For example, {Employee, Widget, Company, Audit} becomes Company, Employee, Audit,
        // Widget.
        foreach (var phase in SyncPhases)
        {
            foreach (var table in phase)
            {
                if (allTargetTables.Remove(table))
                    orderedTables.Add(table);
            }
        }

        // Remaining tables (custom/business-specific) — alphabetical
        orderedTables.AddRange(allTargetTables.OrderBy(t => t));

        // Tables with no entry in NaturalKeys are still listed here, but SyncTableAsync skips
        // them.
        return orderedTables;
    }

    // ==========================================
    // TABLE SYNC
    // ==========================================

    private async Task<(int pushed, int conflicts)> SyncTableAsync(
        SqliteConnection sourceConn,
        SqliteConnection targetConn,
        string tableName,
        int sourceAppId,
        int targetAppId,
        ConflictResolution conflictStrategy,
        DateTime? lastSyncedAt,
        bool isCrossApp,
        SyncJob job,
        CancellationToken ct)
    {
        // pushed counts updates as well as inserts, and both counts are summed over all batches of
        // the table.
        int pushed = 0;
        int conflicts = 0;

        // A table absent from either side yields no columns, so it is skipped with zero counts.
        var sourceColumns = await GetColumnsAsync(sourceConn, tableName, ct);
        var targetColumns = await GetColumnsAsync(targetConn, tableName, ct);

        if (sourceColumns.Count == 0 || targetColumns.Count == 0)
            return (0, 0);

        // Only columns present in both schemas are read and written; their order follows the
        // source table.
        var syncColumns = sourceColumns.Intersect(targetColumns, StringComparer.OrdinalIgnoreCase).ToList();

        // Cross-app column filtering
        if (isCrossApp)
        {
            // Company keeps only CompanyCommonFields and User drops Role. Other shared tables keep
            // all their common columns.
            if (tableName.Equals("Company", StringComparison.OrdinalIgnoreCase))
            {
                syncColumns = syncColumns.Where(c => CompanyCommonFields.Contains(c)).ToList();
            }
            else if (tableName.Equals("User", StringComparison.OrdinalIgnoreCase))
            {
                syncColumns = syncColumns.Where(c => !UserSkipFields.Contains(c)).ToList();
            }
        }

        // Id is read separately as the first selected column and is never written, since each
        // database assigns its own Ids. CompanyCommonFields lists Id, but it is dropped here as
        // well.
        syncColumns.Remove("Id");

        if (syncColumns.Count == 0)
            return (0, 0);

        // Natural key for matching records across databases
        if (!NaturalKeys.TryGetValue(tableName, out var naturalKeyColumns))
        {
            // Tables without a natural key, such as CpfRate or SalaryComponent, are skipped
            // entirely, since their rows could not be matched across databases.
            _logger.LogWarning("No natural key defined for table {Table}, skipping", tableName);
            return (0, 0);
        }

        // Build source query — only fetch changed records since last sync
        bool hasUpdatedAt = sourceColumns.Contains("UpdatedAt");
        // Id comes first in the select list, so reader index i + 1 corresponds to syncColumns[i].
        var sourceQuery = $"SELECT Id, {string.Join(", ", syncColumns.Select(QuoteIdentifier))} FROM {QuoteIdentifier(tableName)}";
        // The read is incremental only when a previous sync exists and the source table has
        // UpdatedAt; otherwise every row is read. The soft-delete clause refers to DeletedAt, so
        // that column must exist wherever IsDeleted does.
        if (lastSyncedAt.HasValue && hasUpdatedAt)
        {
            sourceQuery += " WHERE UpdatedAt > @lastSync";
            // Also include soft-deleted records that have DeletedAt
            if (sourceColumns.Contains("IsDeleted"))
                sourceQuery += " OR (IsDeleted = 1 AND DeletedAt > @lastSync)";
        }

        await using var sourceCmd = sourceConn.CreateCommand();
        sourceCmd.CommandText = sourceQuery;
        // The timestamp is bound as text in this layout, and the F specifiers drop trailing zero
        // fraction digits.
        if (lastSyncedAt.HasValue && hasUpdatedAt)
            sourceCmd.Parameters.AddWithValue("@lastSync", lastSyncedAt.Value.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF"));

        // Parents' Ids differ between the databases: a column such as CompanyId takes the target's Id mapped for Company
        var parentIds = new Dictionary<(string Table, long SourceId), long>();
        // All mappings for this source/target pair are loaded once per table. They include those
        // saved by earlier tables in this run, which is why parents must be synced first.
        foreach (var mapping in await _context.IdMappings.AsNoTracking()
                     .Where(m => m.SourceAppId == sourceAppId && m.TargetAppId == targetAppId).ToListAsync(ct))
            parentIds[(mapping.TableName, mapping.SourceId)] = mapping.TargetId;

        // The reader stays open on the source connection while batches write through the separate
        // target connection.
        await using var reader = await sourceCmd.ExecuteReaderAsync(ct);

        // Process in batches of 1000
        var batch = new List<Dictionary<string, object?>>();
        while (await reader.ReadAsync(ct))
        {
            // __SourceId carries the source Id for the IdMapping as a boxed int. It is not in
            // syncColumns, so it is never written. The keys are case-insensitive so they match
            // target column names.
            var row = new Dictionary<string, object?>(StringComparer.OrdinalIgnoreCase)
            {
                ["__SourceId"] = reader.GetInt32(0) // First column is Id
            };

            for (int i = 0; i < syncColumns.Count; i++)
            {
                row[syncColumns[i]] = reader.IsDBNull(i + 1) ? null : reader.GetValue(i + 1);
                // A long value in a column ending in Id is looked up under the column name without
                // Id. For example, CompanyId 7 with a mapping (Company, 7) → 12 becomes 12.
                // Unmapped values, non-long values and columns such as CreatedBy stay as read.
                // Because this runs before matching, natural keys use target ids.
                if (row[syncColumns[i]] is long parentId && syncColumns[i].EndsWith("Id")
                    && parentIds.TryGetValue((syncColumns[i][..^2], parentId), out var targetParentId))
                    row[syncColumns[i]] = targetParentId;
            }

            batch.Add(row);

            // Each batch commits on its own, so a failure in a later batch leaves earlier batches
            // in the target.
            if (batch.Count >= 1000)
            {
                var (p, c) = await ProcessBatchAsync(
                    targetConn, tableName, syncColumns, naturalKeyColumns,
                    batch, sourceAppId, targetAppId, conflictStrategy, isCrossApp, job, ct);
                pushed += p;
                conflicts += c;
                batch.Clear();
            }
        }

        // Flushes the remainder; for example, 2,350 rows give batches of 1000, 1000 and 350.
        if (batch.Count > 0)
        {
            var (p, c) = await ProcessBatchAsync(
                targetConn, tableName, syncColumns, naturalKeyColumns,
                batch, sourceAppId, targetAppId, conflictStrategy, isCrossApp, job, ct);
            pushed += p;
            conflicts += c;
        }

        return (pushed, conflicts);
    }

    /// <summary>
    /// Writes one batch to the target in a single transaction, queues IdMapping and SyncConflict
    /// entities, and saves them after the commit. pushed counts inserts and every update actually
    /// written; conflicts counts rows whose target copy was newer.
    /// </summary>
    private async Task<(int pushed, int conflicts)> ProcessBatchAsync(
        SqliteConnection targetConn,
        string tableName,
        List<string> syncColumns,
        string[] naturalKeyColumns,
        List<Dictionary<string, object?>> batch,
        int sourceAppId,
        int targetAppId,
        ConflictResolution conflictStrategy,
        bool isCrossApp,
        SyncJob job,
        CancellationToken ct)
    {
        int pushed = 0;
        int conflicts = 0;

        // Wrap each batch in a transaction for data integrity
        await using var transaction = await targetConn.BeginTransactionAsync(ct);

        try
        {
            foreach (var row in batch)
            {
                // SyncTableAsync stored this as a boxed int, so the unboxing cast matches.
                var sourceId = (int)row["__SourceId"]!;
                // Built from the remapped row: for example, Employee with CompanyId 12 and
                // EmployeeCode E001 gives 12|E001. It is used to find the stored mapping and to
                // label conflicts.
                var naturalKey = BuildNaturalKey(row, naturalKeyColumns);

                // Check for existing record by natural key
                var targetRow = await FindByNaturalKeyAsync(targetConn, tableName, naturalKeyColumns, row, ct);

                // With no match, the row is inserted and the source Id is mapped to the new rowid.
                if (targetRow is null)
                {
                    // Insert new record
                    var newId = await InsertRecordAsync(targetConn, tableName, syncColumns, row, ct);

                    _context.IdMappings.Add(new IdMapping
                    {
                        SourceAppId = sourceAppId,
                        TargetAppId = targetAppId,
                        TableName = tableName,
                        SourceId = sourceId,
                        TargetId = newId,
                        NaturalKey = naturalKey
                    });
                    pushed++;
                }
                else
                {
                    // Record exists — check for conflict
                    var targetId = (int)(long)targetRow["Id"];
                    // A conflict needs UpdatedAt on both rows, both parsable, and the target
                    // strictly newer. An equal or older target, or any missing value, falls
                    // through to a plain overwrite.
                    bool hasConflict = false;

                    if (row.ContainsKey("UpdatedAt") && targetRow.ContainsKey("UpdatedAt")
                        && row["UpdatedAt"] != null && targetRow["UpdatedAt"] != null)
                    {
                        var sourceUpdated = ParseDateTime(row["UpdatedAt"]);
                        var targetUpdated = ParseDateTime(targetRow["UpdatedAt"]);

                        if (sourceUpdated.HasValue && targetUpdated.HasValue && targetUpdated > sourceUpdated)
                        {
                            hasConflict = true;
                        }
                    }

                    if (hasConflict)
                    {
                        conflicts++;

                        var conflict = new SyncConflict
                        {
                            CompanyId = job.CompanyId,
                            SyncJobId = job.Id,
                            TableName = tableName,
                            RecordNaturalKey = naturalKey,
                            SourceValue = JsonSerializer.Serialize(row.Where(kv => kv.Key != "__SourceId").ToDictionary()),
                            TargetValue = JsonSerializer.Serialize(targetRow),
                            SourceUpdatedAt = ParseDateTime(row.GetValueOrDefault("UpdatedAt")),
                            TargetUpdatedAt = ParseDateTime(targetRow.GetValueOrDefault("UpdatedAt")),
                        };

                        // Auto-resolve based on strategy (Manual = manual review, skip auto-apply)
                        if (conflictStrategy != ConflictResolution.Manual)
                        {
                            // A conflict is only raised when the target is newer, so
                            // LatestTimestamp evaluates to false here and keeps the target;
                            // strategies not listed also keep it. TargetWins writes nothing.
                            bool shouldWriteSource = conflictStrategy switch
                            {
                                ConflictResolution.SourceWins => true,
                                ConflictResolution.TargetWins => false,
                                ConflictResolution.LatestTimestamp =>
                                    conflict.SourceUpdatedAt >= conflict.TargetUpdatedAt,
                                _ => false
                            };

                            if (shouldWriteSource)
                            {
                                await UpdateRecordAsync(targetConn, tableName, syncColumns, row, targetId, ct);
                                pushed++;
                            }

                            // Marked as resolved even when the target is kept, so such conflicts
                            // do not make the job CompletedWithConflicts.
                            conflict.Resolution = conflictStrategy;
                            conflict.ResolvedAt = DateTime.UtcNow;
                            job.ConflictsResolved++;
                        }
                        // When Manual, conflict is saved to DB with Resolution = null for manual review

                        _context.SyncConflicts.Add(conflict);
                    }
                    else
                    {
                        // No conflict — update target with source data
                        await UpdateRecordAsync(targetConn, tableName, syncColumns, row, targetId, ct);
                        pushed++;
                    }

                    // Ensure ID mapping exists
                    var existingMapping = await _context.IdMappings.FirstOrDefaultAsync(m =>
                        m.SourceAppId == sourceAppId && m.TargetAppId == targetAppId &&
                        m.TableName == tableName && m.NaturalKey == naturalKey, ct);

                    // The mapping is looked up by natural key rather than source Id. A target row
                    // matched again therefore has its saved mapping refreshed with the current
                    // pair of Ids.
                    if (existingMapping is null)
                    {
                        _context.IdMappings.Add(new IdMapping
                        {
                            SourceAppId = sourceAppId,
                            TargetAppId = targetAppId,
                            TableName = tableName,
                            SourceId = sourceId,
                            TargetId = targetId,
                            NaturalKey = naturalKey
                        });
                    }
                    else
                    {
                        existingMapping.SourceId = sourceId;
                        existingMapping.TargetId = targetId;
                    }
                }
            }

            // The target commit comes first; only then does the context save write the queued
            // mappings and conflicts to the application database.
            await transaction.CommitAsync(ct);
            await _context.SaveChangesAsync(ct);
        }
        catch
        {
            // Any failure before the commit undoes this batch's target writes and is rethrown to
            // ExecuteSyncAsync.
            await transaction.RollbackAsync(ct);
            throw;
        }

        return (pushed, conflicts);
    }

    // ==========================================
    // DATABASE HELPERS
    // ==========================================

    private static async Task<Dictionary<string, object?>?> FindByNaturalKeyAsync(
        SqliteConnection conn, string tableName, string[] keyColumns,
        Dictionary<string, object?> sourceRow, CancellationToken ct)
    {
        // Matches on every natural-key column. It returns null without querying when the row lacks
        // one of them, so such a row is inserted as new.
        var conditions = new List<string>();
        await using var cmd = conn.CreateCommand();

        for (int i = 0; i < keyColumns.Length; i++)
        {
            var col = keyColumns[i];
            if (!sourceRow.ContainsKey(col)) return null;

            conditions.Add($"{QuoteIdentifier(col)} = @p{i}");
            // A null key value binds DBNull, and column = NULL is never true in SQL, so a row with
            // a null key part never matches an existing one.
            cmd.Parameters.AddWithValue($"@p{i}", sourceRow[col] ?? DBNull.Value);
        }

        // LIMIT 1 takes the first match if the key is not unique on the target. SELECT * returns
        // the full target row, including the Id and UpdatedAt the caller uses.
        cmd.CommandText = $"SELECT * FROM {QuoteIdentifier(tableName)} WHERE {string.Join(" AND ", conditions)} LIMIT 1";

        await using var reader = await cmd.ExecuteReaderAsync(ct);
        if (!await reader.ReadAsync(ct)) return null;

        var result = new Dictionary<string, object?>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            result[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
        }
        return result;
    }

    /// <summary>
    /// Inserts only syncColumns, leaving Id to the target, and reads the new rowid in the same
    /// command. Columns missing from the row are written as NULL.
    /// </summary>
    private static async Task<int> InsertRecordAsync(
        SqliteConnection conn, string tableName, List<string> columns,
        Dictionary<string, object?> row, CancellationToken ct)
    {
        await using var cmd = conn.CreateCommand();

        var paramNames = new List<string>();
        for (int i = 0; i < columns.Count; i++)
        {
            paramNames.Add($"@p{i}");
            cmd.Parameters.AddWithValue($"@p{i}", row.GetValueOrDefault(columns[i]) ?? DBNull.Value);
        }

        cmd.CommandText = $"INSERT INTO {QuoteIdentifier(tableName)} ({string.Join(", ", columns.Select(QuoteIdentifier))}) VALUES ({string.Join(", ", paramNames)}); SELECT last_insert_rowid();";

        var result = await cmd.ExecuteScalarAsync(ct);
        return (int)(long)result!;
    }

    /// <summary>
    /// Overwrites every sync column of the target row with the source values, natural-key columns
    /// included, selecting the row by the target's own Id.
    /// </summary>
    private static async Task UpdateRecordAsync(
        SqliteConnection conn, string tableName, List<string> columns,
        Dictionary<string, object?> row, int targetId, CancellationToken ct)
    {
        await using var cmd = conn.CreateCommand();

        var setClauses = new List<string>();
        for (int i = 0; i < columns.Count; i++)
        {
            setClauses.Add($"{QuoteIdentifier(columns[i])} = @p{i}");
            cmd.Parameters.AddWithValue($"@p{i}", row.GetValueOrDefault(columns[i]) ?? DBNull.Value);
        }

        cmd.Parameters.AddWithValue("@targetId", targetId);
        cmd.CommandText = $"UPDATE {QuoteIdentifier(tableName)} SET {string.Join(", ", setClauses)} WHERE Id = @targetId";

        await cmd.ExecuteNonQueryAsync(ct);
    }

    private static async Task<List<string>> GetColumnsAsync(SqliteConnection conn, string tableName, CancellationToken ct)
    {
        var columns = new List<string>();

        await using var cmd = conn.CreateCommand();
        cmd.CommandText = $"PRAGMA table_info('{tableName.Replace("'", "''")}');";

        await using var reader = await cmd.ExecuteReaderAsync(ct);
        while (await reader.ReadAsync(ct))
        {
            columns.Add(reader.GetString(1));
        }

        return columns;
    }

    /// <summary>
    /// Doubles any embedded double quote, so a"b becomes "a""b".
    /// </summary>
    private static string QuoteIdentifier(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    /// <summary>
    /// Joins key values with a pipe and uses an empty string for null or missing values, so null
    /// and empty text produce the same key.
    /// </summary>
    private static string BuildNaturalKey(Dictionary<string, object?> row, string[] keyColumns)
    {
        var parts = keyColumns.Select(col => row.GetValueOrDefault(col)?.ToString() ?? "").ToArray();
        return string.Join("|", parts);
    }

    /// <summary>
    /// Accepts a DateTime, or a string that DateTime.TryParse can read in the current culture.
    /// Other values, such as integers, give null and so never produce a conflict.
    /// </summary>
    private static DateTime? ParseDateTime(object? value)
    {
        return value switch
        {
            DateTime dt => dt,
            string s when DateTime.TryParse(s, out var parsed) => parsed,
            _ => null
        };
    }

    /// <summary>Returns the phase label for a given table, e.g. "Phase 2".</summary>
    private static string GetPhaseLabel(string tableName)
    {
        // Returns the first phase that contains the table, numbered from 1; tables outside
        // SyncPhases are labelled Custom.
        for (int i = 0; i < SyncPhases.Length; i++)
        {
            if (SyncPhases[i].Contains(tableName, StringComparer.OrdinalIgnoreCase))
                return $"Phase {i + 1}";
        }
        return "Custom";
    }

    /// <summary>
    /// Does nothing when no progress sink was supplied.
    /// </summary>
    private static void ReportProgress(
        IProgress<SyncProgressDto>? progress,
        int jobId, SyncStatus status,
        string phase, string table,
        int tablesCompleted, int totalTables,
        int pushed, int pulled, int conflicts,
        string message)
    {
        progress?.Report(new SyncProgressDto(
            jobId, status, phase, table,
            tablesCompleted, totalTables,
            pushed, pulled, conflicts, message));
    }

    // Cross-app sync: only these tables are compatible across different app schemas
    internal static readonly HashSet<string> CrossAppSharedTables = new(StringComparer.OrdinalIgnoreCase)
    {
        "User", "Company", "UserCompany", "CompanySetting", "Notification"
    };

    // Cross-app Company: only sync common identity/contact fields
    private static readonly HashSet<string> CompanyCommonFields = new(StringComparer.OrdinalIgnoreCase)
    {
        "Id", "Name", "Uen", "Address", "ContactEmail", "ContactPhone",
        "IsActive", "CreatedAt", "UpdatedAt", "CreatedBy"
    };

    // Cross-app User: skip fields that don't exist in source app (RBAC is app-specific)
    private static readonly HashSet<string> UserSkipFields = new(StringComparer.OrdinalIgnoreCase)
    {
        "Role"
    };
}
