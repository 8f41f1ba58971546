/*
 * User roles; an unset value defaults to Admin, the zero member.
 */
namespace MassSync.Domain.Enums;

public enum UserRole
{
    Admin = 0,
    Operator = 1
}
