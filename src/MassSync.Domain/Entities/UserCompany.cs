/*
 * Join row linking one user to one company; IsDefault marks the user's default company.
 */
namespace MassSync.Domain.Entities;

public class UserCompany : BaseEntity
{
    public int UserId { get; set; }
    public User User { get; set; } = null!;

    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;

    public bool IsDefault { get; set; }
}
