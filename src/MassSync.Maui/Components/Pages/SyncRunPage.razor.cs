/*
 * Runs a data sync for one chosen profile and shows its live progress and final result, with the
 * markup built by hand in C# instead of Razor. On start it loads the profiles and picks an initial
 * one. StartSync hands the chosen Id and an IProgress callback to ISyncEngine, keeps the latest
 * progress snapshot and the finished job in fields, and triggers re-renders. BuildRenderTree reads
 * those fields and draws three sections (form, progress, result). The section renderers share
 * small static helpers that wrap each piece in its own region so sequence numbers can restart at
 * zero.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Enums;

namespace MassSync.Maui.Components.Pages;

[Route("/sync/run")]
public class SyncRunPage : ComponentBase
{
    /// <summary>
    /// Filled from the "ProfileId" query-string value when present; it only seeds the initial
    /// selection and is not read again after initialization.
    /// </summary>
    [SupplyParameterFromQuery]
    public int? ProfileId { get; set; }

    [Inject]
    private NavigationManager Navigation { get; set; } = default!;

    [Inject]
    private ISnackbar Snackbar { get; set; } = default!;

    [Inject]
    private ISyncEngine SyncEngine { get; set; } = default!;

    [Inject]
    private ISyncProfileService ProfileService { get; set; } = default!;

    /// <summary>
    /// Every profile returned by the service, active or not; the select later filters to active
    /// ones when rendering.
    /// </summary>
    private List<SyncProfileDto> _profiles = [];
    /// <summary>
    /// True from the moment StartSync begins until its finally block runs; it disables the select
    /// and button and shows the progress section.
    /// </summary>
    private bool _syncing;
    /// <summary>
    /// Current choice in the select; null means nothing to sync, so the Start button is disabled
    /// and StartSync exits at once.
    /// </summary>
    private int? _selectedProfileId;
    /// <summary>
    /// Latest snapshot reported by the engine, replaced on every progress callback and cleared only
    /// when a new sync starts, so the last progress stays visible after a run ends.
    /// </summary>
    private SyncProgressDto? _progress;
    /// <summary>
    /// Job returned by the last successful run; it stays null after a failed or thrown run, so the
    /// result panel is hidden then.
    /// </summary>
    private SyncJobDto? _lastResult;

    protected override async Task OnInitializedAsync()
    {
        var profiles = await ProfileService.GetProfilesAsync();
        // Copies the returned sequence into a list so later renders can enumerate it repeatedly.
        _profiles = [.. profiles];
        // A query-string Id wins even if that profile is inactive or absent from the list;
        // otherwise the first active profile is chosen, or null when there is none.
        _selectedProfileId = ProfileId ?? _profiles.FirstOrDefault(p => p.IsActive)?.Id;
    }

    private async Task StartSync()
    {
        // Guards against a call with no selection, since the button's Disabled state is only a UI
        // rule.
        if (_selectedProfileId == null) return;

        _syncing = true;
        _progress = null;
        _lastResult = null;
        // Renders the cleared state and spinner before the long await, so the old result
        // disappears right away.
        StateHasChanged();

        // Progress<T> captures the current synchronization context when it is created, so reports
        // from the engine are posted back to it. InvokeAsync still moves the re-render onto the
        // renderer's dispatcher. The returned task is not awaited because the callback is
        // synchronous.
        var progress = new Progress<SyncProgressDto>(p =>
        {
            _progress = p;
            InvokeAsync(StateHasChanged);
        });

        try
        {
            // The engine returns a result wrapper: IsSuccess with Value on success, or Error
            // otherwise. Exceptions are caught below rather than left to escape the click handler.
            var result = await SyncEngine.ExecuteSyncAsync(_selectedProfileId.Value, progress);

            if (result.IsSuccess)
            {
                _lastResult = result.Value;
                // Value is assumed non-null whenever IsSuccess is true.
                Snackbar.Add($"Sync completed. Pushed: {result.Value!.RecordsPushed}, Pulled: {result.Value.RecordsPulled}", Severity.Success);
            }
            else
            {
                // Falls back to a generic message when the engine gives no error text.
                Snackbar.Add(result.Error ?? "Sync failed.", Severity.Error);
            }
        }
        catch (Exception ex)
        {
            Snackbar.Add($"Sync error: {ex.Message}", Severity.Error);
        }
        finally
        {
            // Runs on success, failure and exception alike, so the form is always re-enabled and
            // re-rendered.
            _syncing = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Maps a sync status to a chip color; any status other than Completed, Failed or Running shows
    /// as Default.
    /// </summary>
    private static Color GetStatusColor(SyncStatus status) => status switch
    {
        SyncStatus.Completed => Color.Success,
        SyncStatus.Failed => Color.Error,
        SyncStatus.Running => Color.Info,
        _ => Color.Default,
    };

    /// <summary>
    /// SVG markup strings passed as the Icon or StartIcon parameter of MudBlazor components.
    /// </summary>
    private const string SyncIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 4V1L8 5l4 4V6c3.31 0 6 2.69 6 6 0 1.01-.25 1.97-.7 2.8l1.46 1.46C19.54 15.03 20 13.57 20 12c0-4.42-3.58-8-8-8zm0 14c-3.31 0-6-2.69-6-6 0-1.01.25-1.97.7-2.8L5.24 7.74C4.46 8.97 4 10.43 4 12c0 4.42 3.58 8 8 8v3l4-4-4-4v3z\"/>";
    private const string PushedIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><path d=\"M5,20h14v-2H5V20z M5,10h4v6h6v-6h4l-7-7L5,10z\"/></g>";
    private const string PulledIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><path d=\"M5,20h14v-2H5V20z M19,9h-4V3H9v6H5l7,7L19,9z\"/></g>";
    private const string ConflictIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M1 21h22L12 2 1 21zm12-3h-2v-2h2v2zm0-4h-2v-4h2v4z\"/>";
    private const string ResolveIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\" x=\"0\"/></g><g><g><g><path d=\"M9.01,14H2v2h7.01v3L13,15l-3.99-4V14z M14.99,13v-3H22V8h-7.01V5L11,9L14.99,13z\"/></g></g></g>";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Each top-level section is wrapped in its own region, numbered 1, 2 and 3 here, so child
        // sequence numbers stay stable when the optional sections appear or disappear.
        AddText(builder, 0, Typo.h4, "mb-4", text => text.AddContent(0, "Run Sync"));

        builder.OpenRegion(1);
        RenderProfileForm(builder);
        builder.CloseRegion();

        // The progress panel is shown during a run even before the first report arrives;
        // RenderProgress handles that null case with a "Preparing sync..." placeholder.
        if (_progress != null || _syncing)
        {
            builder.OpenRegion(2);
            RenderProgress(builder);
            builder.CloseRegion();
        }

        // The result panel appears only after a successful run.
        if (_lastResult != null)
        {
            builder.OpenRegion(3);
            RenderResult(builder, _lastResult);
            builder.CloseRegion();
        }
    }

    private void RenderProfileForm(RenderTreeBuilder builder)
    {
        // Builds a paper holding a vertical stack with the profile select and the Start button.
        // Nested RenderFragment lambdas stand in for Razor child content.
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 2);
        builder.AddComponentParameter(2, "Class", "pa-4 mb-4");
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudStack>(0);
            paper.AddComponentParameter(1, "Spacing", 3);
            paper.AddComponentParameter(2, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudSelect<int?>>(0);
                stack.AddComponentParameter(1, "Label", "Sync Profile");
                stack.AddComponentParameter(2, "Variant", Variant.Outlined);
                stack.AddComponentParameter(3, "Disabled", _syncing);
                stack.AddComponentParameter(4, "Value", _selectedProfileId);
                // Creating the callback with this as receiver makes the component re-render after
                // the value changes, which updates the button's Disabled state.
                stack.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<int?>(this, (int? value) => { _selectedProfileId = value; }));
                stack.AddComponentParameter(6, "ChildContent", (RenderFragment)(select =>
                {
                    // Only active profiles are offered; an inactive Id taken from the query string
                    // stays selected but has no matching item.
                    foreach (var profile in _profiles.Where(x => x.IsActive))
                    {
                        select.OpenComponent<MudSelectItem<int?>>(0);
                        // Each item's Value is the profile Id, so picking one feeds that Id
                        // straight into _selectedProfileId.
                        select.AddComponentParameter(1, "Value", profile.Id);
                        select.AddComponentParameter(2, "ChildContent", (RenderFragment)(item =>
                        {
                            item.AddContent(0, profile.SourceAppName);
                            item.AddContent(1, " → ");
                            item.AddContent(2, profile.TargetAppName);
                            item.AddContent(3, " (");
                            item.AddContent(4, profile.Direction);
                            item.AddContent(5, ")");
                        }));
                        select.CloseComponent();
                    }
                }));
                stack.CloseComponent();

                stack.OpenComponent<MudButton>(7);
                stack.AddComponentParameter(8, "Variant", Variant.Filled);
                stack.AddComponentParameter(9, "Color", Color.Primary);
                stack.AddComponentParameter(10, "StartIcon", SyncIcon);
                stack.AddComponentParameter(11, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, StartSync));
                // Disabled with no selection and during a run, which prevents overlapping
                // StartSync calls from the UI.
                stack.AddComponentParameter(12, "Disabled", _selectedProfileId == null || _syncing);
                stack.AddComponentParameter(13, "ChildContent", (RenderFragment)(button =>
                {
                    // Content swaps between spinner-plus-text and plain text; the branches use
                    // distinct sequence numbers (4 versus 5) so the diff can tell them apart.
                    if (_syncing)
                    {
                        button.OpenComponent<MudProgressCircular>(0);
                        button.AddComponentParameter(1, "Size", Size.Small);
                        button.AddComponentParameter(2, "Indeterminate", true);
                        button.AddComponentParameter(3, "Class", "mr-2");
                        button.CloseComponent();
                        button.AddContent(4, "Syncing...");
                    }
                    else
                    {
                        button.AddContent(5, "Start Sync");
                    }
                }));
                stack.CloseComponent();
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Draws the progress panel: a status and phase row, a bar, counters and an optional message,
    /// or a placeholder when no report has arrived yet.
    /// </summary>
    private void RenderProgress(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 2);
        builder.AddComponentParameter(2, "Class", "pa-4 mb-4");
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(paper =>
        {
            AddText(paper, 0, Typo.h6, "mb-3", text => text.AddContent(0, "Progress"));

            // Local copy so every nested fragment renders the same snapshot that passed the null
            // check, even if a callback replaces the field before the child components render.
            var progress = _progress;
            if (progress != null)
            {
                paper.OpenComponent<MudStack>(1);
                paper.AddComponentParameter(2, "Spacing", 2);
                paper.AddComponentParameter(3, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<MudStack>(0);
                    stack.AddComponentParameter(1, "Row", true);
                    stack.AddComponentParameter(2, "Spacing", 4);
                    stack.AddComponentParameter(3, "ChildContent", (RenderFragment)(row =>
                    {
                        AddStatusChip(row, 0, progress.Status);
                        AddText(row, 1, Typo.body2, null, text =>
                        {
                            text.AddMarkupContent(0, "<strong>Phase:</strong> ");
                            text.AddContent(1, progress.CurrentPhase);
                        });
                        // The table label is shown only while the engine reports a current table.
                        if (!string.IsNullOrEmpty(progress.CurrentTable))
                        {
                            AddText(row, 2, Typo.body2, null, text =>
                            {
                                text.AddMarkupContent(0, "<strong>Table:</strong> ");
                                text.AddContent(1, progress.CurrentTable);
                            });
                        }
                    }));
                    stack.CloseComponent();

                    // A determinate bar needs a known table count; zero also avoids dividing by
                    // zero, so the else branch shows an indeterminate bar instead.
                    if (progress.TotalTables > 0)
                    {
                        // Truncates toward zero: 3 of 8 tables gives 0.375 × 100 = 37.5, shown as
                        // 37%.
                        var pct = (int)((double)progress.TablesCompleted / progress.TotalTables * 100);
                        stack.OpenComponent<MudProgressLinear>(4);
                        stack.AddComponentParameter(5, "Value", (double)pct);
                        stack.AddComponentParameter(6, "Color", Color.Primary);
                        stack.AddComponentParameter(7, "Rounded", true);
                        stack.AddComponentParameter(8, "Size", Size.Large);
                        stack.AddComponentParameter(9, "ChildContent", (RenderFragment)(bar =>
                        {
                            AddText(bar, 0, Typo.body2, null, text =>
                            {
                                text.AddContent(0, pct);
                                text.AddContent(1, "% (");
                                text.AddContent(2, progress.TablesCompleted);
                                text.AddContent(3, " / ");
                                text.AddContent(4, progress.TotalTables);
                                text.AddContent(5, " tables)");
                            });
                        }));
                        stack.CloseComponent();
                    }
                    else
                    {
                        stack.OpenComponent<MudProgressLinear>(10);
                        stack.AddComponentParameter(11, "Indeterminate", true);
                        stack.AddComponentParameter(12, "Color", Color.Primary);
                        stack.CloseComponent();
                    }

                    stack.OpenComponent<MudStack>(13);
                    stack.AddComponentParameter(14, "Row", true);
                    stack.AddComponentParameter(15, "Spacing", 4);
                    stack.AddComponentParameter(16, "ChildContent", (RenderFragment)(row =>
                    {
                        // Counter values are boxed as object so one helper can render any numeric
                        // field.
                        AddCounter(row, 0, PushedIcon, "Pushed: ", progress.RecordsPushed);
                        AddCounter(row, 1, PulledIcon, "Pulled: ", progress.RecordsPulled);
                        AddCounter(row, 2, ConflictIcon, "Conflicts: ", progress.ConflictsDetected);
                    }));
                    stack.CloseComponent();

                    if (!string.IsNullOrEmpty(progress.Message))
                    {
                        stack.OpenComponent<MudAlert>(17);
                        // The message is styled as an error only when the reported status is
                        // Failed; otherwise it is informational.
                        stack.AddComponentParameter(18, "Severity", progress.Status == SyncStatus.Failed ? Severity.Error : Severity.Info);
                        stack.AddComponentParameter(19, "Dense", true);
                        stack.AddComponentParameter(20, "ChildContent", (RenderFragment)(alert => alert.AddContent(0, progress.Message)));
                        stack.CloseComponent();
                    }
                }));
                paper.CloseComponent();
            }
            else
            {
                paper.OpenComponent<MudProgressLinear>(4);
                paper.AddComponentParameter(5, "Indeterminate", true);
                paper.AddComponentParameter(6, "Color", Color.Primary);
                paper.CloseComponent();
                AddText(paper, 7, Typo.body2, "mt-2", text => text.AddContent(0, "Preparing sync..."));
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Static because it reads only the passed job, not component state. It renders the status, the
    /// app pair, a counts table, an optional error and an optional link to resolve conflicts.
    /// </summary>
    private static void RenderResult(RenderTreeBuilder builder, SyncJobDto result)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 2);
        builder.AddComponentParameter(2, "Class", "pa-4");
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(paper =>
        {
            AddText(paper, 0, Typo.h6, "mb-3", text => text.AddContent(0, "Result"));

            paper.OpenComponent<MudStack>(1);
            paper.AddComponentParameter(2, "Spacing", 2);
            paper.AddComponentParameter(3, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudStack>(0);
                stack.AddComponentParameter(1, "Row", true);
                stack.AddComponentParameter(2, "Spacing", 4);
                stack.AddComponentParameter(3, "ChildContent", (RenderFragment)(row =>
                {
                    AddStatusChip(row, 0, result.Status);
                    AddText(row, 1, Typo.body2, null, text =>
                    {
                        text.AddContent(0, result.SourceAppName);
                        text.AddContent(1, " → ");
                        text.AddContent(2, result.TargetAppName);
                    });
                }));
                stack.CloseComponent();

                stack.OpenComponent<MudSimpleTable>(4);
                stack.AddComponentParameter(5, "Dense", true);
                stack.AddComponentParameter(6, "Hover", true);
                stack.AddComponentParameter(7, "ChildContent", (RenderFragment)(table =>
                {
                    table.OpenElement(0, "tbody");
                    AddResultRow(table, 1, "Records Pushed", result.RecordsPushed, true);
                    AddResultRow(table, 2, "Records Pulled", result.RecordsPulled, true);
                    AddResultRow(table, 3, "Conflicts Detected", result.ConflictsDetected, true);
                    AddResultRow(table, 4, "Conflicts Resolved", result.ConflictsResolved, true);
                    // Timestamps are optional; a row is added only when present and is formatted
                    // with the "g" general short pattern of the current culture.
                    if (result.StartedAt.HasValue)
                    {
                        AddResultRow(table, 5, "Started", result.StartedAt.Value.ToString("g"), false);
                    }
                    if (result.CompletedAt.HasValue)
                    {
                        AddResultRow(table, 6, "Completed", result.CompletedAt.Value.ToString("g"), false);
                    }
                    table.CloseElement();
                }));
                stack.CloseComponent();

                if (!string.IsNullOrEmpty(result.ErrorMessage))
                {
                    stack.OpenComponent<MudAlert>(8);
                    stack.AddComponentParameter(9, "Severity", Severity.Error);
                    stack.AddComponentParameter(10, "ChildContent", (RenderFragment)(alert => alert.AddContent(0, result.ErrorMessage)));
                    stack.CloseComponent();
                }

                // The link to the conflicts page appears only when some detected conflicts were
                // left unresolved, for example 5 detected and 3 resolved.
                if (result.ConflictsDetected > result.ConflictsResolved)
                {
                    stack.OpenComponent<MudButton>(11);
                    stack.AddComponentParameter(12, "Variant", Variant.Outlined);
                    stack.AddComponentParameter(13, "Color", Color.Warning);
                    stack.AddComponentParameter(14, "StartIcon", ResolveIcon);
                    stack.AddComponentParameter(15, "Href", "/conflicts");
                    stack.AddComponentParameter(16, "ChildContent", (RenderFragment)(button => button.AddContent(0, "Resolve Conflicts")));
                    stack.CloseComponent();
                }
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps a MudText in a region at the caller's sequence number, so the inner numbers 0 to 3
    /// never clash with the caller's own numbering.
    /// </summary>
    private static void AddText(RenderTreeBuilder builder, int sequence, Typo typo, string? cssClass, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", typo);
        // When cssClass is null, the Class parameter is left unset rather than passed as null.
        if (cssClass != null)
        {
            builder.AddComponentParameter(2, "Class", cssClass);
        }
        builder.AddComponentParameter(3, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Shows the status enum's ToString text in a small chip colored by GetStatusColor.
    /// </summary>
    private static void AddStatusChip(RenderTreeBuilder builder, int sequence, SyncStatus status)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudChip<string>>(0);
        builder.AddComponentParameter(1, "Color", GetStatusColor(status));
        builder.AddComponentParameter(2, "Size", Size.Small);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(chip => chip.AddContent(0, status)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Renders an icon, a label and a value as one body2 line through AddText, inheriting its
    /// region handling.
    /// </summary>
    private static void AddCounter(RenderTreeBuilder builder, int sequence, string icon, string label, object value)
    {
        AddText(builder, sequence, Typo.body2, null, text =>
        {
            text.OpenComponent<MudIcon>(0);
            text.AddComponentParameter(1, "Icon", icon);
            text.AddComponentParameter(2, "Size", Size.Small);
            text.AddComponentParameter(3, "Class", "mr-1");
            text.CloseComponent();
            text.AddContent(4, label);
            text.AddContent(5, value);
        });
    }

    /// <summary>
    /// Emits one table row with the label and value cells. Emphasized values are wrapped in strong,
    /// and the two branches use different sequence numbers (4 and 5 versus 6) so switching between
    /// them diffs correctly.
    /// </summary>
    private static void AddResultRow(RenderTreeBuilder builder, int sequence, string label, object value, bool emphasize)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "tr");
        builder.OpenElement(1, "td");
        builder.AddContent(2, label);
        builder.CloseElement();
        builder.OpenElement(3, "td");
        if (emphasize)
        {
            builder.OpenElement(4, "strong");
            builder.AddContent(5, value);
            builder.CloseElement();
        }
        else
        {
            builder.AddContent(6, value);
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }
}
