using System.Security.Claims;
using MassSync.Application.Common.Interfaces;
using Microsoft.AspNetCore.Components.Authorization;

namespace MassSync.Maui.Auth;

/// <summary>The signed-in state of <see cref="ICurrentUserService"/> as an authentication state.</summary>
public class LocalAuthenticationStateProvider(ICurrentUserService currentUser) : AuthenticationStateProvider
{
    /// <summary>
    /// Built fresh on every call from currentUser, with nothing cached. The non-empty "Local"
    /// authentication type is what marks the identity as authenticated. The parameterless identity
    /// counts as signed out.
    /// </summary>
    public override Task<AuthenticationState> GetAuthenticationStateAsync()
    {
        var identity = currentUser.IsAuthenticated
            ? new ClaimsIdentity(
            [
                new Claim(ClaimTypes.NameIdentifier, currentUser.UserId.ToString()!),
                new Claim(ClaimTypes.Name, currentUser.Email ?? ""),
                new Claim(ClaimTypes.Role, currentUser.Role ?? "")
            ], "Local")
            : new ClaimsIdentity();
        return Task.FromResult(new AuthenticationState(new ClaimsPrincipal(identity)));
    }

    /// <summary>Tells the components that the current user has signed in, out or switched company.</summary>
    public void NotifyAuthenticationStateChanged() => NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
}
