/*
 * A soft-delete flag plus an optional time of deletion.
 */
namespace MassSync.Domain.Interfaces;

public interface ISoftDeletable
{
    bool IsDeleted { get; set; }
    DateTime? DeletedAt { get; set; }
}
