/*
 * Renders MassSync's Blazor pages with bUnit on ScreenTestContext and drives them as a user would:
 * clicking buttons and dialog buttons and changing inputs. Each test then checks the messages
 * shown and the state left in services and the database. The licence and update screens talk to
 * the StandIn server fixture, which UseStandIn configures before rendering.
 */
using Bunit;
using Bunit.TestDoubles;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using MassSync.Maui.Components.Pages;
using MassSync.Tests.Screens;
using MassSync.Tests.UpdateClient;
using Quaverix.UpdateClient;

namespace MassSync.Tests.NewScreens;

/// <summary>Runs alone: scheduling an update writes the one marker file next to the test assembly.</summary>
[CollectionDefinition(nameof(NewScreenTests), DisableParallelization = true)]
public class NewScreensCollection;

/// <summary>
/// One StandIn instance is shared by every test in the class through IClassFixture.
/// </summary>
[Collection(nameof(NewScreenTests))]
public class NewScreenTests(StandIn server) : ScreenTestContext, IClassFixture<StandIn>
{
    /// <summary>Points the update client at the stand-in server, before any screen builds its services.</summary>
    private void UseStandIn()
    {
        var config = (UpdateConfig)Get<IUpdateConfig>();
        config.ServerBaseUrl = server.Url;
        config.PublicKeyPem = server.PublicKeyPem;
    }

    [Fact]
    public async Task HomePage_registers_a_discovered_and_a_manual_database_and_removes_one()
    {
        var companyId = await SignInAsync();
        // An empty file at the path discovery checks makes one app show as found on this machine.
        // It lives in the user's profile folder, so finally deletes it.
        var found = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MassHR", "masshr.db");
        Directory.CreateDirectory(Path.GetDirectoryName(found)!);
        File.WriteAllBytes(found, []);
        var manual = Path.Combine(DataDir, "payroll.db");
        File.WriteAllBytes(manual, []);
        try
        {
            var cut = RenderScreen<HomePage>();
            Click(cut, "Register");
            Sees(cut, "Mass HR registered.");

            Click(cut, "Register Manually");
            // Only the editable dialog inputs: the name first, then the path.
            var fields = cut.WaitForElements(".mud-dialog input:not([readonly])");
            fields[0].Change("Payroll");
            fields[1].Change(manual);
            Pick(cut, "App Type", "Other");
            Click(cut, "Register", ".mud-dialog");
            Sees(cut, "Payroll registered.");

            // The first Remove icon belongs to the discovered app.
            ClickIcon(cut, "Remove");
            Click(cut, "Remove", ".mud-dialog");
            Sees(cut, "Mass HR removed.");
            Assert.Equal(["Payroll"], (await Get<IDatabaseDiscoveryService>().GetRegisteredAppsAsync()).Select(a => a.Name));

            // Registers every app still discovered through the service, so after Refresh the page
            // has none left to offer.
            foreach (var app in await Get<IDatabaseDiscoveryService>().DiscoverAppsAsync())
                await Get<IDatabaseDiscoveryService>().RegisterAppAsync(companyId, app);
            Click(cut, "Refresh");
            Sees(cut, "Every database found on this machine is registered.");
        }
        finally { File.Delete(found); }
    }

    [Fact]
    public void LicensePage_shows_the_servers_refusal_of_a_key()
    {
        UseStandIn();
        var cut = RenderScreen<LicensePage>();
        Sees(cut, "no valid licence");

        // The StandIn server does not know this key, so activation is refused and no token is
        // stored.
        cut.Find("input").Change("MSYNC-0000-0000");
        Click(cut, "Activate");

        Sees(cut, "License key not found");
        Assert.False(Get<ILicenseService>().HasStoredToken());
    }

