/*
 * Shows the unresolved sync conflicts and resolves one or all of them with the resolution chosen
 * on the page, which starts as SourceWins. After every resolve attempt, whether it worked or not,
 * Report fetches the list again so that resolved conflicts drop out.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Enums;

namespace MassSync.Maui.Components.Pages;

[Route("/conflicts")]
public partial class ConflictsPage
{
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private IConflictResolver ConflictResolver { get; set; } = null!;

    private ConflictResolution _resolution = ConflictResolution.SourceWins;
    private List<SyncConflictDto> _conflicts = [];

    protected override Task OnInitializedAsync() => LoadConflicts();

    private async Task LoadConflicts()
    {
        _conflicts = [.. await ConflictResolver.GetUnresolvedConflictsAsync()];
    }

    private async Task Resolve(SyncConflictDto conflict) =>
        await Report(await ConflictResolver.ResolveConflictAsync(conflict.Id, _resolution), "Conflict resolved.");

    /// <summary>
    /// This sends the ids of the list as last loaded, so conflicts that arrived after that load are
    /// left out. The message uses that list's count: 5 loaded gives "5 conflicts resolved." even if
    /// the service reports fewer.
    /// </summary>
    private async Task ResolveAll() =>
        await Report(await ConflictResolver.BulkResolveAsync(_conflicts.Select(c => c.Id), _resolution),
            $"{_conflicts.Count} conflicts resolved.");

    private async Task Report(Result result, string success)
    {
        if (result.IsSuccess)
            Snackbar.Add(success, Severity.Success);
        else
            Snackbar.Add(result.Error ?? "Resolve failed.", Severity.Error);
        await LoadConflicts();
    }
}
