/*
 * Gathers update, licence and PIN settings for the signed-in user. An update goes through three
 * steps: check, download and verify, then schedule for restart. The manifest from a check is kept
 * so a later download reuses it. The version shown falls back to the status provider's value when
 * this page has no manifest. Deactivating the licence asks for confirmation and then sends the
 * user to the licence page. Changing the PIN needs the new PIN typed twice, the same both times.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;
using Quaverix.UpdateClient;
using Quaverix.UpdateClient.Models;

namespace MassSync.Maui.Components.Pages;

[Route("/settings")]
public partial class SettingsPage
{
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    [Inject] private IUpdateStatusProvider StatusProvider { get; set; } = null!;
    [Inject] private IUpdateService UpdateService { get; set; } = null!;
    [Inject] private ILicenseService LicenseService { get; set; } = null!;
    [Inject] private IAuthenticationService AuthService { get; set; } = null!;
    [Inject] private ICurrentUserService CurrentUser { get; set; } = null!;

    /// <summary>
    /// This is null until a check on this page finds an update. DownloadUpdate fills it when it is
    /// still null.
    /// </summary>
    private UpdateManifest? _manifest;
    private DownloadProgress? _progress;
    private bool _busy;
    private string _currentPin = "", _newPin = "", _newPinConfirm = "";

    private UpdateStatus Status => StatusProvider.Current;
    /// <summary>
    /// For example, with no check run yet and the status showing 1.3.0, this gives 1.3.0; after a
    /// check that found 1.4.0, it gives 1.4.0.
    /// </summary>
    private string? AvailableVersion => _manifest?.Version ?? Status.AvailableVersion;

    private async Task CheckForUpdate()
    {
        _busy = true;
        try
        {
            _manifest = await UpdateService.CheckForUpdateAsync();
            // A null manifest means there is no update. _busy is reset in finally even if the
            // check throws.
            if (_manifest is null)
                Snackbar.Add("Mass Sync is up to date.", Severity.Info);
        }
        finally { _busy = false; }
    }

    private async Task DownloadUpdate()
    {
        _busy = true;
        // Progress<T> posts each report to the context it was created on. The callback keeps the
        // latest report and asks Blazor to re-render through InvokeAsync.
        var progress = new Progress<DownloadProgress>(p =>
        {
            _progress = p;
            InvokeAsync(StateHasChanged);
        });

        try
        {
            // ??= reuses the manifest from an earlier check and only checks again when there is
            // none.
            _manifest ??= await UpdateService.CheckForUpdateAsync();
            if (_manifest is null)
            {
                Snackbar.Add("No update available.", Severity.Info);
                return;
            }
            var path = await UpdateService.DownloadAndVerifyAsync(_manifest, progress);
            // The package is only scheduled here. It is applied on restart, after the download and
            // verification above have finished.
            UpdateService.ScheduleApplyOnRestart(path);
            Snackbar.Add($"Update v{_manifest.Version} verified; it will be applied on restart.", Severity.Success);
        }
        catch (Exception ex)
        {
            Snackbar.Add($"Update failed: {ex.Message}", Severity.Error);
        }
        finally { _busy = false; }
    }

    private async Task DeactivateLicense()
    {
        var confirmed = await DialogService.ShowMessageBoxAsync(
            "Deactivate Licence",
            "Release this machine's licence seat? Mass Sync will ask for a licence key again.",
            yesText: "Deactivate", cancelText: "Cancel");
        if (confirmed != true) return;

        // The page navigates away only after DeactivateAsync completes. If that call throws, the
        // user stays on this page.
        await LicenseService.DeactivateAsync();
        Navigation.NavigateTo("/license");
    }

    private async Task ChangePin()
    {
        // With no user id, this returns without any message.
        if (CurrentUser.UserId is not int userId) return;
        // The two new PINs are compared before any call, so a mismatch never reaches the service.
        if (_newPin != _newPinConfirm)
        {
            Snackbar.Add("PINs do not match.", Severity.Error);
            return;
        }

        var result = await AuthService.ChangePinAsync(userId, _currentPin, _newPin);
        if (result.IsSuccess)
        {
            Snackbar.Add("PIN changed.", Severity.Success);
            _currentPin = _newPin = _newPinConfirm = "";
        }
        else
        {
            Snackbar.Add(result.Error ?? "Failed to change PIN.", Severity.Error);
        }
    }
}
