/*
 * Tests the sign-in, lock and main layout screens. Restarted opens a second context on the same
 * DataDir, and the lock test treats it as a later run of the program. The login test goes through
 * registration, a refused PIN and a choice between companies. The layout test checks that a
 * signed-in user with no stored licence is sent to /license.
 */
using Bunit;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;
using MassSync.Maui.Components.Layout;
using MassSync.Maui.Components.Pages;

namespace MassSync.Tests.Screens;

public class SignInScreenTests : ScreenTestContext
{
    /// <summary>
    /// The services are built again over the given folder, so only what was written to disk carries
    /// over from the first context.
    /// </summary>
    private sealed class Restarted(string dataDir) : ScreenTestContext(dataDir);

    [Fact]
    public async Task LoginPage_registers_signs_in_refuses_a_wrong_pin_and_picks_a_company()
    {
        var cut = RenderScreen<LoginPage>();
        Click(cut, "Don't have an account? Register");
        // The registration form's inputs are filled in on-screen order with these five values. Zip
        // stops at whichever sequence ends first, so any extra input would stay empty.
        foreach (var (input, value) in cut.FindAll("input").Zip(["Ana Tan", "ana@example.com", "91234567", "1234", "1234"]))
            input.Change(value);
        Click(cut, "Create Account");
        cut.WaitForAssertion(() => Assert.Equal("/", NavigatedTo));
        Assert.True(Get<ICurrentUserService>().IsAuthenticated);

        // A second company is added through the service, so the next sign-in finds more than one
        // company and asks the user to pick one.
        await Get<IAuthenticationService>().CreateCompanyAsync("Second Pte Ltd", null);
        await Get<IAuthenticationService>().LogoutAsync();
        Click(cut, "Already have an account? Sign in");
        cut.FindAll("input")[0].Change("ana@example.com");
        // This PIN is wrong for a registered email, so the page is expected to show the error and
        // stay on the form.
        cut.FindAll("input")[1].Change("9999");
        Click(cut, "Sign In");
        Sees(cut, "Invalid email or PIN.");

        cut.FindAll("input")[1].Change("1234");
        Click(cut, "Sign In");
        Pick(cut, "Company", "Second Pte Ltd");
        Click(cut, "Continue");
        cut.WaitForAssertion(() => Assert.Equal("Second Pte Ltd", Get<ICurrentUserService>().CompanyName));
    }

    [Fact]
    public async Task LockScreen_unlocks_the_session_of_an_earlier_run_and_switches_account()
    {
        await SignInAsync();
        // The new context shares DataDir, so the session saved by SignInAsync is on disk, yet the
        // context starts out not signed in.
        await using var restarted = new Restarted(DataDir);
        Assert.False(restarted.Get<ICurrentUserService>().IsAuthenticated);
        var cut = restarted.RenderScreen<LockScreen>();
        // The lock screen fills in the email from the earlier session, so only the PIN has to be
        // entered.
        Assert.Equal("ana@example.com", cut.FindAll("input")[0].GetAttribute("value"));

        cut.FindAll("input")[1].Input("1234");
        Click(cut, "Unlock");
        cut.WaitForAssertion(() => Assert.Equal("/", restarted.NavigatedTo));
        Assert.True(restarted.Get<ISessionStore>().IsAuthenticated);

        Click(cut, "Switch Account");
        // There is no wait here because the move to /login is expected to have happened by the
        // time the click returns.
        Assert.Equal("/login", restarted.NavigatedTo);
    }

    [Fact]
    public async Task MainLayout_leads_to_the_licence_screen_while_the_licence_is_invalid()
    {
        await SignInAsync();
        // The layout gets a plain paragraph as its body. The licence server is unreachable and no
        // licence is stored, so the layout sends the user to /license.
        var cut = Render<MainLayout>(p => p.Add(l => l.Body, "<p>screen</p>"));
        cut.WaitForAssertion(() => Assert.Equal("/license", NavigatedTo));
    }
}
