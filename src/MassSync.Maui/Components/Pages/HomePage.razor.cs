/*
 * Shows the registered apps beside the ones found by discovery that are not registered yet, and
 * lets the user register, refresh or remove them. Every action calls the discovery service,
 * reports its Result in a snackbar, then reloads both lists through Load. Registering needs a
 * selected company, read from the current user, and is refused with a warning when there is none.
 * Manual registration takes its details from a dialog.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Maui.Components.Dialogs;

namespace MassSync.Maui.Components.Pages;

[Route("/")]
public partial class HomePage
{
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private IDatabaseDiscoveryService DiscoveryService { get; set; } = null!;
    [Inject] private ICurrentUserService CurrentUser { get; set; } = null!;

    private List<DiscoveredAppDto> _discovered = [];
    private List<RegisteredAppDto> _registered = [];
    /// <summary>
    /// This is true when discovery found anything at all, even if every found app is already
    /// registered, so it can be true while _discovered is empty.
    /// </summary>
    private bool _anyFound;

    protected override Task OnInitializedAsync() => Load();

    private async Task Load()
    {
        // Registered apps load first because the discovered list is filtered against them.
        _registered = [.. await DiscoveryService.GetRegisteredAppsAsync()];
        var found = await DiscoveryService.DiscoverAppsAsync();
        _anyFound = found.Count > 0;
        // Apps are matched by exact DatabasePath string. If discovery finds A and B and A is
        // registered, only B is left; the same file under a differently written path counts as
        // new.
        _discovered = [.. found.Where(d => !_registered.Any(r => r.DatabasePath == d.DatabasePath))];
    }

    private async Task Register(DiscoveredAppDto app)
    {
        // Without a company, nothing is sent to the service and a warning is shown instead.
        if (CurrentUser.CompanyId is not int companyId)
        {
            Snackbar.Add("Select a company first.", Severity.Warning);
            return;
        }
        await Report(await DiscoveryService.RegisterAppAsync(companyId, app), $"{app.Name} registered.");
    }

    private async Task OpenManualRegister()
    {
        var dialog = await DialogService.ShowAsync<ManualRegisterDialog>(
            "Register Manually",
            new DialogOptions { MaxWidth = MaxWidth.Small, FullWidth = true });

        var result = await dialog.Result;
        // A null or cancelled result, or data of another type, ends here with no message.
        if (result is not null && !result.Canceled && result.Data is ManualRegisterResult app)
        {
            // The company is checked only after the dialog closes, so a user without one fills in
            // the dialog before being warned.
            if (CurrentUser.CompanyId is not int companyId)
            {
                Snackbar.Add("Select a company first.", Severity.Warning);
                return;
            }
            await Report(await DiscoveryService.RegisterAppManualAsync(companyId, app.Name, app.AppType, app.DatabasePath),
                $"{app.Name} registered.");
        }
    }

    private async Task RefreshApp(RegisteredAppDto app) =>
        await Report(await DiscoveryService.RefreshAppStatusAsync(app.Id), $"{app.Name} refreshed.");

    private async Task RemoveApp(RegisteredAppDto app)
    {
        var confirmed = await DialogService.ShowMessageBoxAsync(
            "Remove Database",
            $"Remove {app.Name} from MassSync? The database file itself is not touched.",
            yesText: "Remove", cancelText: "Cancel");

        if (confirmed == true)
            await Report(await DiscoveryService.RemoveAppAsync(app.Id), $"{app.Name} removed.");
    }

    private async Task Report(Result result, string success)
    {
        if (result.IsSuccess)
            Snackbar.Add(success, Severity.Success);
        else
            Snackbar.Add(result.Error ?? "Operation failed.", Severity.Error);
        await Load();
    }
}
