/*
 * Backs a dialog that lets the user choose one of the given apps and returns its id, or cancels.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MassSync.Application.DTOs;

namespace MassSync.Web.Components.Dialogs;

public partial class CreateBackupDialog
{
    [CascadingParameter] private IMudDialogInstance MudDialog { get; set; } = default!;
    [Parameter] public List<RegisteredAppDto> Apps { get; set; } = new();

    private int? _selectedAppId;

    private void Cancel() => MudDialog.Cancel();
    /// <summary>
    /// Needs an app selected first, since Value throws when the id is null.
    /// </summary>
    private void Submit() => MudDialog.Close(DialogResult.Ok(_selectedAppId!.Value));
}
