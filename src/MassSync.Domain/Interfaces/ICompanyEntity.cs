/*
 * Marks an entity as belonging to one company through its id.
 */
namespace MassSync.Domain.Interfaces;

public interface ICompanyEntity
{
    int CompanyId { get; set; }
}
