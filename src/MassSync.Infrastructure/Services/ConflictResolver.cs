/*
 * Lists unresolved sync conflicts and records how each one is resolved. When the resolution is
 * SourceWins, the conflict's stored source JSON is written into the target app's SQLite database
 * with an UPDATE that matches the row on the columns from SyncEngine.NaturalKeys. The
 * single-conflict path returns a failure when the target database is missing. The bulk path
 * instead skips the write for such conflicts, collects per-conflict errors and saves once at the
 * end.
 */
using System.IO;
using Quaverix.UpdateClient;
using Microsoft.Data.Sqlite;
using System.Text.Json;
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

public class ConflictResolver : IConflictResolver
{
    private readonly MassSyncDbContext _context;
    private readonly ICurrentUserService _currentUser;
    private readonly ILogger<ConflictResolver> _logger;

    public ConflictResolver(MassSyncDbContext context, ICurrentUserService currentUser,
        ILogger<ConflictResolver> logger)
    {
        _context = context;
        _currentUser = currentUser;
        _logger = logger;
    }

    public async Task<IReadOnlyList<SyncConflictDto>> GetUnresolvedConflictsAsync(CancellationToken ct = default)
    {
        // The query is materialised with ToListAsync before ToDto runs, so the mapping happens in
        // memory; results come back newest first.
        return (await _context.SyncConflicts
            .Include(c => c.SyncJob).ThenInclude(j => j.SyncProfile).ThenInclude(p => p.TargetApp)
            .Where(c => c.Resolution == null)
            .OrderByDescending(c => c.CreatedAt)
            .ToListAsync(ct))
            .Select(ToDto)
            .ToList();
    }

    public async Task<Result> ResolveConflictAsync(int conflictId, ConflictResolution resolution, CancellationToken ct = default)
    {
        var conflict = await _context.SyncConflicts
            .Include(c => c.SyncJob).ThenInclude(j => j.SyncProfile).ThenInclude(p => p.TargetApp)
            .FirstOrDefaultAsync(c => c.Id == conflictId, ct);

        if (conflict is null)
            return Result.Failure("Conflict not found.");

        if (conflict.Resolution is not null)
            return Result.Failure("Conflict already resolved.");

        // This check runs before the resolution is looked at, so even a non-SourceWins resolution
        // fails when the target file is missing.
        var targetDbPath = conflict.SyncJob?.SyncProfile?.TargetApp?.DatabasePath;
        if (targetDbPath is null || !File.Exists(targetDbPath))
            return Result.Failure("Target database not accessible.");

        // Apply resolution: if SourceWins, write source data to target
        if (resolution == ConflictResolution.SourceWins && conflict.SourceValue is not null)
        {
            // SourceValue is expected to be a JSON object; invalid JSON throws out of this method,
            // and the literal null deserialises to null, so nothing is written but the conflict is
            // still marked resolved.
            var sourceData = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(conflict.SourceValue);
            if (sourceData is not null)
            {
                await ApplyToTargetAsync(targetDbPath, conflict.TableName, conflict.RecordNaturalKey, sourceData, ct);
            }
        }

        conflict.Resolution = resolution;
        conflict.ResolvedAt = DateTime.UtcNow;
        conflict.ResolvedBy = _currentUser.UserId;

        if (conflict.SyncJob is not null)
            conflict.SyncJob.ConflictsResolved++;

        // One save commits the resolution fields and the job's counter together; any target write
        // above has already been committed through its own SQLite connection.
        await _context.SaveChangesAsync(ct);

        _logger.LogInformation("Resolved conflict {Id} with {Resolution}", conflictId, resolution);
        return Result.Success();
    }

