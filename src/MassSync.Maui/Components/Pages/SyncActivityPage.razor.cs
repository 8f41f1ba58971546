/*
 * Builds the sync activity dashboard at /sync/activity as a hand-written render tree: a card for
 * each connected app, a per-table hub summary and a timeline of recent ledger entries. LoadAll
 * fills three lists from ISyncLedgerService. BuildRenderTree reads only those lists and the
 * _loading flag, so every refresh goes through LoadAll and then a re-render. Loading runs once
 * during initialization, then every ten seconds from a timer, and again whenever the refresh
 * button is clicked. The Render helpers each wrap their output in a region, so their sequence
 * numbers start at zero no matter where they are called from.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Enums;
using System.Linq;
using Color = MudBlazor.Color;
using Size = MudBlazor.Size;

namespace MassSync.Maui.Components.Pages;

/// <summary>
/// Unified sync activity page combining:
/// - Connected apps with status + push/pull counts
/// - Hub data summary (table/record counts and sources)
/// - Recent sync activity timeline
/// </summary>
[Route("/sync/activity")]
public class SyncActivityPage : ComponentBase, IDisposable
{
    /// <summary>
    /// Created only after the first load finishes and released in Dispose; it stays null if the
    /// component is disposed before initialization completes.
    /// </summary>
    private System.Threading.Timer? _refreshTimer;

    protected override async Task OnInitializedAsync()
    {
        // The first load is awaited before the timer exists, so the timer's first tick cannot
        // overlap it.
        await LoadAll();
        // The timer fires first after ten seconds and then every ten seconds, on a thread-pool
        // thread rather than the renderer's dispatcher.
        _refreshTimer = new System.Threading.Timer(async _ =>
        {
            await LoadAll();
            // StateHasChanged must run on the component's dispatcher, so the timer callback goes
            // through InvokeAsync instead of calling it directly.
            await InvokeAsync(StateHasChanged);
        }, null,
        TimeSpan.FromSeconds(10),
        TimeSpan.FromSeconds(10));
    }

    [Inject] private ISnackbar Snackbar { get; set; } = default!;
    [Inject] private IApiKeyService ApiKeyService { get; set; } = default!;
    /// <summary>
    /// The only data source the page reads; the app stats, summary and recent activity lists all
    /// come from it.
    /// </summary>
    [Inject] private ISyncLedgerService LedgerService { get; set; } = default!;

    /// <summary>
    /// Starts true so the summary section shows a progress bar until the first load completes; no
    /// other section checks this flag.
    /// </summary>
    private bool _loading = true;
    private List<AppSyncStatsDto> _appStats = new();
    private List<LedgerSummaryDto> _summary = new();
    private List<SyncLedgerEntryDto> _recentActivity = new();

    /// <summary>
    /// SVG path markup passed as the Icon parameter of the refresh button in the Recent Activity
    /// header.
    /// </summary>
    private const string RefreshIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M17.65 6.35C16.2 4.9 14.21 4 12 4c-4.42 0-7.99 3.58-7.99 8s3.57 8 7.99 8c3.73 0 6.84-2.55 7.73-6h-2.08c-.82 2.33-3.04 4-5.65 4-3.31 0-6-2.69-6-6s2.69-6 6-6c1.66 0 3.14.69 4.22 1.78L13 11h7V4l-2.35 2.35z\"/>";

    // ── Rendering ─────────────────────────────────────────────────────────

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Each top-level section takes its own sequence number from 0 to 6, and each helper opens
        // a region, so the numbers inside the helpers never clash with these.
        RenderText(builder, 0, Typo.h4, null, "mb-2", b => b.AddContent(0, "Sync Activity"));
        RenderText(builder, 1, Typo.body2, Color.Secondary, "mb-4",
            b => b.AddContent(0, "Apps push changes to the hub automatically. The hub distributes data to all connected apps when they pull."));

        RenderText(builder, 2, Typo.h6, Color.Primary, "mb-2", b => b.AddContent(0, "Connected Apps"));
        RenderConnectedApps(builder, 3);

        RenderText(builder, 4, Typo.h6, Color.Primary, "mb-2", b => b.AddContent(0, "Hub Data Summary"));
        RenderSummary(builder, 5);

        RenderRecentActivity(builder, 6);
    }

    /// <summary>
    /// Emits a MudText inside a region keyed by sequence, so callers can reuse numbers 0 to 4
    /// internally. Color and Class are set only when given, which leaves MudText's own defaults in
    /// place when they are null.
    /// </summary>
    private static void RenderText(RenderTreeBuilder builder, int sequence, Typo typo, Color? color, string? cssClass, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", typo);
        if (color.HasValue)
            builder.AddComponentParameter(2, "Color", color.Value);
        if (cssClass != null)
            builder.AddComponentParameter(3, "Class", cssClass);
        // ChildContent is a RenderFragment, so it is passed with AddAttribute rather than as a
        // typed component parameter.
        builder.AddAttribute(4, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Same region pattern as RenderText, with the severity fixed to Info; used for every
    /// empty-state message on the page.
    /// </summary>
    private static void RenderInfoAlert(RenderTreeBuilder builder, int sequence, string? cssClass, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudAlert>(0);
        builder.AddComponentParameter(1, "Severity", Severity.Info);
        if (cssClass != null)
            builder.AddComponentParameter(2, "Class", cssClass);
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private void RenderConnectedApps(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        // An empty list shows a link to /apps instead of an empty grid.
        if (_appStats.Count == 0)
        {
            RenderInfoAlert(builder, 0, "mb-4", b =>
            {
                b.AddContent(0, "No apps connected yet. Go to ");
                b.OpenComponent<MudLink>(1);
                b.AddComponentParameter(2, "Href", "/apps");
                // The link text is added as raw markup so the bold tag is rendered as HTML instead
                // of being escaped.
                b.AddAttribute(3, "ChildContent", (RenderFragment)(link => link.AddMarkupContent(0, "<b>App Setup</b>")));
                b.CloseComponent();
                b.AddContent(4, " to register apps and generate API keys.");
            });
        }
        else
        {
            builder.OpenComponent<MudGrid>(1);
            builder.AddComponentParameter(2, "Class", "mb-4");
            // Each card sits in a MudItem spanning 12, 6 or 4 of MudBlazor's 12 grid columns,
            // which gives one, two or three cards per row as the screen widens.
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(grid =>
            {
                foreach (var app in _appStats)
                {
                    grid.OpenComponent<MudItem>(0);
                    grid.AddComponentParameter(1, "xs", 12);
                    grid.AddComponentParameter(2, "sm", 6);
                    grid.AddComponentParameter(3, "md", 4);
                    // The lambda captures the loop variable app. C# foreach gives each iteration a
                    // fresh variable, so every card renders its own app.
                    grid.AddAttribute(4, "ChildContent", (RenderFragment)(item => RenderAppCard(item, app)));
                    grid.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }
        builder.CloseRegion();
    }

    /// <summary>
    /// Builds one app card: a header row with icon, name and status chip, a line of push totals,
    /// and optional last-push and heartbeat captions.
    /// </summary>
    private static void RenderAppCard(RenderTreeBuilder builder, AppSyncStatsDto app)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 2);
        builder.AddComponentParameter(2, "Class", "pa-3");
        // The border colour is a CSS hex string from GetStatusColor, because an inline style
        // cannot take a MudBlazor Color value.
        builder.AddComponentParameter(3, "Style", "border-left: 4px solid " + GetStatusColor(app.Status) + ";");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudStack>(0);
            paper.AddComponentParameter(1, "Spacing", 1);
            paper.AddAttribute(2, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudStack>(0);
                stack.AddComponentParameter(1, "Row", true);
                stack.AddComponentParameter(2, "AlignItems", AlignItems.Center);
                stack.AddComponentParameter(3, "Spacing", 2);
                stack.AddAttribute(4, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenComponent<MudIcon>(0);
                    row.AddComponentParameter(1, "Icon", GetAppIcon(app.AppType));
                    // The icon and the status chip both take their colour from GetStatusMudColor,
                    // so they stay in step with the border colour that GetStatusColor picks for
                    // the same status.
                    row.AddComponentParameter(2, "Color", GetStatusMudColor(app.Status));
                    row.CloseComponent();

                    RenderText(row, 3, Typo.subtitle1, null, null, t =>
                    {
                        t.OpenElement(0, "b");
                        t.AddContent(1, app.AppName);
                        t.CloseElement();
                    });

                    row.OpenComponent<MudSpacer>(4);
                    row.CloseComponent();

                    row.OpenComponent<MudChip<string>>(5);
                    row.AddComponentParameter(6, "Size", Size.Small);
                    row.AddComponentParameter(7, "Color", GetStatusMudColor(app.Status));
                    row.AddComponentParameter(8, "Variant", Variant.Filled);
                    row.AddAttribute(9, "ChildContent", (RenderFragment)(chip => chip.AddContent(0, app.Status)));
                    row.CloseComponent();
                }));
                stack.CloseComponent();

                RenderText(stack, 5, Typo.body2, null, null, t =>
                {
                    t.OpenElement(0, "b");
                    t.AddContent(1, app.TotalPushed);
                    t.CloseElement();
                    t.AddContent(2, " records pushed across ");
                    t.OpenElement(3, "b");
                    t.AddContent(4, app.TablesCount);
                    t.CloseElement();
                    t.AddContent(5, " tables");
                });

                // The caption is left out entirely when the timestamp is null, rather than
                // rendering an empty time.
                if (app.LastPushAt.HasValue)
                {
                    RenderText(stack, 6, Typo.caption, Color.Secondary, null, t =>
                    {
                        t.AddContent(0, "Last push: ");
                        t.AddContent(1, FormatTimeAgo(app.LastPushAt.Value));
                    });
                }

                if (app.LastHeartbeatAt.HasValue)
                {
                    RenderText(stack, 7, Typo.caption, Color.Secondary, null, t =>
                    {
                        t.AddContent(0, "Heartbeat: ");
                        t.AddContent(1, FormatTimeAgo(app.LastHeartbeatAt.Value));
                    });
                }
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each of the three branches uses its own sequence numbers (0, 4 and 5 to 12), so switching
    /// from loading to empty to table is diffed as a swap of content rather than an in-place
    /// update.
    /// </summary>
    private void RenderSummary(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        if (_loading)
        {
            builder.OpenComponent<MudProgressLinear>(0);
            builder.AddComponentParameter(1, "Indeterminate", true);
            builder.AddComponentParameter(2, "Color", Color.Primary);
            builder.AddComponentParameter(3, "Class", "mb-4");
            builder.CloseComponent();
        }
        else if (_summary.Count == 0)
        {
            RenderInfoAlert(builder, 4, "mb-4",
                b => b.AddContent(0, "No data in the hub yet. Once apps start syncing, you'll see a summary of all synced tables here."));
        }
        else
        {
            builder.OpenComponent<MudTable<LedgerSummaryDto>>(5);
            builder.AddComponentParameter(6, "Items", _summary);
            builder.AddComponentParameter(7, "Hover", true);
            builder.AddComponentParameter(8, "Dense", true);
            builder.AddComponentParameter(9, "Class", "mb-4");
            builder.AddComponentParameter(10, "Elevation", 2);
            builder.AddAttribute(11, "HeaderContent", (RenderFragment)(header =>
            {
                RenderHeaderCell(header, 0, "Table");
                RenderHeaderCell(header, 1, "Records");
                RenderHeaderCell(header, 2, "Inserts");
                RenderHeaderCell(header, 3, "Updates");
                RenderHeaderCell(header, 4, "Deletes");
                RenderHeaderCell(header, 5, "Last Activity");
                RenderHeaderCell(header, 6, "Source");
            }));
            // RowTemplate is a RenderFragment of LedgerSummaryDto: MudTable calls it once for each
            // item, with the item as context.
            builder.AddAttribute(12, "RowTemplate", (RenderFragment<LedgerSummaryDto>)(context => row =>
            {
                RenderCell(row, 0, cell =>
                {
                    cell.OpenComponent<MudChip<string>>(0);
                    cell.AddComponentParameter(1, "Size", Size.Small);
                    cell.AddComponentParameter(2, "Color", Color.Info);
                    cell.AddAttribute(3, "ChildContent", (RenderFragment)(chip => chip.AddContent(0, context.TableName)));
                    cell.CloseComponent();
                });
                RenderCell(row, 1, cell =>
                {
                    cell.OpenElement(0, "b");
                    cell.AddContent(1, context.RecordCount);
                    cell.CloseElement();
                });
                RenderCell(row, 2, cell => cell.AddContent(0, context.InsertCount));
                RenderCell(row, 3, cell => cell.AddContent(0, context.UpdateCount));
                RenderCell(row, 4, cell => cell.AddContent(0, context.DeleteCount));
                // "g" is the general short date and time format of the current culture; a null
                // LastActivity shows an em dash.
                RenderCell(row, 5, cell => cell.AddContent(0, context.LastActivity?.ToString("g") ?? "—"));
                RenderCell(row, 6, cell => cell.AddContent(0, context.LastSourceApp));
            }));
            builder.CloseComponent();
        }
        builder.CloseRegion();
    }

    /// <summary>
    /// A header cell wrapped in its own region so the seven headers can use sequences 0 to 6
    /// without clashing with MudTh's inner numbering.
    /// </summary>
    private static void RenderHeaderCell(RenderTreeBuilder builder, int sequence, string text)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTh>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(th => th.AddContent(0, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private static void RenderCell(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTd>(0);
        builder.AddAttribute(1, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The header row with the refresh button is always drawn; below it comes either an empty-state
    /// alert or a timeline of at most 30 entries, plus a link button when more were loaded.
    /// </summary>
    private void RenderRecentActivity(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);

        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Row", true);
        builder.AddComponentParameter(2, "AlignItems", AlignItems.Center);
        builder.AddComponentParameter(3, "Class", "mb-2");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(row =>
        {
            RenderText(row, 0, Typo.h6, Color.Primary, null, t => t.AddContent(0, "Recent Activity"));

            row.OpenComponent<MudSpacer>(1);
            row.CloseComponent();

            row.OpenComponent<MudIconButton>(2);
            row.AddComponentParameter(3, "Icon", RefreshIcon);
            row.AddComponentParameter(4, "Size", Size.Small);
            // The button calls LoadAll through an EventCallback, and Blazor re-renders the
            // component after the callback's task completes, so no explicit StateHasChanged is
            // needed here.
            row.AddComponentParameter(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LoadAll));
            row.CloseComponent();
        }));
        builder.CloseComponent();

        if (_recentActivity.Count == 0)
        {
            RenderInfoAlert(builder, 5, null, b => b.AddContent(0, "No sync activity yet."));
            // The region must be closed before the early return, or the render tree would be left
            // unbalanced.
            builder.CloseRegion();
            return;
        }

        builder.OpenComponent<MudTimeline>(6);
        builder.AddComponentParameter(7, "TimelinePosition", TimelinePosition.Start);
        builder.AddAttribute(8, "ChildContent", (RenderFragment)(timeline =>
        {
            // Shows only the first 30 of the loaded entries, in the order the service returned
            // them.
            foreach (var entry in _recentActivity.Take(30))
            {
                timeline.OpenComponent<MudTimelineItem>(0);
                timeline.AddComponentParameter(1, "Color", GetOperationColor(entry.Operation));
                timeline.AddComponentParameter(2, "Size", Size.Small);
                timeline.AddComponentParameter(3, "Variant", Variant.Filled);
                timeline.AddAttribute(4, "ItemContent", (RenderFragment)(item => RenderActivityEntry(item, entry)));
                timeline.CloseComponent();
            }
        }));
        builder.CloseComponent();

        // The count shown is the number of entries loaded, and LoadAll requests them with an
        // argument of 50. For example, 45 loaded entries show 30 items and a button reading "View
        // all 45 entries in Hub Data".
        if (_recentActivity.Count > 30)
        {
            builder.OpenComponent<MudButton>(9);
            builder.AddComponentParameter(10, "Variant", Variant.Text);
            builder.AddComponentParameter(11, "Color", Color.Primary);
            builder.AddComponentParameter(12, "Href", "/sync/ledger");
            builder.AddComponentParameter(13, "Class", "mt-2");
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(b =>
            {
                b.AddContent(0, "View all ");
                b.AddContent(1, _recentActivity.Count);
                b.AddContent(2, " entries in Hub Data");
            }));
            builder.CloseComponent();
        }

        builder.CloseRegion();
    }

    /// <summary>
    /// Builds one timeline row: an outlined chip with the operation name, the table name with the
    /// natural key, and on the right the source app and a relative time.
    /// </summary>
    private static void RenderActivityEntry(RenderTreeBuilder builder, SyncLedgerEntryDto entry)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Row", true);
        builder.AddComponentParameter(2, "Spacing", 2);
        builder.AddComponentParameter(3, "AlignItems", AlignItems.Center);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(row =>
        {
            row.OpenComponent<MudChip<string>>(0);
            row.AddComponentParameter(1, "Size", Size.Small);
            row.AddComponentParameter(2, "Color", GetOperationColor(entry.Operation));
            row.AddComponentParameter(3, "Variant", Variant.Outlined);
            row.AddAttribute(4, "ChildContent", (RenderFragment)(chip => chip.AddContent(0, entry.Operation)));
            row.CloseComponent();

            RenderText(row, 5, Typo.body2, null, null, t =>
            {
                t.OpenElement(0, "b");
                t.AddContent(1, entry.TableName);
                t.CloseElement();
                t.AddContent(2, " — ");
                t.AddContent(3, entry.NaturalKey);
            });

            row.OpenComponent<MudSpacer>(6);
            row.CloseComponent();

            RenderText(row, 7, Typo.caption, Color.Secondary, null, t =>
            {
                t.AddContent(0, "from ");
                t.OpenElement(1, "b");
                t.AddContent(2, entry.SourceAppName);
                t.CloseElement();
                t.AddContent(3, " · ");
                t.AddContent(4, FormatTimeAgo(entry.CreatedAt));
            });
        }));
        builder.CloseComponent();
    }

    // ── Data Loading ──────────────────────────────────────────────────────

    private async Task LoadAll()
    {
        // Set before the calls so the summary section shows its progress bar during manual and
        // timer refreshes as well.
        _loading = true;
        try
        {
            // The three calls run one after another, and each list is replaced only once its own
            // call returns. If a later call throws, the lists already replaced keep their new data
            // and the rest keep their previous values.
            var stats = await LedgerService.GetAppSyncStatsAsync();
            _appStats = stats.ToList();

            var summary = await LedgerService.GetSummaryAsync();
            _summary = summary.ToList();

            var activity = await LedgerService.GetRecentActivityAsync(50);
            _recentActivity = activity.ToList();
        }
        catch { }
        finally
        {
            // Runs on success and on failure, so the summary never stays stuck on its progress
            // bar.
            _loading = false;
        }
    }

    // ── Helpers ───────────────────────────────────────────────────────────

    private static string GetStatusColor(string status) => status switch
    {
        "Online" => "#4CAF50",
        "Idle" => "#FF9800",
        "Offline" => "#F44336",
        _ => "#9E9E9E"
    };

    /// <summary>
    /// Maps the same status strings as GetStatusColor to MudBlazor colours for the icon and chip.
    /// Matching is exact and case-sensitive, and any other value gets Color.Default.
    /// </summary>
    private static Color GetStatusMudColor(string status) => status switch
    {
        "Online" => Color.Success,
        "Idle" => Color.Warning,
        "Offline" => Color.Error,
        _ => Color.Default
    };

    /// <summary>
    /// Insert, Update and Delete each get a distinct colour, shared by the timeline dot and the
    /// operation chip; any other operation string gets Color.Default.
    /// </summary>
    private static Color GetOperationColor(string op) => op switch
    {
        "Insert" => Color.Success,
        "Update" => Color.Info,
        "Delete" => Color.Error,
        _ => Color.Default
    };

    /// <summary>
    /// The switch has only a discard arm, so every AppType gets the same SVG path markup.
    /// </summary>
    private static string GetAppIcon(AppType appType) => appType switch
    {
        _ => "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M4 8h4V4H4v4zm6 12h4v-4h-4v4zm-6 0h4v-4H4v4zm0-6h4v-4H4v4zm6 0h4v-4h-4v4zm6-10v4h4V4h-4zm-6 4h4V4h-4v4zm6 6h4v-4h-4v4zm0 6h4v-4h-4v4z\"/>"
    };

    /// <summary>
    /// Subtracts the value from DateTime.UtcNow whatever its Kind, and truncates toward zero in the
    /// largest unit under its limit. For example, 90 seconds is not under 60 seconds but 1.5
    /// minutes is under 60 minutes, giving "1m ago"; 30 hours gives "1d ago". A time in the future
    /// yields a negative number of seconds, such as "-5s ago".
    /// </summary>
    private static string FormatTimeAgo(DateTime utcTime)
    {
        var diff = DateTime.UtcNow - utcTime;
        if (diff.TotalSeconds < 60) return $"{(int)diff.TotalSeconds}s ago";
        if (diff.TotalMinutes < 60) return $"{(int)diff.TotalMinutes}m ago";
        if (diff.TotalHours < 24) return $"{(int)diff.TotalHours}h ago";
        return $"{(int)diff.TotalDays}d ago";
    }

    public void Dispose()
    {
        // Stops further ticks from the timer. The null check covers disposal before
        // OnInitializedAsync has created it.
        _refreshTimer?.Dispose();
    }
}
