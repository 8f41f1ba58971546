/*
 * Resolves sync conflicts by id, either one at a time or in bulk with a single ConflictResolution
 * applied to every given id. It also lists conflicts still unresolved.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Domain.Enums;

namespace MassSync.Application.Services;

public interface IConflictResolver
{
    Task<Result> ResolveConflictAsync(int conflictId, ConflictResolution resolution, CancellationToken ct = default);
    Task<Result> BulkResolveAsync(IEnumerable<int> conflictIds, ConflictResolution resolution, CancellationToken ct = default);
    Task<IReadOnlyList<SyncConflictDto>> GetUnresolvedConflictsAsync(CancellationToken ct = default);
}
