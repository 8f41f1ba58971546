/*
 * Implements sign-in, registration, PIN changes and company membership against the EF Core
 * context. It keeps the signed-in identity and chosen company in a shared CurrentUserService and,
 * when a store is supplied, mirrors them into a session store. Login and registration check or
 * hash PINs with BCrypt, call SetCurrentUser and then pick a company from the user's UserCompany
 * links. SwitchCompanyAsync, GetUserCompaniesAsync, CreateCompanyAsync and DeactivateCompanyAsync
 * read the user id from that shared state, so they fail or return empty until it holds one. Logout
 * clears both the shared state and the session store.
 */
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Infrastructure.Services;

public class LocalAuthenticationService : IAuthenticationService
{
    private readonly MassSyncDbContext _context;
    private readonly CurrentUserService _currentUserService;
    /// <summary>
    /// Optional; every use goes through ?., so a null store just skips persisting the session.
    /// </summary>
    private readonly ISessionStore? _sessionStore;

    public LocalAuthenticationService(MassSyncDbContext context, ICurrentUserService currentUserService, ISessionStore? sessionStore = null)
    {
        _context = context;
        // The cast requires the injected ICurrentUserService to be a CurrentUserService; any other
        // implementation throws InvalidCastException at construction.
        _currentUserService = (CurrentUserService)currentUserService;
        _sessionStore = sessionStore;
    }

    public async Task<Result<AuthResultDto>> LoginAsync(string email, string pin)
    {
        // Inactive accounts are filtered out in the query, so they fail exactly like an unknown
        // email.
        var user = await _context.Users.FirstOrDefaultAsync(u => u.Email == email && u.IsActive);
        if (user is null)
        {
            return Result.Failure<AuthResultDto>("Invalid email or PIN.");
        }

        // Same message as the lookup failure, so the caller cannot tell which check rejected the
        // sign-in.
        if (!BCrypt.Net.BCrypt.Verify(pin, user.PinHash))
        {
            return Result.Failure<AuthResultDto>("Invalid email or PIN.");
        }

        // The login time is saved before the identity is set, so a failing save throws before any
        // session state changes.
        user.LastLoginAt = DateTime.UtcNow;
        await _context.SaveChangesAsync();
        SetCurrentUser(user);

        var userCompanies = await _context.UserCompanies
            .Include(uc => uc.Company)
            .Where(uc => uc.UserId == user.Id)
            .ToListAsync();

        List<CompanyDto> companies;
        if (userCompanies.Any())
        {
            // Prefers the link marked default and otherwise takes the first row the query
            // returned; e.g. links to companies 3 and 7 with only 7 marked default pick 7.
            var defaultCompany = userCompanies.FirstOrDefault(uc => uc.IsDefault) ?? userCompanies.First();
            _currentUserService.CompanyId = defaultCompany.CompanyId;
            _currentUserService.CompanyName = defaultCompany.Company.Name;
            _sessionStore?.SetSession(user.Id, user.Email, user.Role.ToString(), defaultCompany.CompanyId, defaultCompany.Company.Name);

            companies = userCompanies.Select(uc => new CompanyDto(
                uc.CompanyId,
                uc.Company.Name,
                uc.Company.Uen,
                uc.IsDefault)).ToList();
        }
        else
        {
            // With no company links, the session is stored with a null company id and name, and an
            // empty company list is returned.
            _sessionStore?.SetSession(user.Id, user.Email, user.Role.ToString(), null, null);
            companies = new List<CompanyDto>();
        }

        var userDto = MapToDto(user);
        var result = new AuthResultDto(true, null, userDto, companies);
        return Result.Success(result);
    }

