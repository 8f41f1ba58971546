/*
 * A MudBlazor dialog, built in code rather than markup, collects a connection name and an app
 * type. It asks IApiKeyService to create the connection and then shows the returned plain key a
 * single time. The _keyGenerated flag switches both the content and the action fragments between a
 * form phase and a key-display phase. Create moves the dialog forward, with _saving disabling the
 * submit button and showing a spinner while the service call is pending. Done and Cancel end the
 * dialog through the cascaded dialog instance.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MassSync.Domain.Enums;
using MassSync.Application.Services;

namespace MassSync.Web.Components.Dialogs;

public class CreateConnectionDialog : Microsoft.AspNetCore.Components.ComponentBase
{
    /// <summary>
    /// Supplied by the MudBlazor dialog host that shows this component; Done and Cancel call it to
    /// close the dialog.
    /// </summary>
    [CascadingParameter]
    private IMudDialogInstance MudDialog { get; set; } = null!;

    [Inject]
    private ISnackbar Snackbar { get; set; } = null!;

    [Inject]
    private IApiKeyService ApiKeyService { get; set; } = null!;

    /// <summary>
    /// Starts empty, so the Generate Key button is disabled until a non-blank name is entered.
    /// </summary>
    private string _name = string.Empty;
    /// <summary>
    /// Defaults to the enum's zero value until the user picks another item.
    /// </summary>
    private AppType _appType;
    /// <summary>
    /// Filled only after a successful Create, and rendered only in the key phase.
    /// </summary>
    private string _rawKey = string.Empty;
    private bool _saving;
    /// <summary>
    /// Set to true only by a successful Create, and nothing here resets it, so the form cannot come
    /// back once a key exists.
    /// </summary>
    private bool _keyGenerated;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        // Both fragments read the current fields on every render, so a state change in Create
        // re-renders both regions together.
        builder.AddAttribute(1, "DialogContent", (RenderFragment)BuildDialogContent);
        builder.AddAttribute(2, "DialogActions", (RenderFragment)BuildDialogActions);
        builder.CloseComponent();
    }

    private void BuildDialogContent(RenderTreeBuilder builder)
    {
        // The form branch uses sequence numbers 0–2 and the key branch uses 3–5, so the diff
        // treats the two layouts as different frames instead of patching one into the other.
        if (!_keyGenerated)
        {
            builder.OpenComponent<MudStack>(0);
            builder.AddComponentParameter(1, "Spacing", 3);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudTextField<string>>(0);
                stack.AddComponentParameter(1, "Label", "Connection Name");
                stack.AddComponentParameter(2, "Variant", Variant.Outlined);
                stack.AddComponentParameter(3, "Placeholder", "e.g. Ana's MassHR (Office PC)");
                stack.AddComponentParameter(4, "Required", true);
                stack.AddComponentParameter(5, "Value", _name);
                // Value plus ValueChanged acts as manual two-way binding; passing this as the
                // receiver re-renders the dialog, which refreshes the Disabled state of Generate
                // Key.
                stack.AddComponentParameter(6, "ValueChanged",
                    EventCallback.Factory.Create<string>(this, value => _name = value));
                stack.CloseComponent();

                stack.OpenComponent<MudSelect<AppType>>(7);
                stack.AddComponentParameter(8, "Label", "App Type");
                stack.AddComponentParameter(9, "Variant", Variant.Outlined);
                stack.AddComponentParameter(10, "Value", _appType);
                // Same binding pattern as the name field, keeping _appType in sync with the
                // selection.
                stack.AddComponentParameter(11, "ValueChanged",
                    EventCallback.Factory.Create<AppType>(this, value => _appType = value));
                stack.AddAttribute(12, "ChildContent", (RenderFragment)(select =>
                {
                    // The item values are the enum members; the strings are only their display
                    // labels.
                    select.OpenComponent<MudSelectItem<AppType>>(0);
                    select.AddComponentParameter(1, "Value", AppType.MassHR);
                    select.AddAttribute(2, "ChildContent", (RenderFragment)(item => item.AddContent(0, "Mass HR")));
                    select.CloseComponent();

                    select.OpenComponent<MudSelectItem<AppType>>(3);
                    select.AddComponentParameter(4, "Value", AppType.CriticalAccounting);
                    select.AddAttribute(5, "ChildContent", (RenderFragment)(item => item.AddContent(0, "Critical Accounting")));
                    select.CloseComponent();

                    select.OpenComponent<MudSelectItem<AppType>>(6);
                    select.AddComponentParameter(7, "Value", AppType.Other);
                    select.AddAttribute(8, "ChildContent", (RenderFragment)(item => item.AddContent(0, "Other")));
                    select.CloseComponent();
                }));
                stack.CloseComponent();
            }));
            builder.CloseComponent();
            return;
        }

        // Key phase: shows a warning, the key, and setup guidance.
        builder.OpenComponent<MudStack>(3);
        builder.AddComponentParameter(4, "Spacing", 3);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudAlert>(0);
            stack.AddComponentParameter(1, "Severity", Severity.Warning);
            stack.AddComponentParameter(2, "Dense", true);
            stack.AddAttribute(3, "ChildContent", (RenderFragment)(alert =>
                alert.AddContent(0, "Copy this API key now — it will not be shown again!")));
            stack.CloseComponent();

            stack.OpenComponent<MudTextField<string>>(4);
            stack.AddComponentParameter(5, "Value", _rawKey);
            stack.AddComponentParameter(6, "Label", "API Key");
            stack.AddComponentParameter(7, "Variant", Variant.Outlined);
            // Read-only so the key can be selected but not edited; the field shows _rawKey one way
            // with no ValueChanged.
            stack.AddComponentParameter(8, "ReadOnly", true);
            stack.AddComponentParameter(9, "Adornment", Adornment.End);
            stack.AddComponentParameter(10, "AdornmentIcon", Icons.Material.Filled.ContentCopy);
            // The copy icon does not touch the clipboard; CopyKey only shows a hint telling the
            // user to copy by hand.
            stack.AddComponentParameter(11, "OnAdornmentClick",
                EventCallback.Factory.Create<MouseEventArgs>(this, CopyKey));
            stack.AddComponentParameter(12, "Style", "font-family: monospace;");
            stack.CloseComponent();

            stack.OpenComponent<MudText>(13);
            stack.AddComponentParameter(14, "Typo", Typo.body2);
            stack.AddComponentParameter(15, "Color", Color.Secondary);
            stack.AddAttribute(16, "ChildContent", (RenderFragment)(text =>
                text.AddContent(0, "Configure the remote app with this key and the hub URL to start syncing.")));
            stack.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildDialogActions(RenderTreeBuilder builder)
    {
        if (!_keyGenerated)
        {
            builder.OpenComponent<MudButton>(0);
            builder.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(button => button.AddContent(0, "Cancel")));
            builder.CloseComponent();

            builder.OpenComponent<MudButton>(3);
            builder.AddComponentParameter(4, "Color", Color.Primary);
            builder.AddComponentParameter(5, "Variant", Variant.Filled);
            builder.AddComponentParameter(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Create));
            // For example, a name of "   " or any click while a request is pending leaves the
            // button disabled, which prevents blank or duplicate submissions.
            builder.AddComponentParameter(7, "Disabled", string.IsNullOrWhiteSpace(_name) || _saving);
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(button =>
            {
                // The spinner sits before the label only while the service call is in flight.
                if (_saving)
                {
                    button.OpenComponent<MudProgressCircular>(0);
                    button.AddComponentParameter(1, "Size", Size.Small);
                    button.AddComponentParameter(2, "Indeterminate", true);
                    button.AddComponentParameter(3, "Class", "mr-2");
                    button.CloseComponent();
                }
                button.AddContent(4, "Generate Key");
            }));
            builder.CloseComponent();
            return;
        }

        // The only action in the key phase, so the dialog can be confirmed but not cancelled once
        // a key exists.
        builder.OpenComponent<MudButton>(9);
        builder.AddComponentParameter(10, "Color", Color.Primary);
        builder.AddComponentParameter(11, "Variant", Variant.Filled);
        builder.AddComponentParameter(12, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Done));
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(button => button.AddContent(0, "I've Copied the Key")));
        builder.CloseComponent();
    }

    private async Task Create()
    {
        // Repeats the button's disabled check so a blank name never reaches the service, even if
        // Create is invoked some other way.
        if (string.IsNullOrWhiteSpace(_name))
        {
            return;
        }

        // Blazor renders at the first await of an async handler, so the disabled button and
        // spinner show during the call.
        _saving = true;
        try
        {
            var result = await ApiKeyService.GenerateConnectionAsync(_name, _appType);
            if (result.IsSuccess)
            {
                // A successful result is assumed to carry a non-null Value; switching
                // _keyGenerated here moves both fragments to the key phase.
                _rawKey = result.Value!.PlainKey;
                _keyGenerated = true;
                Snackbar.Add("Connection created.", Severity.Success);
            }
            else
            {
                // Falls back to a generic message when the failed result has no error text.
                Snackbar.Add(result.Error ?? "Failed to create connection.", Severity.Error);
            }
        }
        finally
        {
            // Runs even if the service throws, so the button is re-enabled, though the exception
            // still propagates.
            _saving = false;
        }
    }

    private void CopyKey()
    {
        Snackbar.Add("Select the key text and copy it (Ctrl+C).", Severity.Info);
    }

    private void Done()
    {
        // Returns Ok(true) to the caller that opened the dialog.
        MudDialog.Close(DialogResult.Ok(true));
    }

    private void Cancel()
    {
        // Ends the dialog as cancelled, without a result value.
        MudDialog.Cancel();
    }
}
