/*
 * Reads, creates, updates and deletes sync profiles through the EF Core context, and turns each
 * profile into a SyncProfileDto for callers. Both read methods load the source and target apps
 * with Include, because ToDto reads their names and app types. Create fetches both apps by key and
 * stamps the new profile with the current user's company. Refused input comes back as a failed
 * Result with a message, and a missing profile on read gives null. Each write ends with its own
 * SaveChangesAsync, so every call commits on its own.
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

public class SyncProfileService : ISyncProfileService
{
    private readonly MassSyncDbContext _context;
    private readonly ICurrentUserService _currentUser;

    public SyncProfileService(MassSyncDbContext context, ICurrentUserService currentUser)
    {
        _context = context;
        _currentUser = currentUser;
    }

    public async Task<IReadOnlyList<SyncProfileDto>> GetProfilesAsync(CancellationToken ct = default)
    {
        // The Includes load the two apps that ToDto reads. Ordering by Id keeps the list order the
        // same from call to call.
        var profiles = await _context.SyncProfiles
            .Include(p => p.SourceApp)
            .Include(p => p.TargetApp)
            .OrderBy(p => p.Id)
            .ToListAsync(ct);

        return profiles.Select(ToDto).ToList();
    }

    public async Task<SyncProfileDto?> GetProfileAsync(int id, CancellationToken ct = default)
    {
        var profile = await _context.SyncProfiles
            .Include(p => p.SourceApp)
            .Include(p => p.TargetApp)
            .FirstOrDefaultAsync(p => p.Id == id, ct);

        return profile is null ? null : ToDto(profile);
    }

    public async Task<Result<SyncProfileDto>> CreateProfileAsync(
        int sourceAppId,
        int targetAppId,
        SyncDirection direction,
        ConflictResolution conflictStrategy,
        bool syncUsers,
        bool syncCompanies,
        string? includedTables,
        CancellationToken ct = default)
    {
        // This is checked before any query, so a profile from an app to itself (for example ids 3
        // and 3) never reaches the database.
        if (sourceAppId == targetAppId)
            return Result.Failure<SyncProfileDto>("Source and target must be different apps.");

        var source = await _context.RegisteredApps.FindAsync(new object[] { sourceAppId }, ct);
        var target = await _context.RegisteredApps.FindAsync(new object[] { targetAppId }, ct);
        // A null CompanyId is refused with the same message as a missing app. The pattern binds
        // companyId only when CompanyId has a value.
        if (source is null || target is null || _currentUser.CompanyId is not { } companyId)
            return Result.Failure<SyncProfileDto>("Source or target app not found.");

        // IsActive is not set here, so it keeps the entity's default. The profile holds the app
        // entities found above, so ToDto can read their names straight after the save.
        var profile = new SyncProfile
        {
            CompanyId = companyId,
            SourceApp = source,
            TargetApp = target,
            Direction = direction,
            ConflictStrategy = conflictStrategy,
            SyncUsers = syncUsers,
            SyncCompanies = syncCompanies,
            IncludedTables = includedTables
        };
        _context.SyncProfiles.Add(profile);
        await _context.SaveChangesAsync(ct);

        return Result.Success(ToDto(profile));
    }

    public async Task<Result> UpdateProfileAsync(int id, bool isActive, ConflictResolution conflictStrategy, CancellationToken ct = default)
    {
        // FindAsync loads the profile without its apps. Only IsActive and ConflictStrategy can
        // change here; the direction and both apps stay as they were created.
        var profile = await _context.SyncProfiles.FindAsync(new object[] { id }, ct);
        if (profile is null)
            return Result.Failure("Sync profile not found.");

        profile.IsActive = isActive;
        profile.ConflictStrategy = conflictStrategy;
        await _context.SaveChangesAsync(ct);
        return Result.Success();
    }

    public async Task<Result> DeleteProfileAsync(int id, CancellationToken ct = default)
    {
        // An unknown id is reported as a failure rather than being ignored.
        var profile = await _context.SyncProfiles.FindAsync(new object[] { id }, ct);
        if (profile is null)
            return Result.Failure("Sync profile not found.");

        _context.SyncProfiles.Remove(profile);
        await _context.SaveChangesAsync(ct);
        return Result.Success();
    }

    /// <summary>
    /// The last argument is true when the two apps have different AppType values: two apps of the
    /// same type give false. Both SourceApp and TargetApp must be loaded before this is called.
    /// </summary>
    private static SyncProfileDto ToDto(SyncProfile p) =>
        new(p.Id, p.SourceApp.Name, p.TargetApp.Name, p.Direction, p.ConflictStrategy, p.IsActive,
            p.SourceApp.AppType != p.TargetApp.AppType);
}