    public async Task<Result<AuthResultDto>> RegisterAsync(string email, string phone, string pin, string fullName)
    {
        // Checked before the PIN length, so a taken email is reported even when the PIN is also
        // invalid.
        var exists = await _context.Users.AnyAsync(u => u.Email == email);
        if (exists)
        {
            return Result.Failure<AuthResultDto>("Email already registered.");
        }

        // Only the length is checked, inclusive at both ends: 4 and 8 characters pass, 3 and 9
        // fail.
        if (pin.Length < 4 || pin.Length > 8)
        {
            return Result.Failure<AuthResultDto>("PIN must be 4-8 digits.");
        }

        // Only the first account ever created gets Admin; every later one gets Operator.
        var isFirstUser = !await _context.Users.AnyAsync();

        var user = new User
        {
            Email = email,
            PhoneNumber = phone,
            PinHash = BCrypt.Net.BCrypt.HashPassword(pin),
            FullName = fullName,
            Role = isFirstUser ? UserRole.Admin : UserRole.Operator,
            IsActive = true,
            LastLoginAt = DateTime.UtcNow
        };

        _context.Users.Add(user);
        // Saved on its own so that user.Id is assigned before the UserCompany link below uses it.
        await _context.SaveChangesAsync();

        SetCurrentUser(user);

        // New users join whichever company the query returns first; a default company is created
        // only when the Companies table is empty.
        var company = await _context.Companies.FirstOrDefaultAsync();
        if (company is null)
        {
            company = new Company { Name = "My Company Pte Ltd" };
            _context.Companies.Add(company);
            await _context.SaveChangesAsync();
        }

        var userCompany = new UserCompany
        {
            UserId = user.Id,
            CompanyId = company.Id,
            IsDefault = true
        };
        _context.UserCompanies.Add(userCompany);
        // The link is marked default, so later logins pick this company.
        await _context.SaveChangesAsync();

        _currentUserService.CompanyId = company.Id;
        _currentUserService.CompanyName = company.Name;
        _sessionStore?.SetSession(user.Id, user.Email, user.Role.ToString(), company.Id, company.Name);

        var companies = new List<CompanyDto>
        {
            new(company.Id, company.Name, company.Uen, true)
        };
        var userDto = MapToDto(user);
        var result = new AuthResultDto(true, null, userDto, companies);
        return Result.Success(result);
    }

    public async Task<Result> ChangePinAsync(int userId, string currentPin, string newPin)
    {
        var user = await _context.Users.FindAsync(userId);
        if (user is null)
        {
            return Result.Failure("User not found.");
        }

        // The current PIN is verified before the new one is validated, so a wrong current PIN is
        // reported first.
        if (!BCrypt.Net.BCrypt.Verify(currentPin, user.PinHash))
        {
            return Result.Failure("Current PIN is incorrect.");
        }

        if (newPin.Length < 4 || newPin.Length > 8)
        {
            return Result.Failure("PIN must be 4-8 digits.");
        }

        // Only the hash changes; the shared identity state and the session store are left as they
        // are.
        user.PinHash = BCrypt.Net.BCrypt.HashPassword(newPin);
        await _context.SaveChangesAsync();

        return Result.Success();
    }

    public Task<UserDto?> GetCurrentUserAsync()
    {
        // The result is built from the shared identity state alone, with no database read.
        if (!_currentUserService.IsAuthenticated)
        {
            return Task.FromResult<UserDto?>(null);
        }

        // Phone and full name are not held in the shared state, so they come back empty and
        // IsActive is reported as true. Enum.Parse reads back the name that SetCurrentUser stored
        // via ToString and throws if Role holds any other text.
        var user = new UserDto(
            _currentUserService.UserId!.Value,
            _currentUserService.Email!,
            string.Empty,
            string.Empty,
            Enum.Parse<UserRole>(_currentUserService.Role!),
            true);

        return Task.FromResult<UserDto?>(user);
    }

    public Task LogoutAsync()
    {
        _currentUserService.UserId = null;
        _currentUserService.Email = null;
        _currentUserService.Role = null;
        _currentUserService.CompanyId = null;
        _currentUserService.CompanyName = null;
        // Only in-memory state and the session store are cleared; nothing is written to the
        // database.
        _sessionStore?.Clear();
        return Task.CompletedTask;
    }

