/*
 * Sets up a bare page frame: the MudBlazor theme, popover, dialog and snackbar providers, followed
 * directly by the page body. It has no app bar, drawer, license check or authorization. The theme
 * is built once in the constructor and handed to the theme provider on every render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using MudBlazor.Utilities;
using System.Runtime.CompilerServices;
#nullable enable
namespace MassSync.Maui.Components.Layout
{
    public class EmptyLayout:LayoutComponentBase
    {
        private readonly MudTheme _theme;

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The providers are emitted before Body, so dialogs, popovers and snackbars opened by
            // the page have a host already in the tree.
            __builder.OpenComponent<MudThemeProvider>(0);
            __builder.AddComponentParameter(1, "Theme", _theme);
            __builder.CloseComponent();
            __builder.AddMarkupContent(2, "\n");
            __builder.OpenComponent<MudPopoverProvider>(3);
            __builder.CloseComponent();
            __builder.AddMarkupContent(4, "\n");
            __builder.OpenComponent<MudDialogProvider>(5);
            __builder.CloseComponent();
            __builder.AddMarkupContent(6, "\n");
            __builder.OpenComponent<MudSnackbarProvider>(7);
            __builder.CloseComponent();
            __builder.AddMarkupContent(8, "\n\n");
            __builder.AddContent(9, Body);
        }
        public EmptyLayout()
        {
            // Only the light palette's primary, secondary and app bar colours are set here. Every
            // other theme value keeps MudBlazor's default.
            _theme = new MudTheme
            {
                PaletteLight = new PaletteLight
                {
                    Primary = (MudColor)"#1565C0",
                    Secondary = (MudColor)"#00897B",
                    AppbarBackground = (MudColor)"#1565C0"
                }
            };
        }
    }
}
