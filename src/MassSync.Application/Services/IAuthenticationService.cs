/*
 * Handles PIN-based login, registration, PIN changes and logout for the current user. It also
 * manages that user's companies by listing, switching, creating and deactivating them.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;

namespace MassSync.Application.Services;

public interface IAuthenticationService
{
    /// <summary>
    /// Login and registration wrap an AuthResultDto in a Result, so a failure carries an error
    /// message.
    /// </summary>
    Task<Result<AuthResultDto>> LoginAsync(string email, string pin);
    Task<Result<AuthResultDto>> RegisterAsync(string email, string phone, string pin, string fullName);
    Task<Result> ChangePinAsync(int userId, string currentPin, string newPin);
    Task<UserDto?> GetCurrentUserAsync();
    Task LogoutAsync();

    // Multi-company
    Task<IReadOnlyList<CompanyDto>> GetUserCompaniesAsync();
    Task<Result> SwitchCompanyAsync(int companyId);
    Task<Result<CompanyDto>> CreateCompanyAsync(string name, string? uen);
    Task<Result> DeactivateCompanyAsync(int companyId);
}
