using System.Security.Claims;
using Microsoft.Extensions.Hosting;
using MassSync.Application.Common.Interfaces;

namespace MassSync.Infrastructure.Services;

/// <summary>
/// Holds the current user's details; anonymous unless built from an authenticated session.
/// </summary>
public class CurrentUserService : ICurrentUserService
{
    /// <summary>Parameterless constructor for an anonymous user.</summary>
    public CurrentUserService() { }

    /// <summary>
    /// Populates user info from a loaded session.
    /// </summary>
    public CurrentUserService(ISessionStore session)
    {
        // An unauthenticated session leaves every field null, so IsAuthenticated reports false.
        if (session.IsAuthenticated)
        {
            UserId = session.UserId;
            Email = session.Email;
            Role = session.Role;
            CompanyId = session.CompanyId;
            CompanyName = session.CompanyName;
        }
    }

    public int? UserId { get; set; }
    public int? CompanyId { get; set; }
    public string? CompanyName { get; set; }
    public string? Email { get; set; }
    public string? Role { get; set; }
    /// <summary>
    /// Authentication follows UserId alone, so setting or clearing UserId through its public setter
    /// changes this, whatever the other fields hold.
    /// </summary>
    public bool IsAuthenticated => UserId.HasValue;
}
