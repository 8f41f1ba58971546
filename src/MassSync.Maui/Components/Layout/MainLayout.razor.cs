/*
 * Wraps pages in the signed-in shell: MudBlazor providers, an app bar with a company control, the
 * user's email and sign-out, a navigation drawer, and banners for offline licensing and available
 * updates. OnInitializedAsync validates the license and loads the user's companies while
 * _checkingLicense keeps a spinner on screen. Only after that flag clears does BuildRenderTree
 * reach AuthorizeView, which either builds the shell around Body or redirects to /lock or /login.
 * An invalid license or a failed load sends the user to /license instead. After a successful load,
 * an update check runs in the background and re-renders through InvokeAsync if it finds a
 * manifest.
 */
using Quaverix.UpdateClient;
using Quaverix.UpdateClient.Models;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Maui.Auth;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudBlazor.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
#nullable enable
namespace MassSync.Maui.Components.Layout
{
    public class MainLayout:LayoutComponentBase
    {
        /// <summary>
        /// Drawer visibility. It starts open, is flipped by the app bar button, and is written back
        /// by MudDrawer through OpenChanged.
        /// </summary>
        private bool _drawerOpen;
        /// <summary>
        /// Stays true until OnInitializedAsync finishes, whether it succeeds or fails. While it is
        /// true, only the spinner renders, so AuthorizeView cannot redirect to login before the
        /// license has been checked.
        /// </summary>
        private bool _checkingLicense;
        /// <summary>
        /// Result of the latest license validation. It is null until validation returns and is read
        /// only to decide whether to show the offline banner.
        /// </summary>
        private LicenseResult? _licenseResult;
        /// <summary>
        /// The user's companies; the count picks the app bar control. More than one gives a
        /// dropdown, exactly one gives a link button, and zero shows nothing.
        /// </summary>
        private List<CompanyDto> _companies;
        /// <summary>
        /// Manifest found by the background update check. A non-null value shows the update banner,
        /// and closing the banner sets it back to null.
        /// </summary>
        private UpdateManifest? _updateAvailable;
        private readonly MudTheme _theme;

        /// <summary>
        /// Injected as the concrete provider type so the parameterless
        /// NotifyAuthenticationStateChanged can be called after logout and after a company switch.
        /// </summary>
        [Inject]
        private LocalAuthenticationStateProvider AuthStateProvider { get; set; } = default!;

        [Inject]
        private IUpdateService UpdateService { get; set; } = default!;

        [Inject]
        private ISnackbar Snackbar { get; set; } = default!;

        [Inject]
        private NavigationManager Navigation { get; set; } = default!;

        /// <summary>
        /// Read only in the unauthorized branch, to choose between the lock and login routes.
        /// </summary>
        [Inject]
        private ISessionStore SessionStore { get; set; } = default!;

        [Inject]
        private ILicenseService LicenseService { get; set; } = default!;

        [Inject]
        private IAuthenticationService AuthService { get; set; } = default!;

        /// <summary>
        /// Supplies the selected company id, used both for the dropdown value and for skipping
        /// no-op switches, and the email shown in the app bar.
        /// </summary>
        [Inject]
        private ICurrentUserService CurrentUser { get; set; } = default!;

        /// <summary>
        /// Defaults make the first render, which happens before OnInitializedAsync completes, show
        /// the spinner with the drawer open and an empty, non-null company list.
        /// </summary>
        public MainLayout()
        {
            _drawerOpen = true;
            _checkingLicense = true;
            _companies = new List<CompanyDto>();
            // Fonts are listed in CSS fallback order: Inter is used when available, otherwise the
            // next font in the list.
            _theme = new MudTheme
            {
                PaletteLight = new PaletteLight
                {
                    Primary = (MudColor)"#1565C0",
                    Secondary = (MudColor)"#00897B",
                    AppbarBackground = (MudColor)"#1565C0",
                    Background = (MudColor)"#F5F5F5",
                    DrawerBackground = (MudColor)"#FFFFFF",
                    Surface = (MudColor)"#FFFFFF"
                },
                Typography = new Typography
                {
                    Default = new DefaultTypography
                    {
                        FontFamily = new[] { "Inter", "Helvetica Neue", "Arial", "sans-serif" }
                    }
                }
            };
        }

