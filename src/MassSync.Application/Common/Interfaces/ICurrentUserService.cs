/*
 * Describes the signed-in user and their company; CompanyName is the only member that can also be
 * set.
 */
namespace MassSync.Application.Common.Interfaces;

public interface ICurrentUserService
{
    int? UserId { get; }
    int? CompanyId { get; }
    string? CompanyName { get; set; }
    string? Email { get; }
    string? Role { get; }
    bool IsAuthenticated { get; }
}
