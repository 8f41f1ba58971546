/*
 * Checks files and SQLite databases: a lowercase hex SHA-256 of a file's bytes, and SQLite's
 * integrity_check run over a read-only connection. CompareChecksumsAsync recomputes the hash and
 * compares ignoring case, so an uppercase expected value still matches.
 */
using System.Security.Cryptography;
using Quaverix.UpdateClient;
using MassSync.Application.Common.Models;
using MassSync.Application.Services;
using Microsoft.Data.Sqlite;

namespace MassSync.Infrastructure.Services;

public class IntegrityService : IIntegrityService
{
    public async Task<string> ComputeChecksumAsync(string filePath, CancellationToken ct = default)
    {
        // The file is streamed through the hash, not loaded into memory whole.
        await using var stream = File.OpenRead(filePath);
        return Convert.ToHexStringLower(await SHA256.HashDataAsync(stream, ct));
    }

    public async Task<Result> VerifyIntegrityAsync(string databasePath, CancellationToken ct = default)
    {
        try
        {
            // Uses the same encrypted connection string as the app, opened read-only so the check
            // cannot write to the database.
            await using var connection = new SqliteConnection(DatabaseEncryption.BuildConnectionString(databasePath, readOnly: true));
            await connection.OpenAsync(ct);
            await using var cmd = connection.CreateCommand();
            cmd.CommandText = "PRAGMA integrity_check;";
            // integrity_check returns a single row reading ok for a sound database; otherwise
            // ExecuteScalar yields only the first problem row.
            var result = (await cmd.ExecuteScalarAsync(ct))?.ToString();
            return result == "ok" ? Result.Success() : Result.Failure($"Integrity check failed: {result}");
        }
        catch (SqliteException ex)
        {
            // Open, key and SQL errors become a failure result; exceptions of other types
            // propagate to the caller.
            return Result.Failure(ex.Message);
        }
    }

    public async Task<bool> CompareChecksumsAsync(string filePath, string expectedChecksum, CancellationToken ct = default)
        => string.Equals(await ComputeChecksumAsync(filePath, ct), expectedChecksum, StringComparison.OrdinalIgnoreCase);
}
