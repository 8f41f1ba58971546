/*
 * Draws the side navigation as a MudBlazor nav menu, with one link for each entry in a fixed table
 * of route, icon and label. The render tree is built by hand: inside the menu's ChildContent
 * fragment, each link is opened, given its parameters and label text, and closed. The root link is
 * highlighted only on its exact address. Every other link also stays highlighted on pages below
 * its route.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using MudBlazor;
#nullable enable
namespace MassSync.Maui.Components.Layout
{
    public class NavMenu:ComponentBase
    {
        /// <summary>
        /// The order of this table is the order of the links on screen.
        /// </summary>
        private static readonly (string Href, string Icon, string Text)[] _links =
        {
            ("/", Icons.Material.Filled.Storage, "Databases"),
            ("/apps", Icons.Material.Filled.Apps, "App Setup"),
            ("/backups", Icons.Material.Filled.CloudUpload, "Backups"),
            ("/sync/profiles", Icons.Material.Filled.SettingsInputComponent, "Sync Profiles"),
            ("/sync/run", Icons.Material.Filled.Sync, "Run Sync"),
            ("/sync/history", Icons.Material.Filled.History, "Sync History"),
            ("/conflicts", Icons.Material.Filled.Warning, "Conflicts"),
            ("/sync/activity", Icons.Material.Filled.Timeline, "Sync Activity"),
            ("/sync/ledger", Icons.Material.Filled.TableChart, "Hub Data"),
            ("/connections", Icons.Material.Filled.Key, "Connections"),
            ("/companies", Icons.Material.Filled.Business, "Companies"),
            ("/license", Icons.Material.Filled.VerifiedUser, "Licence"),
            ("/settings", Icons.Material.Filled.Settings, "Settings")
        };

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The sequence numbers belong to fixed positions in this method, not to individual
            // links, so every loop pass reuses 2 to 7. Blazor's diffing relies on these numbers
            // staying constant.
            __builder.OpenComponent<MudNavMenu>(0);
            __builder.AddAttribute(1, "ChildContent", (RenderFragment) (__builder2 =>
            {
                foreach (var link in _links)
                {
                    __builder2.OpenComponent<MudNavLink>(2);
                    __builder2.AddComponentParameter(3, "Href", link.Href);
                    __builder2.AddComponentParameter(4, "Icon", link.Icon);
                    // The root uses All because, with Prefix, "/" would match every address and
                    // stay highlighted on every page.
                    __builder2.AddComponentParameter(5, "Match", link.Href == "/" ? NavLinkMatch.All : NavLinkMatch.Prefix);
                    __builder2.AddAttribute(6, "ChildContent", (RenderFragment) (__builder3 => __builder3.AddContent(7, link.Text)));
                    __builder2.CloseComponent();
                }
            }));
            __builder.CloseComponent();
        }
    }
}
