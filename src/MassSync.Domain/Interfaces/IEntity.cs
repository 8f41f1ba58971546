/*
 * Gives an implementing entity a settable integer Id.
 */
namespace MassSync.Domain.Interfaces;

public interface IEntity
{
    int Id { get; set; }
}
