/*
 * Tests discovery and registration of app databases. Discovery finds files at the
 * Companion.KnownApps paths. A path registered once in a company is refused again there, but
 * another company may register it. Manual registration parses the type name regardless of case and
 * checks that the file exists. Refresh follows whether the file is present, and removal is a soft
 * delete.
 */
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;
using MassSync.Domain.Enums;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Tests.Infrastructure;

[Collection("Infrastructure")]
public class DiscoveryTests
{
    [Fact]
    public async Task Discovered_apps_at_the_known_paths_register_once_per_company()
    {
        var known = Companion.KnownApps;
        using var host = await InfrastructureHost.SignedInAsync();
        var discovery = host.Get<IDatabaseDiscoveryService>();
        var companyId = host.Get<ICurrentUserService>().CompanyId!.Value;

        var found = await discovery.DiscoverAppsAsync();
        // Exactly one MassHR database is found, and it is readable.
        var hr = Assert.Single(found, a => a.AppType == AppType.MassHR);
        Assert.Equal((known.Hr, "Mass HR", true), (hr.DatabasePath, hr.Name, hr.IsAccessible));
        Assert.Contains(found, a => a.AppType == AppType.CriticalAccounting && a.DatabasePath == known.Accounting);

        Assert.True((await discovery.RegisterAppAsync(companyId, hr)).IsSuccess);
        // Registering the same discovered database again in the same company fails.
        Assert.True((await discovery.RegisterAppAsync(companyId, hr)).IsFailure);
        var app = Assert.Single(await discovery.GetRegisteredAppsAsync());
        // The recorded size equals the file's length on disk.
        Assert.Equal((AppType.MassHR, true, new FileInfo(known.Hr).Length), (app.AppType, app.IsAvailable, app.DatabaseSizeBytes!.Value));

        // Another company sees none of them and may register the same database
        var other = await host.Get<IAuthenticationService>().CreateCompanyAsync("Other", null);
        await host.Get<IAuthenticationService>().SwitchCompanyAsync(other.Value!.Id);
        // The list is filtered by the current company, so the new company sees nothing.
        Assert.Empty(await discovery.GetRegisteredAppsAsync());
        Assert.True((await discovery.RegisterAppAsync(other.Value.Id, hr)).IsSuccess);
    }

    [Fact]
    public async Task Manual_registration_refuses_an_unknown_type_a_missing_file_and_a_registered_path()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        var discovery = host.Get<IDatabaseDiscoveryService>();
        var companyId = host.Get<ICurrentUserService>().CompanyId!.Value;
        var db = host.CompanionDb("hr.db");

        // "Payroll" is not a known app type.
        Assert.StartsWith("Unknown app type", (await discovery.RegisterAppManualAsync(companyId, "HR", "Payroll", db)).Error);
        Assert.StartsWith("Database file not found", (await discovery.RegisterAppManualAsync(companyId, "HR", "MassHR", db + ".x")).Error);
        // "masshr" is accepted, so the type name is matched regardless of case.
        var app = await discovery.RegisterAppManualAsync(companyId, "Branch HR", "masshr", db);
        Assert.Equal((AppType.MassHR, true), (app.Value!.AppType, app.Value.IsAvailable));
        // The same path is refused even when given under a different app type.
        Assert.True((await discovery.RegisterAppManualAsync(companyId, "Again", "CriticalAccounting", db)).IsFailure);
    }

    [Fact]
    public async Task Refresh_follows_the_file_and_remove_soft_deletes()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        var discovery = host.Get<IDatabaseDiscoveryService>();
        var db = host.CompanionDb("hr.db");
        var app = (await discovery.RegisterAppManualAsync(host.Get<ICurrentUserService>().CompanyId!.Value, "HR", "MassHR", db)).Value!;

        File.Move(db, db + ".moved");
        // With the file moved away, refresh marks the app unavailable and clears its size.
        Assert.True((await discovery.RefreshAppStatusAsync(app.Id)).IsSuccess);
        var missing = (await discovery.GetRegisteredAppsAsync())[0];
        Assert.Equal((false, (long?)null), (missing.IsAvailable, missing.DatabaseSizeBytes));
        File.Move(db + ".moved", db);
        // Moving the file back and refreshing makes the app available again.
        await discovery.RefreshAppStatusAsync(app.Id);
        Assert.True((await discovery.GetRegisteredAppsAsync())[0].IsAvailable);

        Assert.True((await discovery.RemoveAppAsync(app.Id)).IsSuccess);
        Assert.Empty(await discovery.GetRegisteredAppsAsync());
        // IgnoreQueryFilters is needed to read the soft-deleted row.
        var row = await host.Db.RegisteredApps.IgnoreQueryFilters().SingleAsync(a => a.Id == app.Id);
        Assert.True(row.IsDeleted && row.DeletedAt is not null);
    }
}
