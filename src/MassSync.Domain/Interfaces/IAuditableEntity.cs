/*
 * Creation and update times, plus an optional id of the creating user.
 */
namespace MassSync.Domain.Interfaces;

public interface IAuditableEntity
{
    DateTime CreatedAt { get; set; }
    DateTime UpdatedAt { get; set; }
    int? CreatedBy { get; set; }
}
