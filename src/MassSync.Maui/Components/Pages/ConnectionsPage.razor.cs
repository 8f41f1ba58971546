/*
 * Renders a routed page that lists app connections in a MudBlazor table and lets the user create
 * them, revoke or activate them, regenerate their keys and delete them. The page keeps two pieces
 * of state: a loading flag and the current list of connection DTOs. The render methods only read
 * these fields, and LoadConnections is the one place that refills them from the API key service.
 * Each handler that changes data calls a dialog or the service first and, on success, reloads
 * through LoadConnections, so the table shows the service's data and never a locally edited copy.
 * Key regeneration and deletion ask for confirmation first, and service failures are reported in
 * snackbars.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace MassSync.Maui.Components.Pages;

[Route("/connections")]
public class ConnectionsPage : ComponentBase
{
    /// <summary>
    /// Inline SVG path markup handed to MudBlazor as icon values; RefreshIcon is used by both the
    /// toolbar Refresh button and each row's regenerate-key button.
    /// </summary>
    private const string AddIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 13h-6v6h-2v-6H5v-2h6V5h2v6h6v2z\"/>";
    private const string RefreshIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M17.65 6.35C16.2 4.9 14.21 4 12 4c-4.42 0-7.99 3.58-7.99 8s3.57 8 7.99 8c3.73 0 6.84-2.55 7.73-6h-2.08c-.82 2.33-3.04 4-5.65 4-3.31 0-6-2.69-6-6s2.69-6 6-6c1.66 0 3.14.69 4.22 1.78L13 11h7V4l-2.35 2.35z\"/>";
    private const string BlockIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zM4 12c0-4.42 3.58-8 8-8 1.85 0 3.55.63 4.9 1.69L5.69 16.9C4.63 15.55 4 13.85 4 12zm8 8c-1.85 0-3.550-.63-4.9-1.69L18.31 7.1C19.37 8.45 20 10.15 20 12c0 4.42-3.58 8-8 8z\"/>";
    private const string CheckCircleIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm-2 15-5-5 1.41-1.41L10 14.17l7.59-7.59L19 8l-9 9z\"/>";
    private const string DeleteIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M6 19c0 1.1.9 2 2 2h8c1.1 0 2-.9 2-2V7H6v12zM19 4h-3.5l-1-1h-5l-1 1H5v2h14V4z\"/>";
    private const string InfoIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm1 15h-2v-6h2v6zm0-8h-2V7h2v2z\"/>";

    /// <summary>
    /// Filled by Blazor's dependency injection before OnInitializedAsync runs; the default!
    /// initializer only silences nullable warnings, so these must not be read in a constructor.
    /// </summary>
    [Inject] private IDialogService DialogService { get; set; } = default!;
    [Inject] private ISnackbar Snackbar { get; set; } = default!;
    [Inject] private MassSync.Application.Services.IApiKeyService ApiKeyService { get; set; } = default!;

    /// <summary>
    /// Starts true so the first render, which happens while OnInitializedAsync is still awaiting
    /// the service, shows the progress bar instead of the empty-list alert.
    /// </summary>
    private bool _loading = true;
    /// <summary>
    /// Replaced wholesale by LoadConnections and never edited in place; rows capture their DTO at
    /// render time, so action handlers see the values from the last load.
    /// </summary>
    private List<MassSync.Application.DTOs.AppConnectionDto> _connections = [];

    /// <summary>
    /// Builds the page by hand with RenderTreeBuilder; the sequence numbers are fixed literals
    /// because Blazor's diff matches frames by sequence, so each position must keep the same number
    /// on every render.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", Typo.h4);
        builder.AddComponentParameter(2, "Class", "mb-4");
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(title => title.AddContent(4, "App Connections")));
        builder.CloseComponent();

        builder.OpenComponent<MudStack>(6);
        builder.AddComponentParameter(7, "Row", true);
        builder.AddComponentParameter(8, "Spacing", 3);
        builder.AddComponentParameter(9, "Class", "mb-4");
        builder.AddComponentParameter(10, "ChildContent", (RenderFragment)(toolbar =>
        {
            toolbar.OpenComponent<MudButton>(11);
            toolbar.AddComponentParameter(12, "Variant", Variant.Filled);
            toolbar.AddComponentParameter(13, "Color", Color.Primary);
            toolbar.AddComponentParameter(14, "StartIcon", AddIcon);
            // EventCallback.Factory with this as receiver makes the page re-render after the
            // handler's task completes, picking up whatever fields it changed.
            toolbar.AddComponentParameter(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenCreateConnection));
            toolbar.AddComponentParameter(16, "ChildContent", (RenderFragment)(text => text.AddContent(17, "New Connection")));
            toolbar.CloseComponent();

            toolbar.OpenComponent<MudButton>(19);
            toolbar.AddComponentParameter(20, "Variant", Variant.Outlined);
            toolbar.AddComponentParameter(21, "Color", Color.Primary);
            toolbar.AddComponentParameter(22, "StartIcon", RefreshIcon);
            // Refresh calls LoadConnections directly, so the table is replaced by the progress bar
            // while the service call is pending.
            toolbar.AddComponentParameter(23, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LoadConnections));
            toolbar.AddComponentParameter(24, "ChildContent", (RenderFragment)(text => text.AddContent(25, "Refresh")));
            toolbar.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudPaper>(27);
        builder.AddComponentParameter(28, "Elevation", 2);
        builder.AddComponentParameter(29, "Class", "pa-4");
        // The table area is delegated to BuildConnectionsContent, which picks its view from the
        // current state on every render.
        builder.AddComponentParameter(30, "ChildContent", (RenderFragment)BuildConnectionsContent);
        builder.CloseComponent();

        // A static footer hint that does not depend on any state.
        builder.OpenComponent<MudPaper>(148);
        builder.AddComponentParameter(149, "Elevation", 1);
        builder.AddComponentParameter(150, "Class", "pa-3 mt-4");
        builder.AddComponentParameter(151, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudText>(152);
            paper.AddComponentParameter(153, "Typo", Typo.body2);
            paper.AddComponentParameter(154, "Color", Color.Secondary);
            paper.AddComponentParameter(155, "ChildContent", (RenderFragment)(hint =>
            {
                hint.OpenComponent<MudIcon>(156);
                hint.AddComponentParameter(157, "Icon", InfoIcon);
                hint.AddComponentParameter(158, "Size", Size.Small);
                hint.AddComponentParameter(159, "Class", "mr-1");
                hint.CloseComponent();
                hint.AddContent(160, "Remote apps connect to this hub using their API key. Share the key securely with the app administrator.");
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Chooses exactly one view: a progress bar while loading, an info alert when the list is
    /// empty, otherwise the table. The loading check comes first so a reload never shows the
    /// empty-list alert; on first render, for example, _loading is true and _connections is empty,
    /// which yields the progress bar.
    /// </summary>
    private void BuildConnectionsContent(RenderTreeBuilder builder)
    {
        if (_loading)
        {
            builder.OpenComponent<MudProgressLinear>(31);
            builder.AddComponentParameter(32, "Indeterminate", true);
            builder.AddComponentParameter(33, "Color", Color.Primary);
            builder.CloseComponent();
            return;
        }

        if (_connections.Count == 0)
        {
            builder.OpenComponent<MudAlert>(34);
            builder.AddComponentParameter(35, "Severity", Severity.Info);
            builder.AddComponentParameter(36, "ChildContent", (RenderFragment)(alert => alert.AddContent(37,
                "No app connections configured. Create one and share the API key with a remote app to start syncing.")));
            builder.CloseComponent();
            return;
        }

        // MudTable receives the list itself; each row is produced by invoking RowTemplate with one
        // DTO.
        builder.OpenComponent<MudTable<MassSync.Application.DTOs.AppConnectionDto>>(38);
        builder.AddComponentParameter(39, "Items", _connections);
        builder.AddComponentParameter(40, "Hover", true);
        builder.AddComponentParameter(41, "Dense", true);
        builder.AddComponentParameter(42, "HeaderContent", (RenderFragment)(header =>
        {
            // Header calls step the sequence by 4 because AddHeader consumes sequence, sequence+1
            // and sequence+2: Status uses 43 to 45, Name 47 to 49, and so on up to Actions at 71
            // to 73, so no two headers share a number.
            AddHeader(header, 43, "Status");
            AddHeader(header, 47, "Name");
            AddHeader(header, 51, "App Type");
            AddHeader(header, 55, "API Key");
            AddHeader(header, 59, "Remote Host");
            AddHeader(header, 63, "Last Heartbeat");
            AddHeader(header, 67, "Last Sync");
            AddHeader(header, 71, "Actions");
        }));
        // RenderFragment<T> maps each item to a fragment; the outer lambda receives the DTO and
        // the inner one writes that row's cells into the table's builder.
        builder.AddComponentParameter(74, "RowTemplate",
            (RenderFragment<MassSync.Application.DTOs.AppConnectionDto>)(context => row => BuildRow(row, context)));
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits one MudTh whose text is title; the caller must leave the next two sequence numbers
    /// free.
    /// </summary>
    private static void AddHeader(RenderTreeBuilder builder, int sequence, string title)
    {
        builder.OpenComponent<MudTh>(sequence);
        builder.AddComponentParameter(sequence + 1, "ChildContent", (RenderFragment)(cell => cell.AddContent(sequence + 2, title)));
        builder.CloseComponent();
    }

    /// <summary>
    /// Writes the eight cells of one row in the same order as the headers; every lambda closes over
    /// context, so each cell and button refers to this row's DTO.
    /// </summary>
    private void BuildRow(RenderTreeBuilder builder, MassSync.Application.DTOs.AppConnectionDto context)
    {
        builder.OpenComponent<MudTd>(75);
        builder.AddComponentParameter(76, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<MudChip<string>>(77);
            // The chip colour comes from GetStatusColor, so a status outside the three known
            // values still renders, in the default colour.
            cell.AddComponentParameter(78, "Color", GetStatusColor(context.Status));
            cell.AddComponentParameter(79, "Size", Size.Small);
            cell.AddComponentParameter(80, "ChildContent", (RenderFragment)(chip => chip.AddContent(81, context.Status)));
            cell.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(83);
        builder.AddComponentParameter(84, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<MudText>(85);
            cell.AddComponentParameter(86, "Typo", Typo.body2);
            cell.AddComponentParameter(87, "ChildContent", (RenderFragment)(text =>
            {
                text.OpenElement(88, "strong");
                text.AddContent(89, context.Name);
                text.CloseElement();
            }));
            cell.CloseComponent();

            // The version caption appears only when AppVersion is set; a value such as 2.1 is
            // shown as v2.1.
            if (context.AppVersion != null)
            {
                cell.OpenComponent<MudText>(90);
                cell.AddComponentParameter(91, "Typo", Typo.caption);
                cell.AddComponentParameter(92, "Color", Color.Secondary);
                cell.AddComponentParameter(93, "ChildContent", (RenderFragment)(text => text.AddContent(94, "v" + context.AppVersion)));
                cell.CloseComponent();
            }
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(96);
        builder.AddComponentParameter(97, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<MudChip<string>>(98);
            cell.AddComponentParameter(99, "Color", Color.Info);
            cell.AddComponentParameter(100, "Size", Size.Small);
            cell.AddComponentParameter(101, "ChildContent", (RenderFragment)(chip => chip.AddContent(102, context.AppType)));
            cell.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(104);
        builder.AddComponentParameter(105, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<MudText>(106);
            cell.AddComponentParameter(107, "Typo", Typo.body2);
            cell.AddComponentParameter(108, "Style", "font-family: monospace;");
            cell.AddComponentParameter(109, "ChildContent", (RenderFragment)(text =>
            {
                // Only the stored key prefix is displayed, followed by an ellipsis that marks it
                // as truncated.
                text.AddContent(110, context.ApiKeyPrefix);
                text.AddContent(111, "...");
            }));
            cell.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(113);
        // A null RemoteHost is shown as an em dash instead of an empty cell.
        builder.AddComponentParameter(114, "ChildContent", (RenderFragment)(cell => cell.AddContent(115, context.RemoteHost ?? "—")));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(117);
        builder.AddComponentParameter(118, "ChildContent", (RenderFragment)(cell => cell.AddContent(119, FormatTimestamp(context.LastHeartbeatAt))));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(121);
        builder.AddComponentParameter(122, "ChildContent", (RenderFragment)(cell => cell.AddContent(123, FormatTimestamp(context.LastSyncedAt))));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(125);
        builder.AddComponentParameter(126, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<MudIconButton>(127);
            // Icon, colour and tooltip all switch on IsActive: an active connection offers Revoke
            // in warning colour, and an inactive one offers Activate in success colour.
            cell.AddComponentParameter(128, "Icon", context.IsActive ? BlockIcon : CheckCircleIcon);
            cell.AddComponentParameter(129, "Size", Size.Small);
            cell.AddComponentParameter(130, "Color", context.IsActive ? Color.Warning : Color.Success);
            // Each lambda captures this row's DTO, so a click acts on the row it appears in even
            // after the list has been replaced.
            cell.AddComponentParameter(131, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToggleRevoke(context)));
            cell.AddComponentParameter(132, "Tooltip", context.IsActive ? "Revoke" : "Activate");
            cell.CloseComponent();

            cell.OpenComponent<MudIconButton>(134);
            cell.AddComponentParameter(135, "Icon", RefreshIcon);
            cell.AddComponentParameter(136, "Size", Size.Small);
            cell.AddComponentParameter(137, "Color", Color.Primary);
            cell.AddComponentParameter(138, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RegenerateKey(context)));
            cell.AddComponentParameter(139, "Tooltip", "Regenerate Key");
            cell.CloseComponent();

            cell.OpenComponent<MudIconButton>(141);
            cell.AddComponentParameter(142, "Icon", DeleteIcon);
            cell.AddComponentParameter(143, "Size", Size.Small);
            cell.AddComponentParameter(144, "Color", Color.Error);
            cell.AddComponentParameter(145, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DeleteConnection(context)));
            cell.AddComponentParameter(146, "Tooltip", "Delete");
            cell.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Because this awaits the service, Blazor renders once with _loading true and again when the
    /// task finishes.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await LoadConnections();
    }

    /// <summary>
    /// Sets the loading flag, fetches the connections and copies them into a new list. The finally
    /// block clears the flag even if the service throws; in that case the previous list is kept and
    /// the exception propagates to the caller.
    /// </summary>
    private async Task LoadConnections()
    {
        _loading = true;
        try
        {
            var result = await ApiKeyService.GetConnectionsAsync();
            _connections = result.ToList();
        }
        finally
        {
            _loading = false;
        }
    }

    /// <summary>
    /// Opens the creation dialog and waits for it to close; the list is reloaded only when the
    /// dialog returns a result that was not cancelled, so dismissing it costs no service call.
    /// </summary>
    private async Task OpenCreateConnection()
    {
        var dialog = await DialogService.ShowAsync<MassSync.Web.Components.Dialogs.CreateConnectionDialog>(
            "New App Connection",
            new DialogOptions { MaxWidth = MaxWidth.Large, FullWidth = true });
        var result = await dialog.Result;

        if (result is not null && !result.Canceled)
        {
            await LoadConnections();
        }
    }

    /// <summary>
    /// Calls RevokeConnectionAsync whatever the row's state is. The snackbar text is chosen from
    /// IsActive as it was when the row was rendered, before the reload: an active row reports
    /// revoked, and an inactive one reports activated.
    /// </summary>
    private async Task ToggleRevoke(MassSync.Application.DTOs.AppConnectionDto conn)
    {
        var result = await ApiKeyService.RevokeConnectionAsync(conn.Id);
        if (result.IsSuccess)
        {
            Snackbar.Add(conn.IsActive ? "Connection revoked." : "Connection activated.", Severity.Success);
            await LoadConnections();
        }
        else
        {
            // Shows the service's error text when there is one, with a generic fallback when Error
            // is null.
            Snackbar.Add(result.Error ?? "Operation failed.", Severity.Error);
        }
    }

    /// <summary>
    /// Asks for confirmation, calls the service, shows the returned key in a message box, and then
    /// reloads.
    /// </summary>
    private async Task RegenerateKey(MassSync.Application.DTOs.AppConnectionDto conn)
    {
        var confirmed = await DialogService.ShowMessageBoxAsync(
            "Regenerate API Key",
            $"This will invalidate the current key for {conn.Name}. The app will need the new key to reconnect. Continue?",
            yesText: "Regenerate", cancelText: "Cancel");

        // ShowMessageBoxAsync yields a nullable bool, so comparing with true treats both false and
        // null as no and skips the service call.
        if (confirmed == true)
        {
            var result = await ApiKeyService.RegenerateKeyAsync(conn.Id);
            if (result.IsSuccess)
            {
                // Show the new key once
                await DialogService.ShowMessageBoxAsync(
                    "New API Key",
                    $"Copy this key now — it won't be shown again:\n\n{result.Value}",
                    yesText: "Done");
                // The reload runs only after the user closes the key dialog, so the key text stays
                // on screen until it is dismissed.
                await LoadConnections();
            }
            else
            {
                Snackbar.Add(result.Error ?? "Regeneration failed.", Severity.Error);
            }
        }
    }

    /// <summary>
    /// Follows the same confirm, call, report and reload sequence as RegenerateKey, but reports
    /// success with a snackbar instead of a dialog.
    /// </summary>
    private async Task DeleteConnection(MassSync.Application.DTOs.AppConnectionDto conn)
    {
        var confirmed = await DialogService.ShowMessageBoxAsync(
            "Delete Connection",
            $"Delete connection \"{conn.Name}\"? The app will no longer be able to sync.",
            yesText: "Delete", cancelText: "Cancel");

        if (confirmed == true)
        {
            var result = await ApiKeyService.DeleteConnectionAsync(conn.Id);
            if (result.IsSuccess)
            {
                Snackbar.Add("Connection deleted.", Severity.Success);
                await LoadConnections();
            }
            else
            {
                Snackbar.Add(result.Error ?? "Delete failed.", Severity.Error);
            }
        }
    }

    /// <summary>
    /// Matching is exact and case-sensitive: "Online" gives Success, while "online", an empty
    /// string or null all fall through to Default.
    /// </summary>
    private static Color GetStatusColor(string status) => status switch
    {
        "Online" => Color.Success,
        "Idle" => Color.Warning,
        "Offline" => Color.Error,
        _ => Color.Default
    };

    /// <summary>
    /// Uses the "g" format, the current culture's short date plus short time; a null timestamp,
    /// such as a connection that has never synced, renders as Never.
    /// </summary>
    private static string FormatTimestamp(DateTime? dt) => dt?.ToString("g") ?? "Never";
}
