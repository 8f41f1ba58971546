/*
 * Shows a page at /sync/history that lists sync jobs from ISyncJobService in a MudBlazor table,
 * built directly with RenderTreeBuilder. On initialization LoadJobs fills _jobs, while _loading
 * switches the content panel to a progress bar. BuildRenderTree lays out a heading, a toolbar
 * whose Refresh button calls LoadJobs again, and a panel that shows the bar, an empty-state alert
 * or the table. Each row is assembled cell by cell through AddCell, and static helpers turn
 * status, direction and start/end times into display values. Each row's info button opens a
 * message box with that job's counts and any error.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MassSync.Application.DTOs;
using MassSync.Application.Services;

namespace MassSync.Maui.Components.Pages;

[Route("/sync/history")]
public class SyncHistoryPage : ComponentBase
{
    /// <summary>
    /// Header cells and row cells are matched only by position, so this order must follow the ten
    /// AddCell calls in RenderRow.
    /// </summary>
    private static readonly string[] ColumnTitles =
    {
        "Status", "Source", "Target", "Direction", "Pushed",
        "Pulled", "Conflicts", "Started", "Duration", "Actions"
    };

    [Inject] private ISyncJobService JobService { get; set; } = null!;
    [Inject] private IDialogService DialogService { get; set; } = null!;

    /// <summary>
    /// LoadJobs replaces this list rather than changing it, and it starts empty so RenderContent
    /// can read Count before any load.
    /// </summary>
    private List<SyncJobDto> _jobs = new();
    /// <summary>
    /// Starts true so the first render, which happens before GetJobsAsync finishes, shows the
    /// progress bar instead of the "no history" alert.
    /// </summary>
    private bool _loading = true;

    /// <summary>
    /// Each RenderFragment restarts its own sequence numbers, but within one method they stay fixed
    /// and distinct because Blazor's diff uses them to match elements between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", Typo.h4);
        builder.AddComponentParameter(2, "Class", "mb-4");
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Sync History")));
        builder.CloseComponent();

        builder.OpenComponent<MudStack>(4);
        builder.AddComponentParameter(5, "Row", true);
        builder.AddComponentParameter(6, "Spacing", 3);
        builder.AddComponentParameter(7, "Class", "mb-4");
        builder.AddComponentParameter(8, "ChildContent", (RenderFragment)RenderToolbar);
        builder.CloseComponent();

        builder.OpenComponent<MudPaper>(9);
        builder.AddComponentParameter(10, "Elevation", 2);
        builder.AddComponentParameter(11, "Class", "pa-4");
        builder.AddComponentParameter(12, "ChildContent", (RenderFragment)RenderContent);
        builder.CloseComponent();
    }

    private void RenderToolbar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddComponentParameter(1, "Variant", Variant.Outlined);
        builder.AddComponentParameter(2, "Color", Color.Primary);
        builder.AddComponentParameter(3, "StartIcon", Icons.Material.Filled.Refresh);
        // The callback targets this component, so Blazor re-renders it once the LoadJobs task
        // completes, and that render clears the progress bar.
        builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LoadJobs));
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Refresh")));
        builder.CloseComponent();
    }

    private void RenderContent(RenderTreeBuilder builder)
    {
        // The checks run in order: loading first, then empty, then the table, so an empty list is
        // reported only after loading has ended.
        if (_loading)
        {
            builder.OpenComponent<MudProgressLinear>(0);
            builder.AddComponentParameter(1, "Indeterminate", true);
            builder.AddComponentParameter(2, "Color", Color.Primary);
            builder.CloseComponent();
            return;
        }

        if (_jobs.Count == 0)
        {
            // This branch and the table branch use their own sequence ranges (3–5, 6–11), so the
            // diff never mistakes one for the other.
            builder.OpenComponent<MudAlert>(3);
            builder.AddComponentParameter(4, "Severity", Severity.Info);
            builder.AddComponentParameter(5, "ChildContent",
                (RenderFragment)(text => text.AddContent(0, "No sync history yet. Run a sync from the Run Sync page.")));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudTable<SyncJobDto>>(6);
        builder.AddComponentParameter(7, "Items", _jobs);
        builder.AddComponentParameter(8, "Hover", true);
        builder.AddComponentParameter(9, "Striped", true);
        builder.AddComponentParameter(10, "HeaderContent", (RenderFragment)RenderHeader);
        // MudTable calls this once per item, and the inner lambda renders that job's row through
        // RenderRow.
        builder.AddComponentParameter(11, "RowTemplate", (RenderFragment<SyncJobDto>)(job => row => RenderRow(row, job)));
        builder.CloseComponent();
    }

    private static void RenderHeader(RenderTreeBuilder builder)
    {
        // The loop repeats the same sequence numbers on each pass, which Blazor accepts for
        // elements emitted in a loop.
        foreach (var title in ColumnTitles)
        {
            builder.OpenComponent<MudTh>(0);
            // Each foreach pass captures its own title, so every header cell shows its own text
            // and not the last title.
            builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(text => text.AddContent(0, title)));
            builder.CloseComponent();
        }
    }

    private void RenderRow(RenderTreeBuilder builder, SyncJobDto job)
    {
        AddCell(builder, cell =>
        {
            cell.OpenComponent<MudChip<string>>(0);
            cell.AddComponentParameter(1, "Color", GetStatusColor(job.Status));
            cell.AddComponentParameter(2, "Size", Size.Small);
            cell.AddComponentParameter(3, "ChildContent", (RenderFragment)(text => text.AddContent(0, job.Status)));
            cell.CloseComponent();
        });
        AddCell(builder, cell => cell.AddContent(0, job.SourceAppName));
        AddCell(builder, cell => cell.AddContent(0, job.TargetAppName));
        AddCell(builder, cell => cell.AddContent(0, FormatDirection(job.Direction)));
        AddCell(builder, cell => cell.AddContent(0, job.RecordsPushed));
        AddCell(builder, cell => cell.AddContent(0, job.RecordsPulled));
        AddCell(builder, cell =>
        {
            // The chip appears only when at least one conflict was found. For example, 3 detected
            // and 2 resolved shows "3 (2 resolved)".
            if (job.ConflictsDetected > 0)
            {
                cell.OpenComponent<MudChip<string>>(0);
                cell.AddComponentParameter(1, "Color", Color.Error);
                cell.AddComponentParameter(2, "Size", Size.Small);
                cell.AddComponentParameter(3, "ChildContent",
                    (RenderFragment)(text => text.AddContent(0, $"{job.ConflictsDetected} ({job.ConflictsResolved} resolved)")));
                cell.CloseComponent();
            }
            else
            {
                // Uses sequence numbers different from the chip branch so switching between the
                // two branches re-renders cleanly.
                cell.OpenComponent<MudText>(4);
                cell.AddComponentParameter(5, "Typo", Typo.body2);
                cell.AddComponentParameter(6, "ChildContent", (RenderFragment)(text => text.AddContent(0, "0")));
                cell.CloseComponent();
            }
        });
        // "g" gives the culture's short date plus short time. A job with no start time shows an em
        // dash.
        AddCell(builder, cell => cell.AddContent(0, job.StartedAt?.ToString("g") ?? "—"));
        AddCell(builder, cell => cell.AddContent(0, FormatDuration(job.StartedAt, job.CompletedAt)));
        AddCell(builder, cell =>
        {
            cell.OpenComponent<MudIconButton>(0);
            cell.AddComponentParameter(1, "Icon", Icons.Material.Filled.Info);
            cell.AddComponentParameter(2, "Size", Size.Small);
            cell.AddComponentParameter(3, "Color", Color.Primary);
            // The lambda captures this row's job, so each button opens the details of its own row.
            cell.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowDetails(job)));
            cell.AddComponentParameter(5, "Tooltip", "Details");
            cell.CloseComponent();
        });
    }

    private static void AddCell(RenderTreeBuilder builder, RenderFragment content)
    {
        builder.OpenComponent<MudTd>(0);
        builder.AddComponentParameter(1, "ChildContent", content);
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await LoadJobs();
    }

    private async Task LoadJobs()
    {
        // Set again on Refresh so the bar shows during the reload. The finally block clears it
        // even when GetJobsAsync throws, and the exception still propagates.
        _loading = true;
        try
        {
            var jobs = await JobService.GetJobsAsync();
            _jobs = jobs.ToList();
        }
        finally
        {
            _loading = false;
        }
    }

    private async Task ShowDetails(SyncJobDto job)
    {
        var message = $"Status: {job.Status}\n" +
                        $"Records Pushed: {job.RecordsPushed}\n" +
                        $"Records Pulled: {job.RecordsPulled}\n" +
                        $"Conflicts: {job.ConflictsDetected} ({job.ConflictsResolved} resolved)";

        // The error section is added only when a message exists, so successful jobs show just the
        // four count lines.
        if (!string.IsNullOrEmpty(job.ErrorMessage))
        {
            message += $"\n\nError: {job.ErrorMessage}";
        }

        await DialogService.ShowMessageBoxAsync(
            $"Sync Job #{job.Id}",
            message,
            "Close");
    }

    /// <summary>
    /// Any status not listed here gets the default chip colour.
    /// </summary>
    private static Color GetStatusColor(MassSync.Domain.Enums.SyncStatus status) => status switch
    {
        MassSync.Domain.Enums.SyncStatus.Completed  => Color.Success,
        MassSync.Domain.Enums.SyncStatus.Failed     => Color.Error,
        MassSync.Domain.Enums.SyncStatus.Running    => Color.Info,
        MassSync.Domain.Enums.SyncStatus.Pending    => Color.Warning,
        _                                            => Color.Default
    };

    /// <summary>
    /// A direction not matched here is shown by its enum name.
    /// </summary>
    private static string FormatDirection(MassSync.Domain.Enums.SyncDirection dir) => dir switch
    {
        MassSync.Domain.Enums.SyncDirection.Push => "Push →",
        MassSync.Domain.Enums.SyncDirection.Pull => "← Pull",
        MassSync.Domain.Enums.SyncDirection.Bidirectional => "↔ Both",
        _ => dir.ToString()
    };

    /// <summary>
    /// With the minute form, hours fold into minutes: 1h 5m 10s gives TotalMinutes 65.17 and shows
    /// "65m 10s". 2m 5.7s shows "2m 5s" because Seconds is a whole number. 4.26s is below one
    /// minute and shows "4.3s".
    /// </summary>
    private static string FormatDuration(DateTime? start, DateTime? end)
    {
        // Either time missing, such as for a job that hasn't finished, gives an em dash instead of
        // a duration.
        if (!start.HasValue || !end.HasValue)
            return "—";

        var duration = end.Value - start.Value;
        return duration.TotalMinutes >= 1
            ? $"{(int)duration.TotalMinutes}m {duration.Seconds}s"
            : $"{duration.TotalSeconds:F1}s";
    }
}