    public async Task<Result> BulkResolveAsync(IEnumerable<int> conflictIds,
        ConflictResolution resolution, CancellationToken ct = default)
    {
        // The IDs are copied to a list so the Contains filter can be translated into the query;
        // unknown and already-resolved IDs simply drop out.
        var ids = conflictIds.ToList();
        var conflicts = await _context.SyncConflicts
            .Include(c => c.SyncJob).ThenInclude(j => j.SyncProfile).ThenInclude(p => p.TargetApp)
            .Where(c => ids.Contains(c.Id) && c.Resolution == null)
            .ToListAsync(ct);

        if (conflicts.Count == 0)
            return Result.Failure("No unresolved conflicts found for the given IDs.");

        var errors = new List<string>();
        foreach (var conflict in conflicts)
        {
            try
            {
                var targetDbPath = conflict.SyncJob?.SyncProfile?.TargetApp?.DatabasePath;

                // Unlike ResolveConflictAsync, a missing or absent target path only skips the
                // write here, and the conflict is still marked resolved.
                if (resolution == ConflictResolution.SourceWins
                    && conflict.SourceValue is not null
                    && targetDbPath is not null
                    && File.Exists(targetDbPath))
                {
                    var sourceData = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(conflict.SourceValue);
                    if (sourceData is not null)
                    {
                        await ApplyToTargetAsync(targetDbPath, conflict.TableName, conflict.RecordNaturalKey, sourceData, ct);
                    }
                }

                conflict.Resolution = resolution;
                conflict.ResolvedAt = DateTime.UtcNow;
                conflict.ResolvedBy = _currentUser.UserId;

                if (conflict.SyncJob is not null)
                    conflict.SyncJob.ConflictsResolved++;
            }
            catch (Exception ex)
            {
                // An exception is thrown before the resolution fields are set, so that conflict
                // stays unresolved while the loop continues with the rest.
                errors.Add($"Conflict {conflict.Id}: {ex.Message}");
            }
        }

        // Saving even when some conflicts failed keeps the successful ones; with 5 conflicts and 2
        // errors the message reads "Resolved 3/5".
        await _context.SaveChangesAsync(ct);

        if (errors.Count > 0)
            return Result.Failure($"Resolved {conflicts.Count - errors.Count}/{conflicts.Count}. Errors: {string.Join("; ", errors)}");

        _logger.LogInformation("Bulk resolved {Count} conflicts with {Resolution}", conflicts.Count, resolution);
        return Result.Success();
    }

    /// <summary>
    /// Apply resolved conflict values to the target row with the same natural key.
    /// </summary>
    private static async Task ApplyToTargetAsync(string targetDbPath, string tableName,
        string naturalKey, Dictionary<string, JsonElement> sourceData, CancellationToken ct)
    {
        await using var conn = new SqliteConnection(DatabaseEncryption.BuildConnectionString(targetDbPath, false));
        await conn.OpenAsync(ct);

        var setClauses = new List<string>();
        await using var cmd = conn.CreateCommand();
        var paramIndex = 0;

        // Each remaining source column becomes a numbered parameter, so
        // {"Id":7,"Name":"A","Qty":3} yields "Name" = @p0, "Qty" = @p1, with Id and any
        // "__"-prefixed keys left out.
        foreach (var (key, val) in sourceData)
        {
            if (key.Equals("Id", StringComparison.OrdinalIgnoreCase) ||
                key.StartsWith("__", StringComparison.Ordinal))
                continue;

            setClauses.Add($"{QuoteIdentifier(key)} = @p{paramIndex}");
            cmd.Parameters.AddWithValue($"@p{paramIndex}", JsonElementToObject(val));
            paramIndex++;
        }

        // With nothing to set, no statement is issued.
        if (setClauses.Count == 0) return;

        // Key values are read from the source JSON itself, so a source object lacking a key column
        // throws KeyNotFoundException; key columns are not excluded above and are also set to
        // their own values.
        var keys = SyncEngine.NaturalKeys[tableName];
        for (var i = 0; i < keys.Length; i++)
            cmd.Parameters.AddWithValue($"@k{i}", JsonElementToObject(sourceData[keys[i]]));

        var table = QuoteIdentifier(tableName);
        // For keys ["Code"] and the example above this builds UPDATE "T" SET "Name" = @p0, "Qty" =
        // @p1 WHERE "Code" = @k0.
        cmd.CommandText = $"UPDATE {table} SET {string.Join(", ", setClauses)} " +
                          $"WHERE {string.Join(" AND ", keys.Select((k, i) => $"{QuoteIdentifier(k)} = @k{i}"))}";

        await cmd.ExecuteNonQueryAsync(ct);
    }

    /// <summary>
    /// Wraps the name in double quotes and doubles any embedded quote, so a"b becomes "a""b"; null
    /// becomes "".
    /// </summary>
    private static string QuoteIdentifier(string name) =>
        "\"" + (name ?? string.Empty).Replace("\"", "\"\"") + "\"";

    /// <summary>
    /// Converts JSON values to SQLite-friendly types: integers that fit Int64 become long, other
    /// numbers become double, booleans become 1 or 0, and null becomes DBNull. Objects and arrays
    /// are stored as their raw JSON text.
    /// </summary>
    private static object JsonElementToObject(JsonElement element) => element.ValueKind switch
    {
        JsonValueKind.String => element.GetString() ?? (object)DBNull.Value,
        JsonValueKind.Number => element.TryGetInt64(out var l) ? (object)l : element.GetDouble(),
        JsonValueKind.True => 1L,
        JsonValueKind.False => 0L,
        JsonValueKind.Null => DBNull.Value,
        _ => element.GetRawText()
    };

    private static SyncConflictDto ToDto(SyncConflict c) => new(
        c.Id, c.SyncJobId, c.TableName, c.RecordNaturalKey,
        c.SourceValue, c.TargetValue, c.SourceUpdatedAt, c.TargetUpdatedAt,
        c.Resolution, c.ResolvedAt);
}
