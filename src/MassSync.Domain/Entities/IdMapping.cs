/*
 * Links a record's id in one registered app to its id in another, by table and natural key; it has
 * no company id or soft-delete fields.
 */
using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

public class IdMapping : IEntity
{
    public int Id { get; set; }

    public int SourceAppId { get; set; }
    public RegisteredApp SourceApp { get; set; } = null!;

    public int TargetAppId { get; set; }
    public RegisteredApp TargetApp { get; set; } = null!;

    public string TableName { get; set; } = string.Empty;
    public string NaturalKey { get; set; } = string.Empty;
    public int SourceId { get; set; }
    public int TargetId { get; set; }
}
