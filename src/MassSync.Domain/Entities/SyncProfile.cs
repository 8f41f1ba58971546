/*
 * Company settings for syncing from a source app to a target app, which can be soft-deleted. They
 * cover direction, a table filter, conflict strategy, switches for syncing users and companies,
 * and an active flag, and the profile's jobs collect in SyncJobs.
 */
using MassSync.Domain.Enums;
using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

public class SyncProfile : BaseEntity, ISoftDeletable, ICompanyEntity
{
    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;

    public int SourceAppId { get; set; }
    public RegisteredApp SourceApp { get; set; } = null!;

    public int TargetAppId { get; set; }
    public RegisteredApp TargetApp { get; set; } = null!;

    public SyncDirection Direction { get; set; }
    public string? IncludedTables { get; set; } // JSON array, null = all
    /// <summary>
    /// LatestTimestamp is set explicitly because the enum's zero value, and so its default, is
    /// SourceWins.
    /// </summary>
    public ConflictResolution ConflictStrategy { get; set; } = ConflictResolution.LatestTimestamp;
    public bool SyncUsers { get; set; } = true;
    public bool SyncCompanies { get; set; } = true;
    public bool IsActive { get; set; } = true;

    // ISoftDeletable
    public bool IsDeleted { get; set; }
    public DateTime? DeletedAt { get; set; }

    // Navigation
    public ICollection<SyncJob> SyncJobs { get; set; } = new List<SyncJob>();
}
