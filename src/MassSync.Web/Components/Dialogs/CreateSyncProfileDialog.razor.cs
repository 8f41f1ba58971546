/*
 * Builds, by hand, a MudBlazor dialog that collects a source app, a target app, a sync direction,
 * a conflict strategy and user/company toggles, then asks the profile service to create a sync
 * profile. The two app selects filter each other's items, so the same app cannot be picked on both
 * sides. A warning appears when the two chosen apps have different types. ValueChanged callbacks
 * write the private fields, which the next render and Create both read. On success the dialog
 * closes with the new profile's id; Cancel closes it with no result.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace MassSync.Web.Components.Dialogs;

public class CreateSyncProfileDialog : ComponentBase
{
    /// <summary>
    /// Cascaded by the dialog host. Create and Cancel dereference it with !, so the component must
    /// be shown through the dialog service for those actions to work.
    /// </summary>
    [CascadingParameter]
    private IMudDialogInstance? MudDialog { get; set; }

    [Inject]
    private ISnackbar Snackbar { get; set; } = default!;

    [Inject]
    private ISyncProfileService ProfileService { get; set; } = default!;

    /// <summary>
    /// Both app selects take their items from this list, and _isCrossAppType looks up the chosen
    /// ids in it.
    /// </summary>
    [Parameter]
    public List<RegisteredAppDto> Apps { get; set; } = new();

    /// <summary>
    /// Null until the user picks an app. While either id is null, the Create button is disabled and
    /// Create returns early.
    /// </summary>
    private int? _sourceAppId;
    private int? _targetAppId;
    private SyncDirection _direction = SyncDirection.Push;
    private ConflictResolution _conflictStrategy = ConflictResolution.LatestTimestamp;
    private bool _syncUsers = true;
    private bool _syncCompanies = true;
    /// <summary>
    /// True while the service call is pending. It disables the Create button and swaps in a
    /// spinner, so a second click cannot submit the same profile twice.
    /// </summary>
    private bool _saving;

    /// <summary>
    /// False until both apps are chosen. An id that is not found in Apps gives a null type for that
    /// side, so a found source of some type against a missing target counts as cross-type.
    /// </summary>
    private bool _isCrossAppType
    {
        get
        {
            if (_sourceAppId is null || _targetAppId is null) return false;
            var sourceType = Apps.FirstOrDefault(a => a.Id == _sourceAppId)?.AppType;
            var targetType = Apps.FirstOrDefault(a => a.Id == _targetAppId)?.AppType;
            return sourceType != targetType;
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        // Sequence numbers are fixed per source position so the renderer can match frames across
        // renders. The gaps leave room for AddSelectItem, which uses four numbers starting at the
        // one it is given.
        builder.AddAttribute(1, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudStack>(2);
            content.AddComponentParameter(3, "Spacing", 3);
            content.AddAttribute(4, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudSelect<int?>>(5);
                stack.AddComponentParameter(6, "Label", "Source App");
                stack.AddComponentParameter(7, "Variant", Variant.Outlined);
                stack.AddComponentParameter(8, "Required", true);
                stack.AddComponentParameter(9, "Value", _sourceAppId);
                stack.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => _sourceAppId = value));
                stack.AddAttribute(11, "ChildContent", (RenderFragment)(items =>
                {
                    // Hides the app currently chosen as target. For example, with Apps ids 1, 2
                    // and 3 and target 2, this select lists only 1 and 3.
                    foreach (var app in Apps.Where(a => a.Id != _targetAppId))
                        AddSelectItem<int?>(items, 12, app.Id, $"{app.Name} ({app.AppType})");
                }));
                stack.CloseComponent();

                stack.OpenComponent<MudSelect<int?>>(20);
                stack.AddComponentParameter(21, "Label", "Target App");
                stack.AddComponentParameter(22, "Variant", Variant.Outlined);
                stack.AddComponentParameter(23, "Required", true);
                stack.AddComponentParameter(24, "Value", _targetAppId);
                stack.AddComponentParameter(25, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => _targetAppId = value));
                stack.AddAttribute(26, "ChildContent", (RenderFragment)(items =>
                {
                    foreach (var app in Apps.Where(a => a.Id != _sourceAppId))
                        AddSelectItem<int?>(items, 27, app.Id, $"{app.Name} ({app.AppType})");
                }));
                stack.CloseComponent();

                stack.OpenComponent<MudSelect<SyncDirection>>(35);
                stack.AddComponentParameter(36, "Label", "Direction");
                stack.AddComponentParameter(37, "Variant", Variant.Outlined);
                stack.AddComponentParameter(38, "Value", _direction);
                stack.AddComponentParameter(39, "ValueChanged", EventCallback.Factory.Create<SyncDirection>(this, value => _direction = value));
                stack.AddAttribute(40, "ChildContent", (RenderFragment)(items =>
                {
                    // Each call takes four sequence numbers (41 to 44 here), which is why these
                    // start five apart.
                    AddSelectItem(items, 41, SyncDirection.Push, "Push (Source → Target)");
                    AddSelectItem(items, 46, SyncDirection.Pull, "Pull (Target → Source)");
                    AddSelectItem(items, 51, SyncDirection.Bidirectional, "Bidirectional");
                }));
                stack.CloseComponent();

                stack.OpenComponent<MudSelect<ConflictResolution>>(56);
                stack.AddComponentParameter(57, "Label", "Conflict Strategy");
                stack.AddComponentParameter(58, "Variant", Variant.Outlined);
                stack.AddComponentParameter(59, "Value", _conflictStrategy);
                stack.AddComponentParameter(60, "ValueChanged", EventCallback.Factory.Create<ConflictResolution>(this, value => _conflictStrategy = value));
                stack.AddAttribute(61, "ChildContent", (RenderFragment)(items =>
                {
                    AddSelectItem(items, 62, ConflictResolution.LatestTimestamp, "Latest Timestamp Wins");
                    AddSelectItem(items, 67, ConflictResolution.SourceWins, "Source Always Wins");
                    AddSelectItem(items, 72, ConflictResolution.TargetWins, "Target Always Wins");
                    AddSelectItem(items, 77, ConflictResolution.Manual, "Manual Resolution");
                }));
                stack.CloseComponent();

                // Re-evaluated on every render, so the alert shows up once both selects hold apps
                // whose types differ.
                if (_isCrossAppType)
                {
                    stack.OpenComponent<MudAlert>(81);
                    stack.AddComponentParameter(82, "Severity", Severity.Warning);
                    stack.AddComponentParameter(83, "Dense", true);
                    stack.AddAttribute(84, "ChildContent", (RenderFragment)(alert =>
                        alert.AddContent(85, "Different app types selected. Only shared tables (User, Company, UserCompany, CompanySetting, Notification) will be synced. App-specific tables are excluded automatically.")));
                    stack.CloseComponent();
                }

                stack.OpenComponent<MudStack>(86);
                stack.AddComponentParameter(87, "Row", true);
                stack.AddComponentParameter(88, "Spacing", 3);
                stack.AddAttribute(89, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenComponent<MudCheckBox<bool>>(90);
                    row.AddComponentParameter(91, "Label", "Sync Users");
                    row.AddComponentParameter(92, "Color", Color.Primary);
                    row.AddComponentParameter(93, "Value", _syncUsers);
                    row.AddComponentParameter(94, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _syncUsers = value));
                    row.CloseComponent();

                    row.OpenComponent<MudCheckBox<bool>>(96);
                    row.AddComponentParameter(97, "Label", "Sync Companies");
                    row.AddComponentParameter(98, "Color", Color.Primary);
                    row.AddComponentParameter(99, "Value", _syncCompanies);
                    row.AddComponentParameter(100, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _syncCompanies = value));
                    row.CloseComponent();
                }));
                stack.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.AddAttribute(101, "DialogActions", (RenderFragment)(actions =>
        {
            actions.OpenComponent<MudButton>(102);
            actions.AddComponentParameter(103, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            actions.AddAttribute(104, "ChildContent", (RenderFragment)(b => b.AddContent(105, "Cancel")));
            actions.CloseComponent();

            actions.OpenComponent<MudButton>(107);
            actions.AddComponentParameter(108, "Color", Color.Primary);
            actions.AddComponentParameter(109, "Variant", Variant.Filled);
            actions.AddComponentParameter(110, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Create));
            // Evaluated at render time. The ValueChanged callbacks are bound to this component, so
            // each selection re-renders and updates this flag.
            actions.AddComponentParameter(111, "Disabled", _sourceAppId is null || _targetAppId is null || _saving);
            actions.AddAttribute(112, "ChildContent", (RenderFragment)(b =>
            {
                if (_saving)
                {
                    b.OpenComponent<MudProgressCircular>(113);
                    b.AddComponentParameter(114, "Size", Size.Small);
                    b.AddComponentParameter(115, "Indeterminate", true);
                    b.AddComponentParameter(116, "Class", "mr-2");
                    b.CloseComponent();
                }
                b.AddContent(117, "Create");
            }));
            actions.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Takes the numbers sequence through sequence + 3, so callers must space their sequence
    /// arguments at least four apart. The key set on the item keeps list items matched by value
    /// when the filtered lists change.
    /// </summary>
    private static void AddSelectItem<T>(RenderTreeBuilder builder, int sequence, T value, string text)
    {
        builder.OpenComponent<MudSelectItem<T>>(sequence);
        builder.SetKey(value); // the other list's filter must not make this list's items change places
        builder.AddComponentParameter(sequence + 1, "Value", value);
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(b => b.AddContent(sequence + 3, text)));
        builder.CloseComponent();
    }

    private async Task Create()
    {
        // Repeats the button's disabled condition, so a call made while an app is missing does
        // nothing.
        if (_sourceAppId is null || _targetAppId is null) return;

        // The handler runs through an EventCallback, so the component re-renders when the service
        // call first yields. That render shows the spinner and disabled button before the result
        // arrives.
        _saving = true;
        try
        {
            // The dialog has no table selection, so includedTables is passed as null every time.
            var result = await ProfileService.CreateProfileAsync(
                _sourceAppId.Value,
                _targetAppId.Value,
                _direction,
                _conflictStrategy,
                syncUsers: _syncUsers,
                syncCompanies: _syncCompanies,
                includedTables: null);

            if (result.IsSuccess)
            {
                Snackbar.Add("Sync profile created.", Severity.Success);
                // Passes the new profile's Id as the dialog result's data, for whoever opened the
                // dialog to read.
                MudDialog!.Close(DialogResult.Ok(result.Value!.Id));
            }
            else
            {
                // Falls back to a generic message when the result carries no error text. The
                // dialog stays open, so the user can change the settings and try again.
                Snackbar.Add(result.Error ?? "Failed to create profile.", Severity.Error);
            }
        }
        finally
        {
            // In finally so the button is re-enabled even if the service throws; the exception
            // still propagates after the reset.
            _saving = false;
        }
    }

    /// <summary>
    /// Closes the dialog with a canceled result and creates nothing.
    /// </summary>
    private void Cancel() => MudDialog!.Cancel();
}
