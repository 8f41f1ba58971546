/*
 * Shared key and audit fields; MassSyncDbContext.Stamp fills CreatedAt and UpdatedAt in UTC on
 * each save.
 */
using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

public abstract class BaseEntity : IEntity, IAuditableEntity
{
    public int Id { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
    public int? CreatedBy { get; set; }
}