    [Fact]
    public async Task ConflictsPage_resolves_one_conflict_then_the_rest_in_bulk()
    {
        var companyId = await SignInAsync();
        // One app serves as both source and target of the job's profile, so the conflict rows have
        // a job to belong to.
        var app = await AddAppAsync(companyId, "Target", "Acme");
        var db = Get<MassSyncDbContext>();
        var job = new SyncJob
        {
            CompanyId = companyId, Status = SyncStatus.CompletedWithConflicts,
            SyncProfile = new SyncProfile { CompanyId = companyId, SourceAppId = app.Id, TargetAppId = app.Id }
        };
        // Three Company conflicts keyed by Uen that differ only in Name.
        db.SyncConflicts.AddRange(new[] { "U0", "U1", "U2" }.Select(key => new SyncConflict
        {
            CompanyId = companyId, SyncJob = job, TableName = "Company", RecordNaturalKey = key,
            SourceValue = $"{{\"Uen\":\"{key}\",\"Name\":\"Acme Source\"}}", TargetValue = $"{{\"Uen\":\"{key}\",\"Name\":\"Acme\"}}"
        }));
        await db.SaveChangesAsync();

        var cut = RenderScreen<ConflictsPage>();
        // The single Resolve ends as SourceWins, per the final check; the other two are then
        // settled by Resolve All with TargetWins.
        Click(cut, "Resolve");
        Sees(cut, "Conflict resolved.");
        Pick(cut, "Resolution", "TargetWins");
        Click(cut, "Resolve All");

        Sees(cut, "No unresolved conflicts.");
        // Sorted, so the check does not depend on which row was resolved singly.
        Assert.Equal([ConflictResolution.SourceWins, ConflictResolution.TargetWins, ConflictResolution.TargetWins],
            db.SyncConflicts.Select(c => c.Resolution).AsEnumerable().Order());
    }

    [Fact]
    public async Task CompaniesPage_creates_switches_to_and_deactivates_a_company()
    {
        var first = await SignInAsync();
        var cut = RenderScreen<CompaniesPage>();
        cut.FindAll("input")[0].Change("Second Pte Ltd");
        cut.FindAll("input")[1].Change("201912345K");
        Click(cut, "Create");
        cut.WaitForAssertion(() => Assert.EndsWith("/companies", NavigatedTo)); // reloaded, so MainLayout lists the new company
        // Disposing and rendering again plays the part of the page reload.
        await DisposeComponentsAsync();
        cut = RenderScreen<CompaniesPage>();
        Sees(cut, "201912345K");

        Click(cut, "Switch");
        cut.WaitForAssertion(() => Assert.Equal("Second Pte Ltd", Get<ICurrentUserService>().CompanyName));
        // Both creating and switching force a load of /companies.
        Assert.Equal(2, Get<BunitNavigationManager>().History.Count(h => h.Options.ForceLoad && h.Uri.EndsWith("/companies")));

        Click(cut, "Deactivate");
        Click(cut, "Deactivate", ".mud-dialog");
        // The original company, whose id SignInAsync returned, ends inactive.
        cut.WaitForAssertion(() => Assert.False(Get<MassSyncDbContext>().Companies.Single(c => c.Id == first).IsActive));
    }

    [Fact]
    public void SettingsPage_downloads_verifies_and_schedules_the_stand_ins_update()
    {
        UseStandIn();
        var cut = RenderScreen<SettingsPage>();
        Click(cut, "Check for Updates");
        Sees(cut, "Available version: v1.2.0");

        Click(cut, "Download and Install on Restart");

        Sees(cut, "Update v1.2.0 verified");
        // The marker holds the path of the downloaded package, whose bytes must equal the
        // fixture's package.
        var marker = Path.Combine(AppContext.BaseDirectory, ".pending-update");
        Assert.Equal(server.Package, File.ReadAllBytes(File.ReadAllText(marker)));
        // Removed so that no later test sees a pending update.
        File.Delete(marker);
    }

    [Fact]
    public async Task SettingsPage_changes_the_pin_and_refuses_a_wrong_current_pin()
    {
        await SignInAsync();
        var cut = RenderScreen<SettingsPage>();
        // The three password inputs in order: current, new and confirm.
        foreach (var (input, pin) in cut.FindAll("input[type=password]").Zip(new[] { "9999", "5678", "5678" }))
            input.Change(pin);
        Click(cut, "Change PIN");
        Sees(cut, "Current PIN is incorrect.");

        // Only the current PIN changes; the new and confirm values stay as entered.
        cut.FindAll("input[type=password]")[0].Change("1234");
        Click(cut, "Change PIN");
        Sees(cut, "PIN changed.");

        await Get<IAuthenticationService>().LogoutAsync();
        // Signing in again with the new PIN shows the change was stored.
        Assert.True((await Get<IAuthenticationService>().LoginAsync("ana@example.com", "5678")).IsSuccess);
    }
}
