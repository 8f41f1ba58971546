/*
 * A user account with contact details, a stored PIN hash and a role, linked to companies through
 * UserCompany rows, with the last login time once set.
 */
using MassSync.Domain.Enums;

namespace MassSync.Domain.Entities;

public class User : BaseEntity
{
    public string Email { get; set; } = string.Empty;
    public string PhoneNumber { get; set; } = string.Empty;
    public string PinHash { get; set; } = string.Empty;
    public string FullName { get; set; } = string.Empty;
    public UserRole Role { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime? LastLoginAt { get; set; }
}
