/*
 * Issues, checks, rotates, switches on and off, and deletes API keys for remote app connections. A
 * key is the prefix msk_ plus 64 lowercase hex digits from 32 random bytes; SetNewKey keeps only
 * its lowercase hex SHA-256 and first 12 characters and hands the plain key back for the caller to
 * show once. ValidateApiKeyAsync hashes a presented key the same way and searches every company,
 * since a remote app has no signed-in session; the other lookups pass through the context's
 * company filter. Status text comes from SyncLedgerService.ConnectionStatus.
 */
using System.Security.Cryptography;
using System.Text;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Infrastructure.Services;

/// <summary>
/// API keys for remote apps: the plain key is shown once; only its SHA-256 hash and a prefix are kept.
/// </summary>
public class ApiKeyService : IApiKeyService
{
    private readonly MassSyncDbContext _context;
    private readonly ICurrentUserService _currentUser;

    public ApiKeyService(MassSyncDbContext context, ICurrentUserService currentUser)
    {
        _context = context;
        _currentUser = currentUser;
    }

    public async Task<Result<(AppConnectionDto Connection, string PlainKey)>> GenerateConnectionAsync(string name, AppType appType, CancellationToken ct = default)
    {
        // With no company selected nothing is created or saved.
        if (_currentUser.CompanyId is not { } companyId)
            return Result.Failure<(AppConnectionDto, string)>("No company selected.");

        var connection = new AppConnection { CompanyId = companyId, Name = name, AppType = appType };
        // The key is set before Add so the row is inserted with its hash and prefix in a single
        // save.
        var key = SetNewKey(connection);
        _context.AppConnections.Add(connection);
        await _context.SaveChangesAsync(ct);

        // Built after the save, so the DTO carries the database-generated Id; the plain key is
        // returned only here.
        return Result.Success((ToDto(connection, DateTime.UtcNow), key));
    }

    public async Task<AppConnection?> ValidateApiKeyAsync(string apiKey, CancellationToken ct = default)
    {
        // Same Hash as SetNewKey, so only the exact key string that was issued produces a matching
        // hash.
        var hash = Hash(apiKey);
        // IgnoreQueryFilters drops both company and soft-delete filters, so deletion and IsActive
        // are checked explicitly here.
        return await _context.AppConnections
            .IgnoreQueryFilters()
            .FirstOrDefaultAsync(c => c.ApiKeyHash == hash && c.IsActive && !c.IsDeleted, ct);
    }

    public async Task<Result<string>> RegenerateKeyAsync(int connectionId, CancellationToken ct = default)
    {
        // FindAsync honours the query filters, so a connection of another company or a deleted one
        // gives not found.
        var connection = await _context.AppConnections.FindAsync(new object[] { connectionId }, ct);
        if (connection is null)
            return Result.Failure<string>("Connection not found.");

        // The old hash is overwritten, so the previous key stops validating as soon as this save
        // completes.
        var key = SetNewKey(connection);
        await _context.SaveChangesAsync(ct);
        return Result.Success(key);
    }

    public async Task<Result> RevokeConnectionAsync(int connectionId, CancellationToken ct = default)
    {
        var connection = await _context.AppConnections.FindAsync(new object[] { connectionId }, ct);
        if (connection is null)
            return Result.Failure("Connection not found.");

        // Flips IsActive, so a second call enables the connection again; while inactive its key
        // fails ValidateApiKeyAsync.
        connection.IsActive = !connection.IsActive;
        await _context.SaveChangesAsync(ct);
        return Result.Success();
    }

    public async Task<Result> DeleteConnectionAsync(int connectionId, CancellationToken ct = default)
    {
        var connection = await _context.AppConnections.FindAsync(new object[] { connectionId }, ct);
        if (connection is null)
            return Result.Failure("Connection not found.");

        // Stamp turns removal of ISoftDeletable entities into a soft delete; ValidateApiKeyAsync
        // checks IsDeleted itself because it ignores filters.
        _context.AppConnections.Remove(connection);
        await _context.SaveChangesAsync(ct);
        return Result.Success();
    }

    public async Task<IReadOnlyList<AppConnectionDto>> GetConnectionsAsync(CancellationToken ct = default)
    {
        // One now for every row, so all statuses in the list are judged against the same moment.
        var now = DateTime.UtcNow;
        var connections = await _context.AppConnections.OrderBy(c => c.Name).ToListAsync(ct);
        return connections.Select(c => ToDto(c, now)).ToList();
    }

    // A new random key for the connection; only its hash and prefix are kept
    private static string SetNewKey(AppConnection connection)
    {
        // 32 random bytes give 64 hex digits, so each key is 68 characters long.
        var key = "msk_" + Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(32));
        connection.ApiKeyHash = Hash(key);
        // The prefix is msk_ followed by the first 8 hex digits, enough to tell keys apart in a
        // list.
        connection.ApiKeyPrefix = key[..12];
        return key;
    }

    /// <summary>
    /// UTF-8 bytes, then SHA-256, then 64 lowercase hex digits; no salt, so lookup works by plain
    /// equality.
    /// </summary>
    private static string Hash(string key) => Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(key)));

    /// <summary>
    /// Status is derived from the last heartbeat compared with the given now.
    /// </summary>
    private static AppConnectionDto ToDto(AppConnection c, DateTime now) =>
        new(c.Id, c.Name, c.AppType, c.ApiKeyPrefix, c.IsActive, c.LastHeartbeatAt, c.LastSyncedAt,
            c.RemoteHost, c.AppVersion, SyncLedgerService.ConnectionStatus(c.LastHeartbeatAt, now));
}
