/*
 * Drives the connections and apps screens through ScreenTestContext. Each test signs in a new
 * user, renders one page inside EmptyLayout, and presses buttons by their visible text or tooltip,
 * waiting on the markup after each step. The first test follows one connection through create,
 * revoke, reactivate, key regeneration and delete, and checks along the way that its plain key
 * never stays on the page. The second test registers an app with the hub and then unregisters it.
 */
using Bunit;
using MassSync.Maui.Components.Pages;
using MassSync.Web.Components.Pages;

namespace MassSync.Tests.Screens;

public class ConnectionScreenTests : ScreenTestContext
{
    [Fact]
    public async Task ConnectionsPage_creates_a_connection_showing_its_key_once_then_revokes_regenerates_and_deletes_it()
    {
        await SignInAsync();
        var cut = RenderScreen<ConnectionsPage>();
        Click(cut, "New Connection");
        cut.Find(".mud-dialog input").Change("Office HR");
        Click(cut, "Generate Key", ".mud-dialog");
        Sees(cut, "Copy this API key now");
        // The plain key is read from the dialog's input while the dialog is still open, so the
        // later checks can show that it no longer appears anywhere in the markup.
        var key = cut.Find(".mud-dialog input").GetAttribute("value")!;
        Click(cut, "I've Copied the Key", ".mud-dialog");
        Sees(cut, "Office HR");
        Assert.DoesNotContain(key, cut.Markup);

        ClickIcon(cut, "Revoke");
        Sees(cut, "Connection revoked.");
        // Activate is clicked right after the revoke message, so the row's icon button is expected
        // to have changed from Revoke to Activate.
        ClickIcon(cut, "Activate");
        ClickIcon(cut, "Regenerate Key");
        Click(cut, "Regenerate", ".mud-dialog");
        Sees(cut, "it won't be shown again");
        Assert.DoesNotContain(key, cut.Markup);
        Click(cut, "Done", ".mud-dialog");
        ClickIcon(cut, "Delete");
        Click(cut, "Delete", ".mud-dialog");
        Sees(cut, "No app connections configured.");
    }

    [Fact]
    public async Task AppsPage_registers_and_unregisters_an_app_with_the_hub()
    {
        await SignInAsync();
        var cut = RenderScreen<AppsPage>();
        Click(cut, "Register App");
        Sees(cut, "Mass HR has been registered with the sync hub.");
        Click(cut, "Done", ".mud-dialog");
        Sees(cut, "Registered with sync hub");

        Click(cut, "Unregister");
        Click(cut, "Unregister", ".mud-dialog");
        Sees(cut, "Mass HR has been unregistered.");
        // The status line can still be in the markup just after the success message, so its
        // absence is checked again until the wait timeout runs out.
        cut.WaitForAssertion(() => Assert.DoesNotContain("Registered with sync hub", cut.Markup));
    }
}
