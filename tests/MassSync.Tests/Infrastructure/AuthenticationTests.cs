/*
 * Runs the authentication service through InfrastructureHost. It covers registration roles and PIN
 * length rules, login by PIN, PIN change, company creation, switching and deactivation, and
 * logout. Results are checked in three places that must agree: the service's return values,
 * ICurrentUserService in the current scope, and ISessionStore. NewScope shows that the session
 * store survives a new scope. The Collection attribute puts these classes in one xUnit collection,
 * so they do not run in parallel with each other.
 */
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;
using MassSync.Domain.Enums;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Tests.Infrastructure;

[Collection("Infrastructure")]
public class AuthenticationTests
{
    [Fact]
    public async Task Register_makes_the_first_user_an_Admin_with_a_default_company_and_the_next_an_Operator()
    {
        using var host = new InfrastructureHost();
        var auth = host.Get<IAuthenticationService>();

        // The first user becomes Admin and gets a default company, which becomes the current
        // company.
        var first = await auth.RegisterAsync("ana@example.com", "91234567", "1234", "Ana");
        Assert.Equal(UserRole.Admin, first.Value!.User!.Role);
        var company = Assert.Single(first.Value.Companies);
        Assert.True(company.IsDefault);
        Assert.Equal(company.Id, host.Get<ICurrentUserService>().CompanyId);

        // The next user is an Operator and joins that same single company.
        var second = await auth.RegisterAsync("ben@example.com", "91234568", "5678", "Ben");
        Assert.Equal(UserRole.Operator, second.Value!.User!.Role);
        Assert.Equal(company.Id, Assert.Single(second.Value.Companies).Id);

        Assert.Equal("Email already registered.", (await auth.RegisterAsync("ana@example.com", "1", "1234", "Ana 2")).Error);
        // PINs of 3 and 9 digits fail while 4 and 8 pass. Failed attempts do not register the
        // email, otherwise the last call would hit the duplicate check.
        Assert.True((await auth.RegisterAsync("c@example.com", "1", "123", "C")).IsFailure);
        Assert.True((await auth.RegisterAsync("c@example.com", "1", "123456789", "C")).IsFailure);
        Assert.True((await auth.RegisterAsync("c@example.com", "1", "12345678", "C")).IsSuccess);
    }

    [Fact]
    public async Task Login_checks_the_PIN_and_signs_in_to_the_default_company_in_the_session()
    {
        using var host = await InfrastructureHost.SignedInAsync("ana@example.com", "1234");
        var auth = host.Get<IAuthenticationService>();
        // Logging out first means the logins below start from a signed-out state.
        await auth.LogoutAsync();

        Assert.Equal("Invalid email or PIN.", (await auth.LoginAsync("ana@example.com", "9999")).Error);
        // An unknown email fails the same way as a wrong PIN, and neither attempt signs anyone in.
        Assert.True((await auth.LoginAsync("nobody@example.com", "1234")).IsFailure);
        Assert.False(host.Get<ICurrentUserService>().IsAuthenticated);

        var login = await auth.LoginAsync("ana@example.com", "1234");
        Assert.True(login.IsSuccess);
        var session = host.Get<ISessionStore>();
        // The session keeps the role as the string "Admin" and the company from the login's first
        // company.
        Assert.Equal(("ana@example.com", "Admin", login.Value!.Companies[0].Id), (session.Email, session.Role, session.CompanyId!.Value));
        Assert.Equal("ana@example.com", (await auth.GetCurrentUserAsync())!.Email);

        // A new scope (a new circuit) is still signed in through the session store
        host.NewScope();
        // NewScope gives fresh scoped services, yet the current user is restored from the session
        // store.
        Assert.Equal(session.UserId, host.Get<ICurrentUserService>().UserId);
    }

    [Fact]
    public async Task ChangePin_needs_the_current_PIN_and_a_valid_new_one()
    {
        using var host = await InfrastructureHost.SignedInAsync("ana@example.com", "1234");
        var auth = host.Get<IAuthenticationService>();
        var userId = host.Get<ICurrentUserService>().UserId!.Value;

        Assert.Equal("Current PIN is incorrect.", (await auth.ChangePinAsync(userId, "0000", "4321")).Error);
        // A 2-digit new PIN fails even when the current PIN is correct.
        Assert.True((await auth.ChangePinAsync(userId, "1234", "12")).IsFailure);
        Assert.True((await auth.ChangePinAsync(userId, "1234", "4321")).IsSuccess);

        // After the change, only the new PIN logs in.
        Assert.True((await auth.LoginAsync("ana@example.com", "1234")).IsFailure);
        Assert.True((await auth.LoginAsync("ana@example.com", "4321")).IsSuccess);
    }

    [Fact]
    public async Task Companies_are_created_switched_to_and_deactivated_only_by_an_admin_and_not_while_current()
    {
        using var host = await InfrastructureHost.SignedInAsync("ana@example.com");
        var auth = host.Get<IAuthenticationService>();
        var current = host.Get<ICurrentUserService>();
        var first = current.CompanyId!.Value;

        // The company name is trimmed before saving.
        var created = await auth.CreateCompanyAsync(" Beta Pte Ltd ", "B1");
        Assert.Equal("Beta Pte Ltd", created.Value!.Name);
        Assert.Equal(2, (await auth.GetUserCompaniesAsync()).Count);

        Assert.True((await auth.SwitchCompanyAsync(created.Value.Id)).IsSuccess);
        Assert.Equal((created.Value.Id, "Beta Pte Ltd"), (current.CompanyId!.Value, current.CompanyName));
        Assert.Equal(created.Value.Id, host.Get<ISessionStore>().CompanyId);

        // The current company cannot be deactivated. Deactivating another one works and keeps the
        // row with IsActive false.
        Assert.Equal("Switch to another company before deactivating this one.", (await auth.DeactivateCompanyAsync(created.Value.Id)).Error);
        Assert.True((await auth.DeactivateCompanyAsync(first)).IsSuccess);
        Assert.False((await host.Db.Companies.SingleAsync(c => c.Id == first)).IsActive);

        // A second user (an Operator) has no access to Beta and may not deactivate
        await auth.RegisterAsync("ben@example.com", "1", "5678", "Ben");
        // Registering Ben made him the acting user, and he was never given access to Beta.
        Assert.Equal("You do not have access to that company.", (await auth.SwitchCompanyAsync(created.Value.Id)).Error);
        var gamma = await auth.CreateCompanyAsync("Gamma", null);
        // An Operator may create a company but not deactivate it.
        Assert.Equal("Only admins can deactivate a company.", (await auth.DeactivateCompanyAsync(gamma.Value!.Id)).Error);
    }

    [Fact]
    public async Task Logout_ends_the_user_and_the_session()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        await host.Get<IAuthenticationService>().LogoutAsync();

        // Logout clears both the current user and the session store.
        Assert.False(host.Get<ICurrentUserService>().IsAuthenticated);
        Assert.False(host.Get<ISessionStore>().IsAuthenticated);
        Assert.Null(await host.Get<IAuthenticationService>().GetCurrentUserAsync());
        host.NewScope();
        // A new scope stays signed out because the session store was cleared.
        Assert.False(host.Get<ICurrentUserService>().IsAuthenticated);
    }
}
