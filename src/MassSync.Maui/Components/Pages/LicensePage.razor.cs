/*
 * Shows the licence state, checked once when the page starts, and takes a licence key to activate.
 * The page uses the empty layout. On success it goes to the home page; otherwise it shows the
 * result's message, or the status name when there is no message.
 */
using Microsoft.AspNetCore.Components;
using Quaverix.UpdateClient;
using Quaverix.UpdateClient.Models;

namespace MassSync.Maui.Components.Pages;

[Layout(typeof(Layout.EmptyLayout))]
[Route("/license")]
public partial class LicensePage
{
    [Inject] private ILicenseService LicenseService { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    private LicenseResult? _license;
    private string _key = "";
    private string? _message;
    private bool _processing;

    protected override async Task OnInitializedAsync()
    {
        _license = await LicenseService.ValidateAsync();
    }

    private async Task Activate()
    {
        _message = null;
        // _processing is reset in finally, so it goes back to false even when ActivateAsync
        // throws.
        _processing = true;
        try
        {
            // Spaces around the key are trimmed before it is sent.
            var result = await LicenseService.ActivateAsync(_key.Trim());
            if (result.Status == ActivationStatus.Success)
                Navigation.NavigateTo("/");
            else
                _message = result.Message ?? result.Status.ToString();
        }
        finally { _processing = false; }
    }
}
