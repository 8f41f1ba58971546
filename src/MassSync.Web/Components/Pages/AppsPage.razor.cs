/*
 * Drives the apps page. It loads the app inventory, hides the entry whose type is MassSync itself,
 * lets the user register or unregister each listed app with the sync hub, and opens an app's web
 * or desktop interface. Register, unregister and refresh all end by calling LoadApps, which sets
 * the loading flag around the inventory fetch. Errors are shown as snackbar messages.
 */
using MassSync.Application.Common.Interfaces;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace MassSync.Web.Components.Pages;

[Route("/apps")]
public partial class AppsPage : ComponentBase
{
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private ICurrentUserService CurrentUser { get; set; } = null!;
    [Inject] private IApiKeyService ApiKeyService { get; set; } = null!;
    [Inject] private IAppInventoryService InventoryService { get; set; } = null!;

    private bool _loading = true;
    private List<AppStatusDto> _apps = [];

    protected override async Task OnInitializedAsync()
    {
        await LoadApps();
    }

    private async Task LoadApps()
    {
        _loading = true;
        // Re-renders before the await so the page shows the loading state while the inventory call
        // is pending.
        StateHasChanged();

        try
        {
            var all = await InventoryService.GetInventoryAsync();
            // The MassSync entry is excluded, so the hub never offers to register itself.
            _apps = all.Where(a => a.AppType != MassSync.Domain.Enums.AppType.MassSync).ToList();
        }
        catch (Exception ex)
        {
            // On failure _apps keeps its previous contents, and the finally block still clears the
            // loading flag.
            Snackbar.Add($"Failed to load app status: {ex.Message}", Severity.Error);
        }
        finally
        {
            _loading = false;
        }
    }

    private async Task RegisterApp(AppStatusDto app)
    {
        var companyId = CurrentUser.CompanyId;
        // Registration needs a company, so a null CompanyId returns before any key is generated.
        if (companyId == null)
        {
            Snackbar.Add("No company selected. Sign in first.", Severity.Error);
            return;
        }

        var result = await ApiKeyService.GenerateConnectionAsync(app.Name, app.AppType);

        if (result.IsSuccess)
        {
            // The plain key is only displayed in this message box, and the page keeps no copy of
            // it.
            await DialogService.ShowMessageBoxAsync(
                "App Registered",
                $"{app.Name} has been registered with the sync hub.\n\n" +
                $"API Key (copy now — shown once only):\n{result.Value.PlainKey}\n\n" +
                $"Configure this key in {app.Name}'s settings to enable automatic sync.",
                yesText: "Done");
        }
        else
        {
            Snackbar.Add(result.Error ?? "Failed to register app.", Severity.Error);
        }

        // The inventory is reloaded whether registration succeeded or failed.
        await LoadApps();
    }

    private async Task UnregisterApp(AppStatusDto app)
    {
        var confirmed = await DialogService.ShowMessageBoxAsync(
            "Unregister App",
            $"Unregister {app.Name}? This will revoke its API key and stop sync. The app's data is not affected.",
            yesText: "Unregister",
            cancelText: "Cancel");
        // The result is a nullable bool, so a dismissed dialog (null) is treated the same as
        // Cancel.
        if (confirmed != true) return;

        var connections = await ApiKeyService.GetConnectionsAsync();
        // The connection is matched by AppType alone and only the first match is deleted. If none
        // matches, nothing is deleted.
        var connection = connections.FirstOrDefault(c => c.AppType == app.AppType);
        if (connection is not null)
            await ApiKeyService.DeleteConnectionAsync(connection.Id);

        Snackbar.Add($"{app.Name} has been unregistered.", Severity.Success);
        await LoadApps();
    }

    private async Task RefreshAll()
    {
        await LoadApps();
        Snackbar.Add("Detection refreshed.", Severity.Info);
    }

    private async Task LaunchWeb(AppStatusDto app)
    {
        // A false result only raises a warning, and the inventory is not reloaded.
        if (!await InventoryService.LaunchWebAsync(app.AppId))
            Snackbar.Add($"Could not open {app.Name} web interface.", Severity.Warning);
    }

    private async Task LaunchDesktop(AppStatusDto app)
    {
        if (!await InventoryService.LaunchDesktopAsync(app.AppId))
            Snackbar.Add($"Could not launch {app.Name} desktop app.", Severity.Warning);
    }

    /// <summary>Returns the expanded database path for an app from the catalog.</summary>
    private string? GetDbPath(string appId)
    {
        var entry = InventoryService.GetCatalog().FirstOrDefault(c => c.AppId == appId);
        // Falls back to the raw LocalDbPath when no expanded path is returned. Returns null when
        // appId is not in the catalog.
        return entry?.GetExpandedDbPath() ?? entry?.LocalDbPath;
    }

    /// <summary>
    /// Any icon name not listed maps to the generic Apps icon.
    /// </summary>
    private static string GetIcon(string iconName) => iconName switch
    {
        "People" => MudBlazor.Icons.Material.Filled.People,
        "AccountBalance" => MudBlazor.Icons.Material.Filled.AccountBalance,
        "Sync" => MudBlazor.Icons.Material.Filled.Sync,
        _ => MudBlazor.Icons.Material.Filled.Apps
    };
}
