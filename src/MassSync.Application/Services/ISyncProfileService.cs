/*
 * Manages sync profiles, each linking a source app and a target app with a direction and a
 * conflict strategy. A profile also records whether users and companies sync and which tables are
 * included.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Domain.Enums;

namespace MassSync.Application.Services;

public interface ISyncProfileService
{
    Task<IReadOnlyList<SyncProfileDto>> GetProfilesAsync(CancellationToken ct = default);
    Task<SyncProfileDto?> GetProfileAsync(int id, CancellationToken ct = default);
    Task<Result<SyncProfileDto>> CreateProfileAsync(
        int sourceAppId,
        int targetAppId,
        SyncDirection direction,
        ConflictResolution conflictStrategy,
        bool syncUsers,
        bool syncCompanies,
        string? includedTables,
        CancellationToken ct = default);
    /// <summary>
    /// Through this method only the active flag and conflict strategy change; source, target,
    /// direction and table choices are given only at creation.
    /// </summary>
    Task<Result> UpdateProfileAsync(
        int id,
        bool isActive,
        ConflictResolution conflictStrategy,
        CancellationToken ct = default);
    Task<Result> DeleteProfileAsync(int id, CancellationToken ct = default);
}
