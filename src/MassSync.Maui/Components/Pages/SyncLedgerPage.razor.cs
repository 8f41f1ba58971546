/*
 * Renders the hub's ledger page entirely in C# by building a MudBlazor render tree and loading its
 * data from ISyncLedgerService. The page shows one of two views: a per-table summary, or the paged
 * entries of a single table. Which view appears is decided only by whether _selectedTable is null.
 * Event handlers change the fields and then reload data. Because each callback is created with
 * this component as its receiver, Blazor re-renders the page after every handler. A version
 * history panel for one entry can open under either view, and it offers a confirmed rollback that
 * reloads the entries and the history.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MassSync.Application.DTOs;
using MassSync.Application.Services;

namespace MassSync.Maui.Components.Pages;

[Route("/sync/ledger")]
public class SyncLedgerPage : ComponentBase
{
    /// <summary>
    /// SVG path markup, passed unchanged as the Icon or StartIcon parameter of the MudBlazor
    /// buttons and icons below.
    /// </summary>
    private const string RefreshIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M17.65 6.35C16.2 4.9 14.21 4 12 4c-4.42 0-7.99 3.58-7.99 8s3.57 8 7.99 8c3.73 0 6.84-2.55 7.73-6h-2.08c-.82 2.33-3.04 4-5.65 4-3.31 0-6-2.69-6-6s2.69-6 6-6c1.66 0 3.14.69 4.22 1.78L13 11h7V4l-2.35 2.35z\"/>";
    private const string BackIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M20 11H7.83l5.59-5.59L12 4l-8 8 8 8 1.41-1.41L7.83 13H20v-2z\"/>";
    private const string CodeIcon = "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M9.4 16.6L4.8 12l4.6-4.6L8 6l-6 6 6 6 1.4-1.4zm5.2 0l4.6-4.6-4.6-4.6L16 6l6 6-6 6-1.4-1.4z\"/>";
    private const string HistoryIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M13 3c-4.97 0-9 4.03-9 9H1l3.89 3.89.07.14L9 12H6c0-3.87 3.13-7 7-7s7 3.13 7 7-3.13 7-7 7c-1.93 0-3.68-.79-4.94-2.06l-1.42 1.42C8.27 19.99 10.51 21 13 21c4.97 0 9-4.03 9-9s-4.03-9-9-9zm-1 5v5l4.28 2.54.72-1.21-3.5-2.08V8H12z\"/>";
    /// <summary>
    /// Inline CSS for the dark JSON panel and its pre element; pre-wrap and break-all let long JSON
    /// lines wrap instead of widening the page.
    /// </summary>
    private const string JsonPanelStyle = "background: #263238; border-radius: 4px;";
    private const string JsonPreStyle = "color: #E0E0E0; font-size: 0.8rem; white-space: pre-wrap; word-break: break-all; margin: 0;";

    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private ISyncLedgerService LedgerService { get; set; } = null!;

    // UI state
    private bool _loading = true;
    private List<LedgerSummaryDto> _summary = [];
    /// <summary>
    /// Null means the summary view is shown; a table name switches BuildRenderTree to the entries
    /// view for that table.
    /// </summary>
    private string? _selectedTable;
    private List<SyncLedgerEntryDto> _entries = [];
    /// <summary>
    /// Total entries for the selected table across all pages, as reported by the service; it drives
    /// the entry count label and the pager.
    /// </summary>
    private int _totalCount;
    /// <summary>
    /// One-based page number sent to GetEntriesAsync along with the fixed page size of 50.
    /// </summary>
    private int _page = 1;
    private int _pageSize = 50;
    /// <summary>
    /// Id of the entry whose JSON is expanded, or null; it is looked up only among the entries of
    /// the current page.
    /// </summary>
    private int? _expandedId;

    // Version history
    private List<LedgerVersionDto> _versionHistory = [];
    /// <summary>
    /// Ledger id whose history is open; the panel renders only when this is set and _versionHistory
    /// is non-empty.
    /// </summary>
    private int? _historyLedgerId;
    /// <summary>
    /// Id of the history row whose JSON is expanded; it is reset whenever a new history is loaded
    /// or closed.
    /// </summary>
    private int? _historyExpandedId;

    /// <summary>
    /// Sequence numbers are constant per call site so the Blazor diff can match frames across
    /// renders; the branches use regions 9 and 10 so each helper can restart numbering at 0.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", Typo.h4);
        builder.AddComponentParameter(2, "Class", "mb-2");
        builder.AddComponentParameter(3, "ChildContent", Text("Hub Data"));
        builder.CloseComponent();

        builder.OpenComponent<MudText>(4);
        builder.AddComponentParameter(5, "Typo", Typo.body2);
        builder.AddComponentParameter(6, "Color", Color.Secondary);
        builder.AddComponentParameter(7, "Class", "mb-4");
        builder.AddComponentParameter(8, "ChildContent", Text("All data received from connected apps. This is the hub's copy of synced records."));
        builder.CloseComponent();

        if (_selectedTable == null)
        {
            builder.OpenRegion(9);
            RenderSummary(builder);
            builder.CloseRegion();
        }
        else
        {
            builder.OpenRegion(10);
            RenderEntries(builder);
            builder.CloseRegion();
        }

        // Rendered after either view, so a history panel opened from the entries view stays
        // visible after going back to the summary, since LoadSummary leaves the history fields as
        // they are.
        if (_versionHistory.Count > 0 && _historyLedgerId.HasValue)
        {
            builder.OpenRegion(11);
            RenderVersionHistory(builder);
            builder.CloseRegion();
        }
    }

    private void RenderSummary(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Row", true);
        builder.AddComponentParameter(2, "Spacing", 3);
        builder.AddComponentParameter(3, "Class", "mb-4");
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudButton>(0);
            stack.AddComponentParameter(1, "Variant", Variant.Outlined);
            stack.AddComponentParameter(2, "Color", Color.Primary);
            stack.AddComponentParameter(3, "StartIcon", RefreshIcon);
            // Clicking reloads the summary through the same LoadSummary path used at start-up.
            stack.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LoadSummary));
            stack.AddComponentParameter(5, "ChildContent", Text("Refresh"));
            stack.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudPaper>(5);
        builder.AddComponentParameter(6, "Elevation", 2);
        builder.AddComponentParameter(7, "Class", "pa-4");
        builder.AddComponentParameter(8, "ChildContent", (RenderFragment)RenderSummaryContent);
        builder.CloseComponent();
    }

    private void RenderSummaryContent(RenderTreeBuilder builder)
    {
        // While loading, only the indeterminate bar is drawn and the table is left out entirely.
        if (_loading)
        {
            RenderProgress(builder, 0);
            return;
        }

        if (_summary.Count == 0)
        {
            builder.OpenComponent<MudAlert>(1);
            builder.AddComponentParameter(2, "Severity", Severity.Info);
            builder.AddComponentParameter(3, "ChildContent", Text("No data in the hub yet. Connect apps and push data to see it here."));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudTable<LedgerSummaryDto>>(4);
        builder.AddComponentParameter(5, "Items", _summary);
        builder.AddComponentParameter(6, "Dense", true);
        builder.AddComponentParameter(7, "Hover", true);
        // A click anywhere on a row opens that table; the MudLink in the first cell is styled as a
        // link but has no handler of its own.
        builder.AddComponentParameter(8, "OnRowClick",
            EventCallback.Factory.Create<TableRowClickEventArgs<LedgerSummaryDto>>(this, OnTableRowClick));
        // Seven headers, which must stay in step with the seven Cell calls in RowTemplate.
        builder.AddComponentParameter(9, "HeaderContent",
            Headers("Table", "Records", "Inserts", "Updates", "Deletes", "Last Activity", "Source"));
        builder.AddComponentParameter(10, "RowTemplate", (RenderFragment<LedgerSummaryDto>)(item => row =>
        {
            Cell(row, 0, cell =>
            {
                cell.OpenComponent<MudLink>(0);
                cell.AddComponentParameter(1, "Underline", Underline.Hover);
                cell.AddComponentParameter(2, "Style", "cursor:pointer");
                cell.AddComponentParameter(3, "ChildContent", Text(item.TableName));
                cell.CloseComponent();
            });
            Cell(row, 1, cell =>
            {
                cell.OpenElement(0, "strong");
                cell.AddContent(1, item.RecordCount);
                cell.CloseElement();
            });
            Cell(row, 2, cell =>
            {
                // A zero count leaves its cell empty rather than showing a 0 chip.
                if (item.InsertCount > 0)
                    Chip(Color.Success, Size.Small, Text(item.InsertCount))(cell);
            });
            Cell(row, 3, cell =>
            {
                if (item.UpdateCount > 0)
                    Chip(Color.Info, Size.Small, Text(item.UpdateCount))(cell);
            });
            Cell(row, 4, cell =>
            {
                if (item.DeleteCount > 0)
                    Chip(Color.Error, Size.Small, Text(item.DeleteCount))(cell);
            });
            // "g" is the culture's short date and short time; a null LastActivity shows an em
            // dash.
            Cell(row, 5, Text(item.LastActivity?.ToString("g") ?? "—"));
            Cell(row, 6, Text(item.LastSourceApp));
        }));
        builder.CloseComponent();
    }

    private void RenderEntries(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Row", true);
        builder.AddComponentParameter(2, "Spacing", 3);
        builder.AddComponentParameter(3, "Class", "mb-4");
        builder.AddComponentParameter(4, "AlignItems", AlignItems.Center);
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudButton>(0);
            stack.AddComponentParameter(1, "Variant", Variant.Outlined);
            stack.AddComponentParameter(2, "Color", Color.Default);
            stack.AddComponentParameter(3, "StartIcon", BackIcon);
            stack.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, BackToSummary));
            stack.AddComponentParameter(5, "ChildContent", Text("All Tables"));
            stack.CloseComponent();

            // The chip's inner sequence 0 would clash with the button's 0 in this builder, so the
            // region isolates it.
            stack.OpenRegion(6);
            Chip(Color.Primary, Size.Medium, Text(_selectedTable))(stack);
            stack.CloseRegion();

            stack.OpenComponent<MudText>(7);
            stack.AddComponentParameter(8, "Typo", Typo.body2);
            stack.AddComponentParameter(9, "Color", Color.Secondary);
            // Shows the total across all pages, not just the rows on this page.
            stack.AddComponentParameter(10, "ChildContent", Text($"{_totalCount} entries"));
            stack.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudPaper>(6);
        builder.AddComponentParameter(7, "Elevation", 2);
        builder.AddComponentParameter(8, "Class", "pa-4");
        builder.AddComponentParameter(9, "ChildContent", (RenderFragment)RenderEntriesContent);
        builder.CloseComponent();
    }

    private void RenderEntriesContent(RenderTreeBuilder builder)
    {
        // The pager and detail panel are also hidden while loading, because this return skips
        // them.
        if (_loading)
        {
            RenderProgress(builder, 0);
            return;
        }

        builder.OpenComponent<MudTable<SyncLedgerEntryDto>>(1);
        builder.AddComponentParameter(2, "Items", _entries);
        builder.AddComponentParameter(3, "Dense", true);
        builder.AddComponentParameter(4, "Hover", true);
        builder.AddComponentParameter(5, "HeaderContent",
            Headers("Natural Key", "Operation", "Source App", "Version", "Updated At", "Actions"));
        builder.AddComponentParameter(6, "RowTemplate", (RenderFragment<SyncLedgerEntryDto>)(item => row =>
        {
            Cell(row, 0, cell =>
            {
                cell.OpenComponent<MudText>(0);
                cell.AddComponentParameter(1, "Typo", Typo.body2);
                cell.AddComponentParameter(2, "Style", "font-family: monospace;");
                cell.AddComponentParameter(3, "ChildContent", Text(item.NaturalKey));
                cell.CloseComponent();
            });
            // The chip colour comes from the operation name through GetOperationColor.
            Cell(row, 1, Chip(GetOperationColor(item.Operation), Size.Small, Text(item.Operation)));
            Cell(row, 2, Text(item.SourceAppName));
            Cell(row, 3, Chip(Color.Default, Size.Small, Text($"v{item.Version}")));
            Cell(row, 4, Text(item.SourceUpdatedAt.ToString("g")));
            Cell(row, 5, cell =>
            {
                cell.OpenComponent<MudIconButton>(0);
                cell.AddComponentParameter(1, "Icon", CodeIcon);
                cell.AddComponentParameter(2, "Size", Size.Small);
                cell.AddComponentParameter(3, "Color", Color.Primary);
                // The lambda captures this row's item, so each button toggles its own entry id.
                cell.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToggleDetail(item.Id)));
                cell.CloseComponent();

                cell.OpenComponent<MudIconButton>(5);
                cell.AddComponentParameter(6, "Icon", HistoryIcon);
                cell.AddComponentParameter(7, "Size", Size.Small);
                cell.AddComponentParameter(8, "Color", Color.Warning);
                // The history request goes out immediately, and the panel appears only if the
                // entry has more than one version.
                cell.AddComponentParameter(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowVersionHistory(item.Id)));
                cell.CloseComponent();
            });
        }));
        builder.CloseComponent();

        if (_expandedId.HasValue)
        {
            // If the expanded id is not on the current page, FirstOrDefault returns null and no
            // panel is drawn.
            var entry = _entries.FirstOrDefault(e => e.Id == _expandedId.Value);
            if (entry != null)
            {
                builder.OpenRegion(7);
                RenderJsonPanel(builder, "Record Data (JSON)", entry.RecordData);
                builder.CloseRegion();
            }
        }

        // The pager is hidden when everything fits on one page, for example 50 entries with a page
        // size of 50.
        if (_totalCount > _pageSize)
        {
            builder.OpenComponent<MudStack>(8);
            builder.AddComponentParameter(9, "Row", true);
            builder.AddComponentParameter(10, "Spacing", 2);
            builder.AddComponentParameter(11, "Class", "mt-3");
            builder.AddComponentParameter(12, "Justify", Justify.Center);
            builder.AddComponentParameter(13, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudButton>(0);
                stack.AddComponentParameter(1, "Variant", Variant.Text);
                // Previous is disabled on the first page so _page never drops below 1 through this
                // button.
                stack.AddComponentParameter(2, "Disabled", _page <= 1);
                stack.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, PrevPage));
                stack.AddComponentParameter(4, "ChildContent", Text("Previous"));
                stack.CloseComponent();

                stack.OpenComponent<MudText>(5);
                stack.AddComponentParameter(6, "Typo", Typo.body2);
                stack.AddComponentParameter(7, "Class", "align-self-center");
                // The page count uses ceiling division: 120 entries with a page size of 50 gives
                // (120 + 49) / 50 = 3.
                stack.AddComponentParameter(8, "ChildContent", Text($"Page {_page} of {(_totalCount + _pageSize - 1) / _pageSize}"));
                stack.CloseComponent();

                stack.OpenComponent<MudButton>(9);
                stack.AddComponentParameter(10, "Variant", Variant.Text);
                // Next is disabled once the current page reaches the total: on page 3, 3 × 50 =
                // 150 ≥ 120, so it is disabled.
                stack.AddComponentParameter(11, "Disabled", _page * _pageSize >= _totalCount);
                stack.AddComponentParameter(12, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NextPage));
                stack.AddComponentParameter(13, "ChildContent", Text("Next"));
                stack.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    private void RenderVersionHistory(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 1);
        builder.AddComponentParameter(2, "Class", "pa-4 mt-3");
        // The orange left border sets the history panel apart from the entries table above it.
        builder.AddComponentParameter(3, "Style", "border-left: 3px solid #FF9800;");
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)RenderVersionHistoryContent);
        builder.CloseComponent();
    }

    private void RenderVersionHistoryContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Row", true);
        builder.AddComponentParameter(2, "AlignItems", AlignItems.Center);
        builder.AddComponentParameter(3, "Spacing", 2);
        builder.AddComponentParameter(4, "Class", "mb-3");
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudIcon>(0);
            stack.AddComponentParameter(1, "Icon", HistoryIcon);
            stack.AddComponentParameter(2, "Color", Color.Warning);
            stack.CloseComponent();

            stack.OpenComponent<MudText>(3);
            stack.AddComponentParameter(4, "Typo", Typo.h6);
            stack.AddComponentParameter(5, "ChildContent", Text("Version History"));
            stack.CloseComponent();

            stack.OpenComponent<MudSpacer>(6);
            stack.CloseComponent();

            stack.OpenComponent<MudButton>(7);
            stack.AddComponentParameter(8, "Variant", Variant.Text);
            stack.AddComponentParameter(9, "Size", Size.Small);
            stack.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseVersionHistory));
            stack.AddComponentParameter(11, "ChildContent", Text("Close"));
            stack.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTable<LedgerVersionDto>>(6);
        builder.AddComponentParameter(7, "Items", _versionHistory);
        builder.AddComponentParameter(8, "Dense", true);
        builder.AddComponentParameter(9, "Hover", true);
        builder.AddComponentParameter(10, "HeaderContent",
            Headers("Version", "Operation", "Source App", "Source Updated", "Archived", "Actions"));
        builder.AddComponentParameter(11, "RowTemplate", (RenderFragment<LedgerVersionDto>)(item => row =>
        {
            // A row whose Id is 0 is treated as the current version: it gets the primary colour,
            // the "(current)" suffix and no Rollback button.
            Cell(row, 0, Chip(item.Id == 0 ? Color.Primary : Color.Default, Size.Small,
                Text($"v{item.Version} {(item.Id == 0 ? "(current)" : "")}")));
            Cell(row, 1, Chip(GetOperationColor(item.Operation), Size.Small, Text(item.Operation)));
            Cell(row, 2, Text(item.SourceAppName));
            Cell(row, 3, Text(item.SourceUpdatedAt.ToString("g")));
            Cell(row, 4, Text(item.ArchivedAt.ToString("g")));
            Cell(row, 5, cell =>
            {
                cell.OpenComponent<MudIconButton>(0);
                cell.AddComponentParameter(1, "Icon", CodeIcon);
                cell.AddComponentParameter(2, "Size", Size.Small);
                cell.AddComponentParameter(3, "Color", Color.Primary);
                cell.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this,
                    () => { _historyExpandedId = _historyExpandedId == item.Id ? null : item.Id; }));
                cell.CloseComponent();

                // Rollback is offered only for archived versions, since the current row has Id 0.
                if (item.Id != 0)
                {
                    cell.OpenComponent<MudButton>(5);
                    cell.AddComponentParameter(6, "Variant", Variant.Text);
                    cell.AddComponentParameter(7, "Size", Size.Small);
                    cell.AddComponentParameter(8, "Color", Color.Warning);
                    cell.AddComponentParameter(9, "StartIcon", HistoryIcon);
                    // The archived row's Id is passed as the history id for RollbackToVersion.
                    cell.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RollbackToVersion(item.Id)));
                    cell.AddComponentParameter(11, "ChildContent", Text("Rollback"));
                    cell.CloseComponent();
                }
            });
        }));
        builder.CloseComponent();

        if (_historyExpandedId.HasValue)
        {
            // Looks the id up in the loaded history; an id cleared or replaced by a reload finds
            // nothing, and no panel is drawn.
            var historyEntry = _versionHistory.FirstOrDefault(v => v.Id == _historyExpandedId.Value);
            if (historyEntry != null)
            {
                builder.OpenRegion(12);
                RenderJsonPanel(builder, $"v{historyEntry.Version} Record Data", historyEntry.RecordData);
                builder.CloseRegion();
            }
        }
    }

    /// <summary>
    /// The caller's sequence opens a region so the progress bar's inner numbering can start at 0
    /// wherever it is used.
    /// </summary>
    private static void RenderProgress(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudProgressLinear>(0);
        builder.AddComponentParameter(1, "Indeterminate", true);
        builder.AddComponentParameter(2, "Color", Color.Primary);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Draws a caption and a pre block; the JSON is pretty-printed by FormatJson and added as text
    /// content, so Blazor escapes it and it is not treated as markup.
    /// </summary>
    private static void RenderJsonPanel(RenderTreeBuilder builder, string title, string json)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 0);
        builder.AddComponentParameter(2, "Class", "pa-3 mt-2");
        builder.AddComponentParameter(3, "Style", JsonPanelStyle);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(panel =>
        {
            panel.OpenComponent<MudText>(0);
            panel.AddComponentParameter(1, "Typo", Typo.caption);
            panel.AddComponentParameter(2, "Color", Color.Secondary);
            panel.AddComponentParameter(3, "Class", "mb-1");
            panel.AddComponentParameter(4, "ChildContent", Text(title));
            panel.CloseComponent();

            panel.OpenElement(5, "pre");
            panel.AddAttribute(6, "style", JsonPreStyle);
            panel.AddContent(7, FormatJson(json));
            panel.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps any value as a fragment; AddContent renders its string form, and null renders nothing.
    /// </summary>
    private static RenderFragment Text(object? value) => builder => builder.AddContent(0, value);

    /// <summary>
    /// Every header reuses sequence 0 inside the loop, emitting one MudTh per title in the order
    /// given.
    /// </summary>
    private static RenderFragment Headers(params string[] titles) => builder =>
    {
        foreach (var title in titles)
        {
            builder.OpenComponent<MudTh>(0);
            builder.AddComponentParameter(1, "ChildContent", Text(title));
            builder.CloseComponent();
        }
    };

    /// <summary>
    /// Each cell gets its own region keyed by the caller's sequence, so the content inside every
    /// cell can number from 0.
    /// </summary>
    private static void Cell(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTd>(0);
        builder.AddComponentParameter(1, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Returns a fragment rather than rendering at once, so it can be passed as cell content or
    /// invoked directly with a builder.
    /// </summary>
    private static RenderFragment Chip(Color color, Size size, RenderFragment content) => builder =>
    {
        builder.OpenComponent<MudChip<string>>(0);
        builder.AddComponentParameter(1, "Color", color);
        builder.AddComponentParameter(2, "Size", size);
        builder.AddComponentParameter(3, "ChildContent", content);
        builder.CloseComponent();
    };

    /// <summary>
    /// The first render has already shown the progress bar because _loading starts true; the await
    /// here loads the summary.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await LoadSummary();
    }

    private async Task LoadSummary()
    {
        // Clearing _selectedTable is what switches the page back to the summary view, both on
        // refresh and on "All Tables".
        _loading = true;
        _selectedTable = null;

        // The finally block resets _loading even when the service throws, so the bar does not spin
        // forever; the exception still propagates to the caller.
        try
        {
            var result = await LedgerService.GetSummaryAsync();
            _summary = [.. result];
        }
        finally
        {
            _loading = false;
        }
    }

    private async Task OnTableRowClick(TableRowClickEventArgs<LedgerSummaryDto> args)
    {
        // Selecting a table restarts at page 1 and drops any expanded detail from the previous
        // table before loading.
        _selectedTable = args.Item?.TableName;
        _page = 1;
        _expandedId = null;
        await LoadEntries();
    }

    private async Task LoadEntries()
    {
        _loading = true;
        try
        {
            // Returns one page of entries plus the total across all pages for the selected table.
            var (entries, totalCount) = await LedgerService.GetEntriesAsync(_selectedTable, _page, _pageSize);
            _entries = [.. entries];
            _totalCount = totalCount;
        }
        finally
        {
            _loading = false;
        }
    }

    private async Task BackToSummary()
    {
        await LoadSummary();
    }

    private async Task PrevPage()
    {
        // Changing page clears the expanded detail, whose id would usually not be on the new page.
        _page--;
        _expandedId = null;
        await LoadEntries();
    }

    private async Task NextPage()
    {
        _page++;
        _expandedId = null;
        await LoadEntries();
    }

    private void ToggleDetail(int id)
    {
        // Clicking the same entry again collapses it, and clicking another entry moves the single
        // expanded panel to that one.
        _expandedId = _expandedId == id ? null : id;
    }

    /// <summary>
    /// Unlike the loaders, this method does not set _loading, and an exception from the service is
    /// not caught here.
    /// </summary>
    private async Task ShowVersionHistory(int ledgerId)
    {
        _historyLedgerId = ledgerId;
        _historyExpandedId = null;

        var history = await LedgerService.GetVersionHistoryAsync(ledgerId);
        _versionHistory = [.. history];

        // A history of zero or one rows holds nothing to roll back to, so the method shows a
        // notice and clears the panel state instead of opening it.
        if (_versionHistory.Count <= 1)
        {
            Snackbar.Add("No previous versions for this entry.", Severity.Info);
            _versionHistory = [];
            _historyLedgerId = null;
        }
    }

    private void CloseVersionHistory()
    {
        _versionHistory = [];
        _historyLedgerId = null;
        _historyExpandedId = null;
    }

    private async Task RollbackToVersion(int historyId)
    {
        // The dialog yields a nullable bool; the check below treats both Cancel and a dismissed
        // dialog as a refusal.
        var confirm = await DialogService.ShowMessageBoxAsync("Rollback Confirmation",
            "This will restore the selected version and mark it for redistribution to all connected apps. Continue?",
            yesText: "Rollback", cancelText: "Cancel");
        if (confirm != true) return;

        var result = await LedgerService.RollbackToVersionAsync(historyId);
        if (result.IsSuccess)
        {
            Snackbar.Add("Rolled back successfully. Changes will be distributed on next sync cycle.", Severity.Success);
            // Reloads the current page so the entries table reflects the restored version.
            await LoadEntries();
            // Refresh version history if it was open
            if (_historyLedgerId.HasValue)
                await ShowVersionHistory(_historyLedgerId.Value);
        }
        else
        {
            // Uses the service's error text when it gives one, or a generic message otherwise.
            Snackbar.Add(result.Error ?? "Rollback failed.", Severity.Error);
        }
    }

    /// <summary>
    /// The match is exact and case-sensitive; any other operation name falls back to the default
    /// colour.
    /// </summary>
    private static Color GetOperationColor(string op) => op switch
    {
        "Insert" => Color.Success,
        "Update" => Color.Info,
        "Delete" => Color.Error,
        _ => Color.Default
    };

    /// <summary>
    /// Parsing and re-serializing with WriteIndented pretty-prints valid JSON; any exception, such
    /// as a parse failure on invalid input, returns the original string unchanged.
    /// </summary>
    private static string FormatJson(string json)
    {
        try
        {
            var doc = System.Text.Json.JsonDocument.Parse(json);
            return System.Text.Json.JsonSerializer.Serialize(doc, new System.Text.Json.JsonSerializerOptions { WriteIndented = true });
        }
        catch
        {
            return json;
        }
    }
}
