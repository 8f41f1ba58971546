/*
 * An app a company has registered, which can be soft-deleted. It is found by database path and
 * holds an availability flag, nullable times of the last check and sync, and an optional database
 * size.
 */
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

public class RegisteredApp : BaseEntity, ISoftDeletable, ICompanyEntity
{
    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;

    public string Name { get; set; } = string.Empty;
    public AppType AppType { get; set; }
    public string DatabasePath { get; set; } = string.Empty;
    public bool IsAvailable { get; set; }
    public DateTime? LastCheckedAt { get; set; }
    public DateTime? LastSyncedAt { get; set; }
    public long? DatabaseSizeBytes { get; set; }

    // ISoftDeletable
    public bool IsDeleted { get; set; }
    public DateTime? DeletedAt { get; set; }
}
