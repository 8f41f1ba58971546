/*
 * One run of a sync profile for a company. It records the status, start and end times, counts of
 * records pushed and pulled, conflict counts and any error text, and its conflicts collect in
 * Conflicts.
 */
using MassSync.Domain.Enums;
using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

public class SyncJob : BaseEntity, ICompanyEntity
{
    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;

    public int SyncProfileId { get; set; }
    public SyncProfile SyncProfile { get; set; } = null!;

    /// <summary>
    /// Defaults to Pending, which is the enum's zero value.
    /// </summary>
    public SyncStatus Status { get; set; }
    public DateTime? StartedAt { get; set; }
    public DateTime? CompletedAt { get; set; }
    public int RecordsPushed { get; set; }
    public int RecordsPulled { get; set; }
    public int ConflictsDetected { get; set; }
    public int ConflictsResolved { get; set; }
    public string? ErrorMessage { get; set; }
    public string? DetailedLog { get; set; }

    // Navigation
    public ICollection<SyncConflict> Conflicts { get; set; } = new List<SyncConflict>();
}
