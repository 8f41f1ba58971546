/*
 * Reads sync job history, optionally filtered by profile, and fetches a single job by id or null.
 * It also lists a job's conflicts.
 */
using MassSync.Application.DTOs;

namespace MassSync.Application.Services;

public interface ISyncJobService
{
    Task<IReadOnlyList<SyncJobDto>> GetJobsAsync(int? syncProfileId = null, CancellationToken ct = default);
    Task<SyncJobDto?> GetJobAsync(int id, CancellationToken ct = default);
    Task<IReadOnlyList<SyncConflictDto>> GetConflictsAsync(int syncJobId, CancellationToken ct = default);
}
