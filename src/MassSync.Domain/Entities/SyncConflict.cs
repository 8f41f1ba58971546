/*
 * One record that differs between source and target in a sync job, found by table and natural key,
 * with the values and update times from each side.
 */
using MassSync.Domain.Enums;
using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

public class SyncConflict : BaseEntity, ICompanyEntity
{
    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;

    public int SyncJobId { get; set; }
    public SyncJob SyncJob { get; set; } = null!;

    public string TableName { get; set; } = string.Empty;
    public string RecordNaturalKey { get; set; } = string.Empty;
    public string? SourceValue { get; set; }
    public string? TargetValue { get; set; }
    public DateTime? SourceUpdatedAt { get; set; }
    public DateTime? TargetUpdatedAt { get; set; }
    /// <summary>
    /// Resolution, ResolvedAt and ResolvedBy stay null until they are set, so a null Resolution
    /// means no outcome has been recorded.
    /// </summary>
    public ConflictResolution? Resolution { get; set; }
    public DateTime? ResolvedAt { get; set; }
    public int? ResolvedBy { get; set; }
}
