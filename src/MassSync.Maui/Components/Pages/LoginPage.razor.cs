/*
 * Drives the login page, which offers a PIN login, a registration form and, when a login returns
 * more than one company, a company picker the user must finish before going home. Each handler
 * clears or sets _error, raises _processing around its service call and resets it in finally, so
 * the form is usable again even if the call throws. On success, each path notifies the
 * authentication state provider before navigating to the root.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MassSync.Application.Services;
using MassSync.Maui.Auth;

namespace MassSync.Maui.Components.Pages;

[Layout(typeof(Layout.EmptyLayout))]
[Route("/login")]
public partial class LoginPage
{
    private const string SyncIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\" x=\"0\"/></g><g><g><polygon points=\"18,12 22,8 18,4 18,7 3,7 3,9 18,9\"/><polygon points=\"6,12 2,16 6,20 6,17 21,17 21,15 6,15\"/></g></g>";

    [Inject] private IAuthenticationService AuthService { get; set; } = default!;
    [Inject] private LocalAuthenticationStateProvider AuthStateProvider { get; set; } = default!;
    [Inject] private ISnackbar Snackbar { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;

    private MudForm _loginForm = default!;
    private MudForm _registerForm = default!;
    private bool _loginValid, _registerValid;
    private string _email = "", _pin = "";
    private string _regFullName = "", _regEmail = "", _regPhone = "", _regPin = "", _regPinConfirm = "";
    private bool _processing;
    private bool _showRegister;
    private string? _error;
    private List<Application.DTOs.CompanyDto>? _availableCompanies;
    private int? _selectedCompanyId;
    private bool _showCompanyPicker;

    private async Task Login()
    {
        _error = null;
        _processing = true;
        // Renders the busy state before the await, so the user sees progress while the service
        // call runs.
        StateHasChanged();

        try
        {
            var result = await AuthService.LoginAsync(_email, _pin);

            if (result.IsSuccess)
            {
                // Check if user has multiple companies
                var companies = result.Value!.Companies;
                // Only more than one company opens the picker; a null, empty or single-company
                // list goes straight to the home page.
                if (companies is { Count: > 1 })
                {
                    _availableCompanies = companies.ToList();
                    // Preselects the company flagged as default, else the first one; with A (not
                    // default) and B (default) it picks B, and with none flagged it picks A.
                    _selectedCompanyId = companies.FirstOrDefault(c => c.IsDefault)?.Id ?? companies[0].Id;
                    _showCompanyPicker = true;
                    Snackbar.Add($"Welcome, {result.Value!.User?.FullName}! Select a company.", Severity.Info);
                }
                else
                {
                    AuthStateProvider.NotifyAuthenticationStateChanged();
                    Snackbar.Add($"Welcome back, {result.Value!.User?.FullName}!", Severity.Success);
                    Navigation.NavigateTo("/", forceLoad: false);
                }
            }
            else
            {
                // The service's failure message is shown and the user stays on the page.
                _error = result.Error;
            }
        }
        finally { _processing = false; }
    }

    private async Task Register()
    {
        _error = null;

        // A PIN mismatch is caught here, before _processing is set, so no service call is made and
        // no busy state flashes.
        if (_regPin != _regPinConfirm)
        {
            _error = "PINs do not match.";
            return;
        }

        _processing = true;
        StateHasChanged();

        try
        {
            var result = await AuthService.RegisterAsync(_regEmail, _regPhone, _regPin, _regFullName);

            if (result.IsSuccess)
            {
                AuthStateProvider.NotifyAuthenticationStateChanged();
                Snackbar.Add($"Account created! Welcome, {result.Value!.User?.FullName}!", Severity.Success);
                Navigation.NavigateTo("/", forceLoad: false);
            }
            else
            {
                _error = result.Error;
            }
        }
        finally { _processing = false; }
    }

    private async Task SelectCompany()
    {
        // With nothing selected the call is skipped silently, leaving _error unchanged.
        if (_selectedCompanyId == null) return;
        _processing = true;
        StateHasChanged();

        try
        {
            var result = await AuthService.SwitchCompanyAsync(_selectedCompanyId.Value);
            if (result.IsSuccess)
            {
                AuthStateProvider.NotifyAuthenticationStateChanged();
                Navigation.NavigateTo("/", forceLoad: false);
            }
            else
            {
                _error = result.Error;
            }
        }
        finally { _processing = false; }
    }
}
