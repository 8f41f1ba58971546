/*
 * Reads sync jobs and their conflicts from the EF Core context and turns them into DTOs. Job
 * queries eager-load each job's profile together with its source and target apps, because the
 * mapper reads app names and direction from them. Conflicts are loaded without related data,
 * filtered by job id. No method here writes to the context.
 */
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Infrastructure.Persistence;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Infrastructure.Services;

public class SyncJobService : ISyncJobService
{
    private readonly MassSyncDbContext _context;

    public SyncJobService(MassSyncDbContext context)
    {
        _context = context;
    }

    public async Task<IReadOnlyList<SyncJobDto>> GetJobsAsync(int? syncProfileId = null, CancellationToken ct = default)
    {
        // SyncProfile is included twice so that each ThenInclude branch can add one app, SourceApp
        // and TargetApp.
        var query = _context.SyncJobs
            .Include(j => j.SyncProfile)
                .ThenInclude(p => p.SourceApp)
            .Include(j => j.SyncProfile)
                .ThenInclude(p => p.TargetApp)
            .AsQueryable();

        // With a null id, jobs of every profile are returned; an id that matches nothing yields an
        // empty list.
        if (syncProfileId.HasValue)
            query = query.Where(j => j.SyncProfileId == syncProfileId.Value);

        // A job that has not started sorts by its creation time. For example, job A started at
        // 10:00 and job B was created at 10:05 but has not started, so B comes first.
        var jobs = await query
            .OrderByDescending(j => j.StartedAt ?? j.CreatedAt)
            .ToListAsync(ct);

        return jobs.Select(ToDto).ToList();
    }

    public async Task<SyncJobDto?> GetJobAsync(int id, CancellationToken ct = default)
    {
        var job = await _context.SyncJobs
            .Include(j => j.SyncProfile)
                .ThenInclude(p => p.SourceApp)
            .Include(j => j.SyncProfile)
                .ThenInclude(p => p.TargetApp)
            .FirstOrDefaultAsync(j => j.Id == id, ct);

        // Returns null when no job has this id.
        return job is null ? null : ToDto(job);
    }

    public async Task<IReadOnlyList<SyncConflictDto>> GetConflictsAsync(int syncJobId, CancellationToken ct = default)
    {
        // Ordered by table, then by natural key. An unknown job id yields an empty list.
        var conflicts = await _context.SyncConflicts
            .Where(c => c.SyncJobId == syncJobId)
            .OrderBy(c => c.TableName)
            .ThenBy(c => c.RecordNaturalKey)
            .ToListAsync(ct);

        return conflicts.Select(ToConflictDto).ToList();
    }

    /// <summary>
    /// A missing profile or app becomes "Unknown" and Bidirectional, so the app names in the DTO
    /// are never null.
    /// </summary>
    private static SyncJobDto ToDto(SyncJob j) =>
        new(
            j.Id,
            j.SyncProfileId,
            j.SyncProfile?.SourceApp?.Name ?? "Unknown",
            j.SyncProfile?.TargetApp?.Name ?? "Unknown",
            j.SyncProfile?.Direction ?? Domain.Enums.SyncDirection.Bidirectional,
            j.Status,
            j.StartedAt,
            j.CompletedAt,
            j.RecordsPushed,
            j.RecordsPulled,
            j.ConflictsDetected,
            j.ConflictsResolved,
            j.ErrorMessage);

    private static SyncConflictDto ToConflictDto(SyncConflict c) =>
        new(
            c.Id,
            c.SyncJobId,
            c.TableName,
            c.RecordNaturalKey,
            c.SourceValue,
            c.TargetValue,
            c.SourceUpdatedAt,
            c.TargetUpdatedAt,
            c.Resolution,
            c.ResolvedAt);
}
