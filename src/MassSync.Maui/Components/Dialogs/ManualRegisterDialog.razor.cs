/*
 * Renders a MudBlazor dialog by hand through a RenderTreeBuilder, with a title, a form of three
 * required inputs, and Cancel and Register buttons. The text fields and the select write their
 * values back into private fields through ValueChanged callbacks. The form reports its validity
 * into _valid, and the next render uses it to enable or disable Register. Register closes the
 * dialog with an Ok result holding a ManualRegisterResult built from the three fields, and Cancel
 * closes it as cancelled.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace MassSync.Maui.Components.Dialogs;

public class ManualRegisterDialog : ComponentBase
{
    /// <summary>
    /// Markup passed as the Icon parameter of the MudIcon in the title.
    /// </summary>
    private const string RegisterIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><rect height=\"4\" width=\"4\" x=\"10\" y=\"4\"/><rect height=\"4\" width=\"4\" x=\"4\" y=\"16\"/><rect height=\"4\" width=\"4\" x=\"4\" y=\"10\"/><rect height=\"4\" width=\"4\" x=\"4\" y=\"4\"/><polygon points=\"14,12.42 14,10 10,10 10,14 12.42,14\"/><path d=\"M20.88,11.29l-1.17-1.17c-0.16-0.16-0.42-0.16-0.58,0L18.25,11L20,12.75l0.88-0.88C21.04,11.71,21.04,11.45,20.88,11.29z\"/><polygon points=\"11,18.25 11,20 12.75,20 19.42,13.33 17.67,11.58\"/><rect height=\"4\" width=\"4\" x=\"16\" y=\"4\"/></g></g>";

    /// <summary>
    /// Cascaded by the hosting dialog. Cancel and Submit both call through it, so the component
    /// only works when shown as a MudBlazor dialog.
    /// </summary>
    [CascadingParameter]
    private IMudDialogInstance MudDialog { get; set; } = null!;

    [Inject]
    private ISnackbar Snackbar { get; set; } = null!;

    private MudForm _form = null!;
    /// <summary>
    /// Starts false, so Register is disabled on the first render until the form reports that its
    /// required fields are filled.
    /// </summary>
    private bool _valid;

    /// <summary>
    /// These start empty so the required checks fail until the user enters something.
    /// </summary>
    private string _name = "";
    private string _appType = "";
    private string _databasePath = "";

    /// <summary>
    /// Each RenderFragment gets its own builder, so the title, content and actions each number
    /// their frames from 0 without clashing with one another or with this method.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBlazor.MudDialog>(0);
        builder.AddComponentParameter(1, "TitleContent", (RenderFragment)BuildTitle);
        builder.AddComponentParameter(2, "DialogContent", (RenderFragment)BuildContent);
        builder.AddComponentParameter(3, "DialogActions", (RenderFragment)BuildActions);
        builder.CloseComponent();
    }

    private void BuildTitle(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", Typo.h6);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(title =>
        {
            title.OpenComponent<MudIcon>(3);
            title.AddComponentParameter(4, "Icon", RegisterIcon);
            title.AddComponentParameter(5, "Class", "mr-2");
            title.CloseComponent();
            title.AddContent(6, "Register App Manually");
        }));
        builder.CloseComponent();
    }

    private void BuildContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudForm>(0);
        builder.AddComponentParameter(1, "IsValid", _valid);
        // Without this callback the form's validity would never reach _valid, and Register would
        // stay disabled.
        builder.AddComponentParameter(2, "IsValidChanged", EventCallback.Factory.Create<bool>(this, value => _valid = value));
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(form =>
        {
            form.OpenComponent<MudStack>(4);
            form.AddComponentParameter(5, "Spacing", 3);
            form.AddComponentParameter(6, "ChildContent", (RenderFragment)(stack =>
            {
                AddTextField(stack, 7, "App Name", "Name is required", null, _name, value => _name = value);
                AddAppTypeSelect(stack, 8);
                AddTextField(stack, 9, "Database Path", "Database path is required", "Full path to the SQLite database file (.db)", _databasePath, value => _databasePath = value);
            }));
            form.CloseComponent();
        }));
        // Stores the rendered MudForm in _form. The capture comes after all of the component's
        // parameters and before CloseComponent.
        builder.AddComponentReferenceCapture(10, reference => _form = (MudForm)reference);
        builder.CloseComponent();
    }

    /// <summary>
    /// OpenRegion gives each call its own sequence space, so the inner numbers 0 to 6 repeat safely
    /// for both fields while the outer sequence (7 or 9) tells them apart. When helperText is null,
    /// sequence 4 is skipped, which is allowed because numbers only need to increase.
    /// </summary>
    private void AddTextField(RenderTreeBuilder builder, int sequence, string label, string requiredError, string? helperText, string value, Action<string> setValue)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTextField<string>>(0);
        builder.AddComponentParameter(1, "Label", label);
        builder.AddComponentParameter(2, "Required", true);
        builder.AddComponentParameter(3, "RequiredError", requiredError);
        if (helperText is not null)
            builder.AddComponentParameter(4, "HelperText", helperText);
        builder.AddComponentParameter(5, "Value", value);
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create(this, setValue));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The stored _appType is the item's Value string, such as "CriticalAccounting", not its
    /// display text "Critical Accounting".
    /// </summary>
    private void AddAppTypeSelect(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudSelect<string>>(0);
        builder.AddComponentParameter(1, "Label", "App Type");
        builder.AddComponentParameter(2, "Required", true);
        builder.AddComponentParameter(3, "RequiredError", "App type is required");
        builder.AddComponentParameter(4, "Variant", Variant.Outlined);
        builder.AddComponentParameter(5, "Value", _appType);
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _appType = value));
        builder.AddComponentParameter(7, "ChildContent", (RenderFragment)(items =>
        {
            AddSelectItem(items, 8, "MassHR", "Mass HR");
            AddSelectItem(items, 9, "CriticalAccounting", "Critical Accounting");
            AddSelectItem(items, 10, "Other", "Other");
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Wrapped in a region like the other helpers, so the three items can reuse sequences 0 to 3
    /// under the outer numbers 8, 9 and 10.
    /// </summary>
    private static void AddSelectItem(RenderTreeBuilder builder, int sequence, string value, string text)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudSelectItem<string>>(0);
        builder.AddComponentParameter(1, "Value", value);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(item => item.AddContent(3, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private void BuildActions(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(button => button.AddContent(3, "Cancel")));
        builder.CloseComponent();
        builder.OpenComponent<MudButton>(4);
        builder.AddComponentParameter(5, "Color", MudBlazor.Color.Primary);
        builder.AddComponentParameter(6, "Variant", Variant.Filled);
        builder.AddComponentParameter(7, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
        // Recomputed on every render from _valid. Register becomes clickable on the render that
        // follows the form reporting that it is valid.
        builder.AddComponentParameter(8, "Disabled", !_valid);
        builder.AddComponentParameter(9, "ChildContent", (RenderFragment)(button => button.AddContent(10, "Register")));
        builder.CloseComponent();
    }

    private void Cancel()
    {
        MudDialog.Cancel();
    }

    private void Submit()
    {
        // Passes the field values exactly as entered, with no trimming, in the order name, app
        // type, database path.
        MudDialog.Close(DialogResult.Ok(new MassSync.Application.DTOs.ManualRegisterResult(_name, _appType, _databasePath)));
    }
}
