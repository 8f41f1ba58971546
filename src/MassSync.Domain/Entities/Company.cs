/*
 * A company that users join through UserCompany rows; Uen is optional.
 */
namespace MassSync.Domain.Entities;

public class Company : BaseEntity
{
    public string Name { get; set; } = string.Empty;
    public string? Uen { get; set; }
    public bool IsActive { get; set; } = true;
}