        /// <summary>
        /// Always emits the four MudBlazor providers. It then emits either the centred spinner
        /// while the license check runs, or an AuthorizeView whose Authorized branch builds the app
        /// bar, drawer, banners and Body.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __b)
        {
            __b.OpenComponent<MudThemeProvider>(0);
            __b.AddComponentParameter(1, "Theme", _theme);
            __b.CloseComponent();
            __b.AddMarkupContent(2, "\n");
            __b.OpenComponent<MudPopoverProvider>(3);
            __b.CloseComponent();
            __b.AddMarkupContent(4, "\n");
            __b.OpenComponent<MudDialogProvider>(5);
            __b.CloseComponent();
            __b.AddMarkupContent(6, "\n");
            __b.OpenComponent<MudSnackbarProvider>(7);
            __b.CloseComponent();
            // While this is true, neither AuthorizeView nor Body is rendered, so pages do not load
            // until the license and company data are in place.
            if(_checkingLicense)
            {
                __b.OpenComponent<MudContainer>(8);
                __b.AddComponentParameter(9, "MaxWidth", MaxWidth.Medium);
                __b.AddComponentParameter(10, "Class", "d-flex align-center justify-center");
                __b.AddComponentParameter(11, "Style", "min-height: 100vh;");
                __b.AddAttribute(12, "ChildContent", (RenderFragment) (__builder2 =>
               {
                   __builder2.OpenComponent<MudProgressCircular>(13);
                   __builder2.AddComponentParameter(14, "Color", MudBlazor.Color.Primary);
                   __builder2.AddComponentParameter(15, "Indeterminate", true);
                   __builder2.AddComponentParameter(16, "Size", MudBlazor.Size.Large);
                   __builder2.CloseComponent();
               }));
                __b.CloseComponent();
            }
            else
            {
                __b.OpenComponent<AuthorizeView>(17);
                __b.AddAttribute(18, "Authorized", (RenderFragment<AuthenticationState>) (context =>
                (__builder2 =>
               {
                   __builder2.OpenComponent<MudLayout>(19);
                   __builder2.AddAttribute(20, "ChildContent", (RenderFragment) (__builder3 =>
                    {
                        __builder3.OpenComponent<MudAppBar>(21);
                        __builder3.AddComponentParameter(22, "Elevation", 1);
                        __builder3.AddComponentParameter(23, "Color", MudBlazor.Color.Primary);
                        __builder3.AddAttribute(24, "ChildContent", (RenderFragment) (__builder4 =>
                        {
                            __builder4.OpenComponent<MudIconButton>(25);
                            __builder4.AddComponentParameter(26, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M3 18h18v-2H3v2zm0-5h18v-2H3v2zm0-7v2h18V6H3z\"/>");
                            __builder4.AddComponentParameter(27, "Color", MudBlazor.Color.Inherit);
                            __builder4.AddComponentParameter(28, "Edge", MudBlazor.Edge.Start);
                            // Toggles _drawerOpen; the event callback triggers a re-render, so
                            // MudDrawer receives the new Open value.
                            __builder4.AddComponentParameter(29, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleDrawer));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(30, "\n                    ");
                            __builder4.OpenComponent<MudText>(31);
                            __builder4.AddComponentParameter(32, "Typo", MudBlazor.Typo.h6);
                            __builder4.AddComponentParameter(33, "Class", "ml-3");
                            __builder4.AddAttribute(34, "ChildContent", (RenderFragment) (__builder5 => { __builder5.AddContent(35, "Mass Sync"); }));
                            __builder4.CloseComponent();
                            // With two or more companies, a dropdown offers one item per company
                            // keyed by its Id. For example, three companies produce three items.
                            if(_companies.Count > 1)
                            {
                                __builder4.OpenComponent<MudSelect<int>>(36);
                                // A null current company is passed as 0. OnCompanyChanged compares
                                // the picked id against the nullable CompanyId, so with no company
                                // set, any pick counts as a change.
                                __builder4.AddComponentParameter(37, "Value", CurrentUser.CompanyId ?? 0);
                                __builder4.AddComponentParameter(38, "ValueChanged", EventCallback.Factory.Create<int>(this, OnCompanyChanged));
                                __builder4.AddComponentParameter(39, "Variant", MudBlazor.Variant.Text);
                                __builder4.AddComponentParameter(40, "Dense", true);
                                __builder4.AddComponentParameter(41, "Class", "ml-4");
                                __builder4.AddComponentParameter(42, "Style", "color: white; max-width: 250px;");
                                __builder4.AddAttribute(43, "ChildContent", (RenderFragment) (__builder5 =>
                                {
                                    foreach (CompanyDto company in _companies)
                                    {
                                        __builder5.OpenComponent<MudSelectItem<int>>(44);
                                        __builder5.AddComponentParameter(45, "Value", company.Id);
                                        __builder5.AddAttribute(46, "ChildContent", (RenderFragment) (__builder6 => __builder6.AddContent(47, company.Name)));
                                        __builder5.CloseComponent();
                                    }
                                }));
                                __builder4.CloseComponent();
                            }
                            else if(_companies.Count == 1)
                            {
                                __builder4.OpenComponent<MudButton>(48);
                                __builder4.AddComponentParameter(49, "Variant", MudBlazor.Variant.Text);
                                __builder4.AddComponentParameter(50, "Color", MudBlazor.Color.Inherit);
                                __builder4.AddComponentParameter(51, "Class", "ml-4");
                                __builder4.AddComponentParameter(52, "Style", "text-transform: none; opacity: 0.9;");
                                __builder4.AddComponentParameter(53, "Href", "/companies");
                                __builder4.AddAttribute(54, "ChildContent", (RenderFragment) (__builder5 => { __builder5.AddContent(55, _companies[0].Name); }));
                                __builder4.CloseComponent();
                            }
                            __builder4.OpenComponent<MudSpacer>(56);
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(57, "\n                    ");
                            __builder4.OpenComponent<MudText>(58);
                            __builder4.AddComponentParameter(59, "Typo", MudBlazor.Typo.body2);
                            __builder4.AddComponentParameter(60, "Class", "mr-4");
                            __builder4.AddAttribute(61, "ChildContent", (RenderFragment) (__builder5 => { __builder5.AddContent(62, CurrentUser.Email); }));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(63, "\n                    ");
                            // This icon button signs the user out through Logout.
                            __builder4.OpenComponent<MudIconButton>(64);
                            __builder4.AddComponentParameter(65, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M17 7l-1.41 1.41L18.17 11H8v2h10.17l-2.58 2.58L17 17l5-5zM4 5h8V3H4c-1.1 0-2 .9-2 2v14c0 1.1.9 2 2 2h8v-2H4V5z\"/>");
                            __builder4.AddComponentParameter(66, "Color", MudBlazor.Color.Inherit);
                            __builder4.AddComponentParameter(67, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Logout));
                            __builder4.CloseComponent();
                        }));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(68, "\n\n                ");
                        __builder3.OpenComponent<MudDrawer>(69);
                        // OpenChanged writes back into _drawerOpen, so closing the drawer from
                        // MudDrawer itself keeps the field and the toggle button in step.
                        __builder3.AddComponentParameter(70, "ClipMode", DrawerClipMode.Always);
                        __builder3.AddComponentParameter(71, "Elevation", 2);
                        __builder3.AddComponentParameter(72, "Open", _drawerOpen);
                        __builder3.AddComponentParameter(73, "OpenChanged", EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<bool>(this, (Action<bool>) (__value => _drawerOpen = __value), _drawerOpen)));
                        __builder3.AddAttribute(74, "ChildContent", (RenderFragment) (__builder4 =>
                        {
                            __builder4.OpenComponent<MassSync.Maui.Components.Layout.NavMenu>(75);
                            __builder4.CloseComponent();
                        }));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(76, "\n\n                ");
                        __builder3.OpenComponent<MudMainContent>(77);
                        __builder3.AddComponentParameter(78, "Class", "pt-16");
                        __builder3.AddAttribute(79, "ChildContent", (RenderFragment) (__builder4 =>
                        {
                            // The offline banner needs a non-null result flagged IsOffline; a null
                            // result counts as false. An offline result shows the grace days still
                            // remaining.
                            if(_licenseResult?.IsOffline ?? false)
                            {
                                __builder4.OpenComponent<MudAlert>(80);
                                __builder4.AddComponentParameter(81, "Severity", MudBlazor.Severity.Warning);
                                __builder4.AddComponentParameter(82, "Variant", MudBlazor.Variant.Filled);
                                __builder4.AddComponentParameter(83, "Dense", true);
                                __builder4.AddComponentParameter(84, "Class", "rounded-0");
                                __builder4.AddAttribute(85, "ChildContent", (RenderFragment) (__builder5 =>
                               {
                                   __builder5.AddMarkupContent(86, "\n                            License server unreachable — running in offline mode (");
                                   __builder5.AddContent(87, _licenseResult.GraceDaysRemaining);
                                   __builder5.AddMarkupContent(88, " day grace period)\n                        ");
                               }));
                                __builder4.CloseComponent();
                            }
                            // The update banner appears once the background check has stored a
                            // manifest.
                            if(_updateAvailable != null)
                            {
                                __builder4.OpenComponent<MudAlert>(89);
                                __builder4.AddComponentParameter(90, "Severity", MudBlazor.Severity.Info);
                                __builder4.AddComponentParameter(91, "Dense", true);
                                __builder4.AddComponentParameter(92, "Class", "rounded-0");
                                // Closing the banner clears _updateAvailable. It stays hidden for
                                // this layout instance, because the check runs only once per
                                // initialization.
                                __builder4.AddComponentParameter(93, "CloseIconClicked", EventCallback.Factory.Create<MudAlert>(this, (Action) (() => _updateAvailable = null)));
                                __builder4.AddAttribute(94, "ChildContent", (RenderFragment) (__builder5 =>
                               {
                                   __builder5.AddMarkupContent(95, "\n                            Update available: v");
                                   __builder5.AddContent(96, _updateAvailable.Version);
                                   __builder5.AddMarkupContent(97, " &mdash;\n                            ");
                                   __builder5.OpenComponent<MudLink>(98);
                                   __builder5.AddComponentParameter(99, "Href", "/settings");
                                   __builder5.AddComponentParameter(100, "Color", MudBlazor.Color.Inherit);
                                   __builder5.AddAttribute(101, "ChildContent", (RenderFragment) (__builder6 =>
                                   {
                                       __builder6.AddMarkupContent(102, "<b>View Details</b>");
                                   }));
                                   __builder5.CloseComponent();
                               }));
                                __builder4.CloseComponent();
                            }
                            __builder4.OpenComponent<MudContainer>(103);
                            __builder4.AddComponentParameter(104, "MaxWidth", MaxWidth.Large);
                            __builder4.AddComponentParameter(105, "Class", "mt-4 pb-6");
                            __builder4.AddAttribute(106, "ChildContent", (RenderFragment) (__builder5 => { __builder5.AddContent(107, Body); }));
                            __builder4.CloseComponent();
                        }));
                        __builder3.CloseComponent();
                    }));
                    __builder2.CloseComponent();
                })));
                // The unauthorized branch renders nothing. Each time it renders, it navigates: a
                // pending shared session goes to /lock, anything else to /login.
                __b.AddAttribute(108, "NotAuthorized", (RenderFragment<AuthenticationState>) (context => (__builder2 =>
               {
                   Navigation.NavigateTo(SessionStore.HasPendingSharedSession ? "/lock" : "/login");
               })));
                __b.CloseComponent();
            }
        }

        /// <summary>
        /// Validates the license first and loads companies only if the license is valid. An invalid
        /// result or any exception sends the user to /license. The finally block clears
        /// _checkingLicense on every path, so rendering moves past the spinner. The update check
        /// starts only when both steps succeed.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            try
            {
                LicenseResult licenseResult = await LicenseService.ValidateAsync();
                _licenseResult = licenseResult;
                // Redirects before the company lookup, so _companies stays empty.
                if(!licenseResult.Valid)
                {
                    Navigation.NavigateTo("/license");
                    return;
                }
                IReadOnlyList<CompanyDto> userCompaniesAsync = await AuthService.GetUserCompaniesAsync();
                _companies = userCompaniesAsync.ToList<CompanyDto>();
            }
            catch
            {
                // Any exception from license validation or the company lookup is handled the same
                // way as an invalid license.
                Navigation.NavigateTo("/license");
                return;
            }
            finally
            {
                // Runs on both early returns as well as on success. Without it, the spinner would
                // stay up after a redirect or error.
                _checkingLicense = false;
            }
            // Not awaited, so initialization completes and the shell renders without waiting for
            // the update service. CheckForUpdatesAsync catches its own exceptions, so none escape
            // from this discarded task.
            _ = CheckForUpdatesAsync();
        }

        /// <summary>
        /// A null manifest means there is no update and nothing changes. A found manifest is stored
        /// and a re-render is requested through InvokeAsync, because this continuation may run
        /// outside the component's synchronization context. Any exception is swallowed, leaving the
        /// banner hidden.
        /// </summary>
        private async Task CheckForUpdatesAsync()
        {
            try
            {
                IUpdateService updateService = UpdateService;
                if(updateService == null)
                    return;
                UpdateManifest updateManifest = await updateService.CheckForUpdateAsync();
                if(updateManifest == null)
                    return;
                _updateAvailable = updateManifest;
                await InvokeAsync(StateHasChanged);
            }
            catch
            {
            }
        }

        private void ToggleDrawer() => _drawerOpen = !_drawerOpen;

        /// <summary>
        /// The order matters: the session is ended first, then AuthorizeView is told to
        /// re-evaluate, then a snackbar confirms and the user is sent to /login.
        /// </summary>
        private async Task Logout()
        {
            await AuthService.LogoutAsync();
            AuthStateProvider.NotifyAuthenticationStateChanged();
            Snackbar.Add("Signed out.", MudBlazor.Severity.Info);
            Navigation.NavigateTo("/login");
        }

        /// <summary>
        /// Re-selecting the current company does nothing. On a successful switch, the
        /// authentication state is refreshed and the app reloads at the root. On failure, the
        /// service's error, or a fallback message when it is null, is shown and no navigation
        /// happens.
        /// </summary>
        private async Task OnCompanyChanged(int companyId)
        {
            if(companyId == CurrentUser.CompanyId)
                return;
            Result result = await AuthService.SwitchCompanyAsync(companyId);
            if(result.IsSuccess)
            {
                AuthStateProvider.NotifyAuthenticationStateChanged();
                // Passing true forces a full reload at the root instead of client-side navigation,
                // which discards in-memory component state from before the switch.
                Navigation.NavigateTo("/", true);
            }
            else
            {
                Snackbar.Add(result.Error ?? "Failed to switch company.", MudBlazor.Severity.Error);
            }
        }
    }
}
