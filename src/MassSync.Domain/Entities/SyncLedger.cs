/*
 * One record's change from an app connection for a company, found by table and natural key, with
 * the source update time and a processed flag and time.
 */
using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

public class SyncLedger : BaseEntity, ICompanyEntity
{
    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;

    public int AppConnectionId { get; set; }
    public AppConnection AppConnection { get; set; } = null!;

    public string TableName { get; set; } = string.Empty;
    public string NaturalKey { get; set; } = string.Empty;
    public string Operation { get; set; } = string.Empty;  // "upsert" or "delete"
    public string RecordData { get; set; } = string.Empty;  // Full JSONB
    public DateTime SourceUpdatedAt { get; set; }
    public bool IsProcessed { get; set; }
    public DateTime? ProcessedAt { get; set; }
    /// <summary>
    /// A new row starts at version 1, and nothing in this class changes the number.
    /// </summary>
    public int Version { get; set; } = 1;

    // Navigation
    public ICollection<SyncLedgerHistory> History { get; set; } = new List<SyncLedgerHistory>();
}
