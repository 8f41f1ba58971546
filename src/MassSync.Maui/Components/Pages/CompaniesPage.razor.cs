/*
 * Lists the companies that the authentication service returns for the user and lets the user
 * create, switch to or deactivate them. Form fields hold the new company's name and UEN, and each
 * action reports its outcome in a snackbar. Creating and switching end with a forced full reload
 * of the page. Deactivating only reloads this page's list. Switching also tells the local
 * authentication state provider, so components that read the user's claims see the new state.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Maui.Auth;

namespace MassSync.Maui.Components.Pages;

[Route("/companies")]
public partial class CompaniesPage
{
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private IAuthenticationService AuthService { get; set; } = null!;
    [Inject] private ICurrentUserService CurrentUser { get; set; } = null!;
    /// <summary>
    /// This is injected by its concrete type because only that type has the parameterless
    /// NotifyAuthenticationStateChanged.
    /// </summary>
    [Inject] private LocalAuthenticationStateProvider AuthStateProvider { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    private List<CompanyDto> _companies = [];
    private string _name = "";
    private string _uen = "";

    protected override Task OnInitializedAsync() => LoadCompanies();

    private async Task LoadCompanies()
    {
        _companies = [.. await AuthService.GetUserCompaniesAsync()];
    }

    private async Task CreateCompany()
    {
        // A blank or whitespace UEN is sent as null, not as an empty string.
        var result = await AuthService.CreateCompanyAsync(_name, string.IsNullOrWhiteSpace(_uen) ? null : _uen);
        if (result.IsSuccess)
        {
            Snackbar.Add($"Company {result.Value!.Name} created.", Severity.Success);
            // The form is cleared only on success, so a failed attempt keeps what the user typed.
            _name = _uen = "";
            Navigation.NavigateTo("/companies", true); // MainLayout loads its company list anew
        }
        else
        {
            Snackbar.Add(result.Error ?? "Failed to create company.", Severity.Error);
        }
    }

    private async Task SwitchCompany(CompanyDto company)
    {
        var result = await AuthService.SwitchCompanyAsync(company.Id);
        if (result.IsSuccess)
        {
            // This is raised before the reload. The provider rebuilds its claims from the current
            // user service as it stands after the switch.
            AuthStateProvider.NotifyAuthenticationStateChanged();
            Snackbar.Add($"Switched to {company.Name}.", Severity.Success);
            Navigation.NavigateTo("/companies", true);
        }
        else
        {
            Snackbar.Add(result.Error ?? "Failed to switch company.", Severity.Error);
        }
    }

    private async Task DeactivateCompany(CompanyDto company)
    {
        var confirmed = await DialogService.ShowMessageBoxAsync(
            "Deactivate Company",
            $"Deactivate {company.Name}?",
            yesText: "Deactivate", cancelText: "Cancel");
        // The message box gives a nullable bool. Only an explicit yes continues, so closing the
        // box counts as cancel.
        if (confirmed != true) return;

        var result = await AuthService.DeactivateCompanyAsync(company.Id);
        if (result.IsSuccess)
        {
            Snackbar.Add($"{company.Name} deactivated.", Severity.Success);
            await LoadCompanies();
        }
        else
        {
            Snackbar.Add(result.Error ?? "Failed to deactivate company.", Severity.Error);
        }
    }
}
