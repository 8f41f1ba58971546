/*
 * Records a company's connection to an app and can be soft-deleted. It keeps a key hash and
 * prefix, an active flag and nullable times of the latest heartbeat and sync.
 */
using MassSync.Domain.Enums;
using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

public class AppConnection : BaseEntity, ISoftDeletable, ICompanyEntity
{
    public int CompanyId { get; set; }
    /// <summary>
    /// The null! only quiets the nullable warning, and Company stays null until something assigns
    /// it.
    /// </summary>
    public Company Company { get; set; } = null!;

    public string Name { get; set; } = string.Empty;
    public AppType AppType { get; set; }
    public string ApiKeyHash { get; set; } = string.Empty;
    public string ApiKeyPrefix { get; set; } = string.Empty;
    public bool IsActive { get; set; } = true;
    public DateTime? LastHeartbeatAt { get; set; }
    public DateTime? LastSyncedAt { get; set; }
    public string? RemoteHost { get; set; }
    public string? AppVersion { get; set; }

    // ISoftDeletable
    public bool IsDeleted { get; set; }
    public DateTime? DeletedAt { get; set; }
}
