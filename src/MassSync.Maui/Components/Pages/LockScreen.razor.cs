/*
 * Shows a lock page where a returning user with a pending shared session enters a PIN to sign back
 * in. OnInitialized takes the pending email from the session store, or redirects to /login when
 * there is none, and the email is shown read-only. Each keystroke in the PIN field updates _pin.
 * Enter or the Unlock button calls Unlock, which sends the email and PIN to the authentication
 * service. Success reloads the app at the root, and failure shows an error alert above the fields.
 * The render tree is built in code with RenderTreeBuilder.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;

namespace MassSync.Maui.Components.Pages
{
    [Route("/lock")]
    [Microsoft.AspNetCore.Components.Layout(typeof(Layout.EmptyLayout))]
    public class LockScreen : ComponentBase
    {
        /// <summary>
        /// Set only in OnInitialized from SessionStore.PendingEmail, and stays empty when the page
        /// redirects to /login instead.
        /// </summary>
        private string _email = string.Empty;
        private string _pin = string.Empty;
        /// <summary>
        /// While null, no alert is rendered. Unlock clears it before each attempt and sets it again
        /// on any failure.
        /// </summary>
        private string? _errorMessage = null;
        /// <summary>
        /// True while a login call is running. It disables the Unlock button, shows the spinner and
        /// stops Enter from starting a second attempt.
        /// </summary>
        private bool _unlocking = false;

        [Inject] private ISnackbar Snackbar { get; set; } = null!;
        [Inject] private NavigationManager Navigation { get; set; } = null!;
        [Inject] private ISessionStore SessionStore { get; set; } = null!;
        [Inject] private IAuthenticationService AuthService { get; set; } = null!;

        /// <summary>
        /// Each RenderFragment lambda has its own sequence numbering, which is why container, paper
        /// and stack each restart at 0.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudContainer>(0);
            builder.AddComponentParameter(1, "MaxWidth", MaxWidth.Small);
            builder.AddComponentParameter(2, "Class", "d-flex align-center");
            builder.AddComponentParameter(3, "Style", "min-height: 100vh;");
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<MudPaper>(0);
                container.AddComponentParameter(1, "Elevation", 4);
                container.AddComponentParameter(2, "Class", "pa-8");
                container.AddComponentParameter(3, "Style", "width: 100%;");
                container.AddComponentParameter(4, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenComponent<MudStack>(0);
                    paper.AddComponentParameter(1, "Spacing", 4);
                    paper.AddComponentParameter(2, "AlignItems", AlignItems.Center);
                    paper.AddComponentParameter(3, "ChildContent", (RenderFragment)BuildLockForm);
                    paper.CloseComponent();
                }));
                container.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sequence numbers are fixed constants, so the alert keeps 15 to 18 whether or not it
        /// renders, and the later fields keep their numbers and their component state between
        /// renders.
        /// </summary>
        private void BuildLockForm(RenderTreeBuilder form)
        {
            form.OpenComponent<MudIcon>(0);
            form.AddComponentParameter(1, "Icon", Icons.Material.Filled.Lock);
            form.AddComponentParameter(2, "Color", MudBlazor.Color.Primary);
            form.AddComponentParameter(3, "Size", MudBlazor.Size.Large);
            form.CloseComponent();

            form.OpenComponent<MudText>(4);
            form.AddComponentParameter(5, "Typo", Typo.h4);
            form.AddComponentParameter(6, "Color", MudBlazor.Color.Primary);
            form.AddComponentParameter(7, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Mass Sync")));
            form.CloseComponent();

            form.OpenComponent<MudText>(8);
            form.AddComponentParameter(9, "Typo", Typo.subtitle1);
            form.AddComponentParameter(10, "Color", MudBlazor.Color.Secondary);
            form.AddComponentParameter(11, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Welcome back")));
            form.CloseComponent();

            form.OpenComponent<MudDivider>(12);
            form.AddComponentParameter(13, "FlexItem", true);
            form.AddComponentParameter(14, "Class", "my-2");
            form.CloseComponent();

            // The alert appears only after a failed Unlock and disappears as soon as the next
            // attempt starts.
            if (_errorMessage != null)
            {
                form.OpenComponent<MudAlert>(15);
                form.AddComponentParameter(16, "Severity", Severity.Error);
                form.AddComponentParameter(17, "Class", "w-100");
                form.AddComponentParameter(18, "ChildContent", (RenderFragment)(alert => alert.AddContent(0, _errorMessage)));
                form.CloseComponent();
            }

            // The email is bound one way with no ValueChanged, so the user cannot edit it.
            form.OpenComponent<MudTextField<string>>(19);
            form.AddComponentParameter(20, "Value", _email);
            form.AddComponentParameter(21, "Label", "Email");
            form.AddComponentParameter(22, "Variant", Variant.Outlined);
            form.AddComponentParameter(23, "ReadOnly", true);
            form.AddComponentParameter(24, "Disabled", true);
            form.AddComponentParameter(25, "Adornment", Adornment.Start);
            form.AddComponentParameter(26, "AdornmentIcon", Icons.Material.Filled.Person);
            form.CloseComponent();

            form.OpenComponent<MudTextField<string>>(27);
            form.AddComponentParameter(28, "Label", "PIN");
            form.AddComponentParameter(29, "Variant", Variant.Outlined);
            form.AddComponentParameter(30, "InputType", InputType.Password);
            // Immediate raises ValueChanged on every keystroke instead of on blur. Without it, the
            // button's Disabled state and the Enter handler would see a stale PIN.
            form.AddComponentParameter(31, "Immediate", true);
            form.AddComponentParameter(32, "AutoFocus", true);
            form.AddComponentParameter(33, "OnKeyDown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnPinKeyDown));
            form.AddComponentParameter(34, "Placeholder", "Enter your PIN");
            form.AddComponentParameter(35, "Adornment", Adornment.Start);
            form.AddComponentParameter(36, "AdornmentIcon", Icons.Material.Filled.Pin);
            form.AddComponentParameter(37, "Value", _pin);
            // The callback is created with this as its receiver, so after _pin is assigned the
            // page re-renders and the Unlock button's Disabled check runs again.
            form.AddComponentParameter(38, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { _pin = value; }));
            form.CloseComponent();

            form.OpenComponent<MudButton>(39);
            form.AddComponentParameter(40, "Variant", Variant.Filled);
            form.AddComponentParameter(41, "Color", MudBlazor.Color.Primary);
            form.AddComponentParameter(42, "FullWidth", true);
            form.AddComponentParameter(43, "Size", MudBlazor.Size.Large);
            // For example, a PIN of "   " counts as blank, so the button stays disabled until a
            // non-space character is typed.
            form.AddComponentParameter(44, "Disabled", string.IsNullOrWhiteSpace(_pin) || _unlocking);
            form.AddComponentParameter(45, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Unlock));
            form.AddComponentParameter(46, "ChildContent", (RenderFragment)(button =>
            {
                if (_unlocking)
                {
                    button.OpenComponent<MudProgressCircular>(0);
                    button.AddComponentParameter(1, "Size", MudBlazor.Size.Small);
                    button.AddComponentParameter(2, "Indeterminate", true);
                    button.AddComponentParameter(3, "Class", "mr-2");
                    button.CloseComponent();
                }
                button.AddContent(4, "Unlock");
            }));
            form.CloseComponent();

            form.OpenComponent<MudButton>(47);
            form.AddComponentParameter(48, "Variant", Variant.Text);
            form.AddComponentParameter(49, "Color", MudBlazor.Color.Secondary);
            form.AddComponentParameter(50, "FullWidth", true);
            form.AddComponentParameter(51, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SwitchAccount));
            form.AddComponentParameter(52, "ChildContent", (RenderFragment)(button => button.AddContent(0, "Switch Account")));
            form.CloseComponent();
        }

        protected override void OnInitialized()
        {
            // Both the pending flag and a non-null email are required, and otherwise the user goes
            // to the login page.
            if (SessionStore.HasPendingSharedSession && SessionStore.PendingEmail != null)
            {
                _email = SessionStore.PendingEmail;
                return;
            }

            Navigation.NavigateTo("/login");
        }

        private async Task OnPinKeyDown(KeyboardEventArgs e)
        {
            // Enter does not pass through the button, so it repeats the button's blank-PIN and
            // in-progress checks.
            if (e.Key == "Enter" && !string.IsNullOrWhiteSpace(_pin) && !_unlocking)
            {
                await Unlock();
            }
        }

        private async Task Unlock()
        {
            // StateHasChanged makes the spinner appear and the old alert disappear before the
            // await. Without it they would only change after the login call returns.
            _unlocking = true;
            _errorMessage = null;
            StateHasChanged();

            try
            {
                var result = await AuthService.LoginAsync(_email, _pin);
                if (result.IsSuccess)
                {
                    Snackbar.Add("Welcome back!", Severity.Success);
                    // forceLoad does a full reload of the root page, not an in-app route change.
                    // The return skips the error assignment, and finally still resets _unlocking.
                    Navigation.NavigateTo("/", forceLoad: true);
                    return;
                }

                // If the failed result has no error text, the generic message is shown instead.
                _errorMessage = result.Error ?? "Invalid PIN.";
            }
            catch (Exception ex)
            {
                // Exceptions are turned into the alert text and are not rethrown, so the user can
                // try again.
                _errorMessage = "Error: " + ex.Message;
            }
            finally
            {
                // The handler runs as an EventCallback from either the button or the key handler,
                // so the page re-renders when it completes and the spinner clears.
                _unlocking = false;
            }
        }

        /// <summary>
        /// Goes to the login page without changing anything in the session store.
        /// </summary>
        private void SwitchAccount()
        {
            Navigation.NavigateTo("/login");
        }
    }
}
