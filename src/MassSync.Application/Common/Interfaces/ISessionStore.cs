/*
 * Holds the login session, which SetSession fills and Clear empties. SetCompany replaces only the
 * chosen company, and separate members report a pending shared session and its email.
 */
namespace MassSync.Application.Common.Interfaces;

public interface ISessionStore
{
    int? UserId { get; }
    int? CompanyId { get; }
    string? CompanyName { get; }
    string? Email { get; }
    string? Role { get; }
    bool IsAuthenticated { get; }
    bool HasPendingSharedSession { get; }
    string? PendingEmail { get; }
    void SetSession(int userId, string email, string role, int? companyId, string? companyName);
    void SetCompany(int companyId, string companyName);
    void Clear();
}
