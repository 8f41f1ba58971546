using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

/// <summary>
/// Historical archive of a sync ledger entry. Created automatically
/// when a ledger record is replaced (upsert), updated, or deleted.
/// Preserved for compliance and business continuity purposes.
/// </summary>
public class SyncLedgerHistory : IEntity, ICompanyEntity
{
    public int Id { get; set; }

    public int SyncLedgerId { get; set; }
    public SyncLedger SyncLedger { get; set; } = null!;

    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;

    public int AppConnectionId { get; set; }
    public AppConnection AppConnection { get; set; } = null!;

    public string TableName { get; set; } = string.Empty;
    public string NaturalKey { get; set; } = string.Empty;
    public string Operation { get; set; } = string.Empty;
    public string RecordData { get; set; } = string.Empty;
    public DateTime SourceUpdatedAt { get; set; }
    /// <summary>
    /// There is no default here, so it stays 0 unless the ledger entry's version is copied in.
    /// </summary>
    public int Version { get; set; }
    /// <summary>
    /// Defaults to the UTC time the object is constructed, not the time it is saved. Set it
    /// explicitly to record any other time.
    /// </summary>
    public DateTime ArchivedAt { get; set; } = DateTime.UtcNow;
}