    public async Task<Result> SwitchCompanyAsync(int companyId)
    {
        if (_currentUserService.UserId is not { } userId)
        {
            return Result.Failure("Not authenticated.");
        }

        // Access comes only from an existing UserCompany link for this user, so a company id the
        // user is not linked to fails even if that company exists.
        var userCompany = await _context.UserCompanies
            .Include(x => x.Company)
            .FirstOrDefaultAsync(x => x.UserId == userId && x.CompanyId == companyId);

        if (userCompany is null)
        {
            return Result.Failure("You do not have access to that company.");
        }

        _currentUserService.CompanyId = userCompany.CompanyId;
        _currentUserService.CompanyName = userCompany.Company.Name;
        // Only the company part of the stored session is replaced; the identity fields are
        // untouched.
        _sessionStore?.SetCompany(userCompany.CompanyId, userCompany.Company.Name);
        return Result.Success();
    }

    public async Task<IReadOnlyList<CompanyDto>> GetUserCompaniesAsync()
    {
        if (_currentUserService.UserId is not { } userId)
        {
            return Array.Empty<CompanyDto>();
        }

        var links = await _context.UserCompanies
            .Include(x => x.Company)
            .Where(x => x.UserId == userId)
            .ToListAsync();

        return links.Select(uc => new CompanyDto(
            uc.CompanyId,
            uc.Company.Name,
            uc.Company.Uen,
            uc.IsDefault)).ToList();
    }

    public async Task<Result<CompanyDto>> CreateCompanyAsync(string name, string? uen)
    {
        if (_currentUserService.UserId is not { } userId)
        {
            return Result.Failure<CompanyDto>("Not authenticated.");
        }

        if (string.IsNullOrWhiteSpace(name))
        {
            return Result.Failure<CompanyDto>("Company name is required.");
        }

        // Name and UEN are trimmed; a null UEN stays null.
        var company = new Company { Name = name.Trim(), Uen = uen?.Trim() };
        _context.Companies.Add(company);
        // Saved before the link is built because the link needs the generated company.Id.
        await _context.SaveChangesAsync();

        var userCompany = new UserCompany
        {
            UserId = userId,
            CompanyId = company.Id,
            IsDefault = false
        };
        _context.UserCompanies.Add(userCompany);
        await _context.SaveChangesAsync();

        // The new company is linked as non-default and the current company is not changed; a
        // caller uses SwitchCompanyAsync to move to it.
        return Result.Success(new CompanyDto(company.Id, company.Name, company.Uen, false));
    }

    public async Task<Result> DeactivateCompanyAsync(int companyId)
    {
        if (_currentUserService.UserId is not { } userId)
        {
            return Result.Failure("Not authenticated.");
        }

        var userCompany = await _context.UserCompanies
            .Include(x => x.User)
            .FirstOrDefaultAsync(x => x.UserId == userId && x.CompanyId == companyId);

        if (userCompany is null)
        {
            return Result.Failure("You do not have access to that company.");
        }

        // The role is taken from the loaded User row, not from the Role string in the shared
        // state.
        if (userCompany.User.Role != UserRole.Admin)
        {
            return Result.Failure("Only admins can deactivate a company.");
        }

        // The company in use cannot be deactivated, so the caller must switch away first.
        if (_currentUserService.CompanyId == companyId)
        {
            return Result.Failure("Switch to another company before deactivating this one.");
        }

        var company = await _context.Companies.FindAsync(companyId);
        if (company is null)
        {
            return Result.Failure("Company not found.");
        }

        // This is a soft deactivation: the company row and its UserCompany links remain.
        company.IsActive = false;
        await _context.SaveChangesAsync();

        return Result.Success();
    }

    /// <summary>
    /// Sets only the identity; LoginAsync and RegisterAsync set the company fields themselves after
    /// loading links.
    /// </summary>
    private void SetCurrentUser(User user)
    {
        _currentUserService.UserId = user.Id;
        _currentUserService.Email = user.Email;
        _currentUserService.Role = user.Role.ToString();
    }

    /// <summary>
    /// Copies every profile field except the PIN hash.
    /// </summary>
    private static UserDto MapToDto(User user) =>
        new(
            user.Id,
            user.Email,
            user.PhoneNumber,
            user.FullName,
            user.Role,
            user.IsActive);
}
