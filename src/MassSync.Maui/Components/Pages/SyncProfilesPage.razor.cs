/*
 * Shows and manages sync profiles at /sync/profiles, building its markup in code with
 * RenderTreeBuilder. On start it loads the registered apps once and then the profiles. While
 * profiles load, a progress bar shows; after that it shows either an empty-state alert or a table
 * with one row per profile. Creating, toggling and deleting each go through the profile service
 * and reload only the profile list on success. Having fewer than two apps both shows a warning and
 * disables New Profile.
 */
namespace MassSync.Maui.Components.Pages;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MassSync.Web.Components.Dialogs;
using MassSync.Application.Services;
using MassSync.Application.DTOs;
using MudBlazor;

/// <summary>
/// Manages sync profile assignments — which apps sync together and how.
/// </summary>
[Route("/sync/profiles")]
public class SyncProfilesPage : ComponentBase
{
    /// <summary>
    /// The framework sets these injected services before OnInitializedAsync runs, so null! only
    /// keeps the compiler quiet until then.
    /// </summary>
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private IDatabaseDiscoveryService DiscoveryService { get; set; } = null!;
    [Inject] private ISyncProfileService ProfileService { get; set; } = null!;

    /// <summary>
    /// Starts true so that a render made before the first fetch completes shows the progress bar,
    /// not the "no profiles" alert.
    /// </summary>
    private bool _loading = true;
    private List<SyncProfileDto> _profiles = new();
    /// <summary>
    /// Loaded only in OnInitializedAsync, so later changes to registered apps appear only after the
    /// page is opened again.
    /// </summary>
    private List<RegisteredAppDto> _apps = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Each sequence number is a fixed literal per call site, and Blazor diffs by it, so the
        // numbers must stay constant and increasing within this method; each lambda fragment has
        // its own numbering, so reusing 0 there is fine.
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", Typo.h4);
        builder.AddComponentParameter(2, "Class", "mb-4");
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(b => b.AddContent(0, "Sync Profiles")));
        builder.CloseComponent();

        builder.OpenComponent<MudStack>(4);
        builder.AddComponentParameter(5, "Row", true);
        builder.AddComponentParameter(6, "Spacing", 3);
        builder.AddComponentParameter(7, "Class", "mb-4");
        builder.AddComponentParameter(8, "ChildContent", (RenderFragment)RenderToolbar);
        builder.CloseComponent();

        // With one registered app, for example, 1 < 2 holds: the warning shows and the same test
        // disables New Profile in RenderToolbar.
        if (_apps.Count < 2)
        {
            builder.OpenComponent<MudAlert>(9);
            builder.AddComponentParameter(10, "Severity", Severity.Warning);
            builder.AddComponentParameter(11, "Class", "mb-4");
            builder.AddComponentParameter(12, "ChildContent", (RenderFragment)(b => b.AddContent(0,
                "You need at least two registered apps to create a sync profile. Go to Connected Apps to register databases.")));
            builder.CloseComponent();
        }

        builder.OpenComponent<MudPaper>(13);
        builder.AddComponentParameter(14, "Elevation", 2);
        builder.AddComponentParameter(15, "Class", "pa-4");
        builder.AddComponentParameter(16, "ChildContent", (RenderFragment)RenderProfiles);
        builder.CloseComponent();
    }

    private void RenderToolbar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddComponentParameter(1, "Variant", Variant.Filled);
        builder.AddComponentParameter(2, "Color", Color.Primary);
        builder.AddComponentParameter(3, "StartIcon", Icons.Material.Filled.Add);
        // Passing this as receiver makes the component re-render after the handler's task
        // finishes, so the reloaded list appears.
        builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenCreateProfile));
        builder.AddComponentParameter(5, "Disabled", _apps.Count < 2);
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(b => b.AddContent(0, "New Profile")));
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(7);
        builder.AddComponentParameter(8, "Variant", Variant.Outlined);
        builder.AddComponentParameter(9, "Color", Color.Primary);
        builder.AddComponentParameter(10, "StartIcon", Icons.Material.Filled.Refresh);
        // Refresh reloads profiles only; the app list and the two-app check keep their initial
        // values.
        builder.AddComponentParameter(11, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LoadProfiles));
        builder.AddComponentParameter(12, "ChildContent", (RenderFragment)(b => b.AddContent(0, "Refresh")));
        builder.CloseComponent();
    }

    private void RenderProfiles(RenderTreeBuilder builder)
    {
        // The early return keeps the table and the empty alert from rendering while a fetch is in
        // progress.
        if (_loading)
        {
            builder.OpenComponent<MudProgressLinear>(0);
            builder.AddComponentParameter(1, "Indeterminate", true);
            builder.AddComponentParameter(2, "Color", Color.Primary);
            builder.CloseComponent();
            return;
        }

        if (_profiles.Count == 0)
        {
            builder.OpenComponent<MudAlert>(3);
            builder.AddComponentParameter(4, "Severity", Severity.Info);
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(b => b.AddContent(0,
                "No sync profiles configured. Create one to start syncing data between apps.")));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudTable<SyncProfileDto>>(6);
        builder.AddComponentParameter(7, "Items", _profiles);
        builder.AddComponentParameter(8, "Hover", true);
        builder.AddComponentParameter(9, "Dense", true);
        builder.AddComponentParameter(10, "HeaderContent", (RenderFragment)RenderHeader);
        // The table calls this template once per item, handing each row its own profile.
        builder.AddComponentParameter(11, "RowTemplate", (RenderFragment<SyncProfileDto>)(profile => b => RenderProfileRow(b, profile)));
        builder.CloseComponent();
    }

    private static void RenderHeader(RenderTreeBuilder builder)
    {
        // The order must match the six AddCell calls in RenderProfileRow, or headings and cells
        // misalign.
        var headers = new[] { "Source", "Target", "Direction", "Conflict Strategy", "Status", "Actions" };
        foreach (var header in headers)
        {
            // Reusing sequence 0 in a loop is allowed, and each iteration's foreach variable is a
            // fresh one, so every lambda captures its own header text.
            builder.OpenComponent<MudTh>(0);
            builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(b => b.AddContent(0, header)));
            builder.CloseComponent();
        }
    }

    private void RenderProfileRow(RenderTreeBuilder builder, SyncProfileDto profile)
    {
        // Cells take sequences 0 to 5, and AddCell wraps each in a region, so content inside a
        // cell can restart at 0.
        AddCell(builder, 0, b => AddChip(b, 0, profile.SourceAppName, Color.Info));
        AddCell(builder, 1, b => AddChip(b, 0, profile.TargetAppName, Color.Info));
        AddCell(builder, 2, b => AddChip(b, 0, FormatDirection(profile.Direction), Color.Default));
        AddCell(builder, 3, b => b.AddContent(0, profile.ConflictStrategy));
        AddCell(builder, 4, b =>
        {
            // Cross-app profiles get an extra warning chip before the status chip.
            if (profile.IsCrossAppType)
            {
                AddChip(b, 0, "Shared Only", Color.Warning, "Only shared tables sync between different app types");
            }

            if (profile.IsActive)
            {
                // Active and Inactive use different sequences (1 and 2), so when the flag flips
                // the diff replaces the chip instead of patching it.
                AddChip(b, 1, "Active", Color.Success);
            }
            else
            {
                AddChip(b, 2, "Inactive", Color.Default);
            }
        });
        AddCell(builder, 5, b =>
        {
            b.OpenComponent<MudIconButton>(0);
            b.AddComponentParameter(1, "Icon", Icons.Material.Filled.Sync);
            b.AddComponentParameter(2, "Size", Size.Small);
            b.AddComponentParameter(3, "Color", Color.Primary);
            // Links to the run page, passing the profile id in the query string.
            b.AddComponentParameter(4, "Href", $"/sync/run?profileId={profile.Id}");
            b.AddComponentParameter(5, "Tooltip", "Run Sync");
            b.CloseComponent();

            b.OpenComponent<MudIconButton>(6);
            b.AddComponentParameter(7, "Icon", Icons.Material.Filled.ToggleOn);
            b.AddComponentParameter(8, "Size", Size.Small);
            b.AddComponentParameter(9, "Color", profile.IsActive ? Color.Warning : Color.Success);
            // The lambda captures this row's profile, so the click toggles that profile and no
            // other.
            b.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToggleActive(profile)));
            b.AddComponentParameter(11, "Tooltip", profile.IsActive ? "Deactivate" : "Activate");
            b.CloseComponent();

            b.OpenComponent<MudIconButton>(12);
            b.AddComponentParameter(13, "Icon", Icons.Material.Filled.Delete);
            b.AddComponentParameter(14, "Size", Size.Small);
            b.AddComponentParameter(15, "Color", Color.Error);
            b.AddComponentParameter(16, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DeleteProfile(profile)));
            b.AddComponentParameter(17, "Tooltip", "Delete");
            b.CloseComponent();
        });
    }

    private static void AddCell(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        // The region gives the caller's sequence its own numbering space, so every cell can use 0
        // and 1 inside.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTd>(0);
        builder.AddComponentParameter(1, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private static void AddChip(RenderTreeBuilder builder, int sequence, string text, Color color, string? tooltip = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudChip<string>>(0);
        builder.AddComponentParameter(1, "Color", color);
        builder.AddComponentParameter(2, "Size", Size.Small);
        // Sequence 3 is skipped when there is no tooltip, which is fine because sequences only
        // need to increase.
        if (tooltip is not null)
        {
            builder.AddComponentParameter(3, "Tooltip", tooltip);
        }
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(b => b.AddContent(0, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    protected override async Task OnInitializedAsync()
    {
        // Apps are fetched before profiles because the alert, the button state and the create
        // dialog all depend on the app count.
        var apps = await DiscoveryService.GetRegisteredAppsAsync();
        _apps = apps.ToList();
        await LoadProfiles();
    }

    private async Task LoadProfiles()
    {
        // Set before the await so any render during the fetch shows the progress bar. The finally
        // clears it even if the service throws, while the exception still propagates.
        _loading = true;
        try
        {
            var profiles = await ProfileService.GetProfilesAsync();
            _profiles = profiles.ToList();
        }
        finally { _loading = false; }
    }

    private async Task OpenCreateProfile()
    {
        // The dialog gets the same app list this page loaded, as its Apps parameter.
        var parameters = new DialogParameters<CreateSyncProfileDialog> { { x => x.Apps, _apps } };
        var dialog = await DialogService.ShowAsync<CreateSyncProfileDialog>(
            "New Sync Profile",
            parameters,
            new DialogOptions { MaxWidth = MaxWidth.Small, FullWidth = true });

        var result = await dialog.Result;
        // Reloads only when the dialog returned a result that was not cancelled; a null or
        // cancelled result leaves the list as is.
        if (result is not null && !result.Canceled)
        {
            await LoadProfiles();
        }
    }

    private async Task ToggleActive(SyncProfileDto profile)
    {
        var result = await ProfileService.UpdateProfileAsync(profile.Id, !profile.IsActive, profile.ConflictStrategy);
        if (result.IsSuccess)
        {
            Snackbar.Add(profile.IsActive ? "Profile deactivated." : "Profile activated.", Severity.Success);
            await LoadProfiles();
        }
        else
        {
            // Falls back to a generic message when the service gives no error text.
            Snackbar.Add(result.Error ?? "Update failed.", Severity.Error);
        }
    }

    private async Task DeleteProfile(SyncProfileDto profile)
    {
        var confirm = await DialogService.ShowMessageBoxAsync(
            "Delete Profile",
            $"Delete sync profile {profile.SourceAppName} → {profile.TargetAppName}? This cannot be undone.",
            yesText: "Delete", cancelText: "Cancel");

        // The message box returns bool?, so == true treats both false and null (dismissed) as a
        // cancel.
        if (confirm == true)
        {
            // Deletion runs only after explicit confirmation; on success the list is reloaded from
            // the service rather than edited in place.
            var result = await ProfileService.DeleteProfileAsync(profile.Id);
            if (result.IsSuccess)
            {
                Snackbar.Add("Profile deleted.", Severity.Success);
                await LoadProfiles();
            }
            else
            {
                Snackbar.Add(result.Error ?? "Delete failed.", Severity.Error);
            }
        }
    }

    /// <summary>
    /// Direction values not listed here fall back to the enum member's name.
    /// </summary>
    private static string FormatDirection(MassSync.Domain.Enums.SyncDirection dir) => dir switch
    {
        MassSync.Domain.Enums.SyncDirection.Push => "Push →",
        MassSync.Domain.Enums.SyncDirection.Pull => "← Pull",
        MassSync.Domain.Enums.SyncDirection.Bidirectional => "↔ Bidirectional",
        _ => dir.ToString(),
    };
}
