/*
 * Exercises the backup, sync profile, sync run and sync history screens on apps made by
 * AddAppAsync, each a small encrypted database whose Company table holds the names given. Setup
 * that a test is not about goes straight through the services, and only the screen under test is
 * clicked. Apps named "hr" and "books" show up in pickers as "hr (Other)" and "books (Other)".
 */
using Bunit;
using MassSync.Application.Services;
using MassSync.Domain.Enums;
using MassSync.Maui.Components.Pages;

namespace MassSync.Tests.Screens;

public class SyncScreenTests : ScreenTestContext
{
    [Fact]
    public async Task BackupsPage_creates_verifies_restores_and_deletes_a_backup()
    {
        // SignInAsync returns the new company's id, and AddAppAsync needs it to register "hr",
        // with Acme as its one company row, under that company.
        await AddAppAsync(await SignInAsync(), "hr", "Acme");
        var cut = RenderScreen<BackupsPage>();
        Click(cut, "Create Backup");
        Pick(cut, "App", "hr (Other)");
        Click(cut, "Create Backup", ".mud-dialog");
        // The backup name is expected to start with "other_", in lower case, and the rest of it is
        // not checked.
        Sees(cut, "Backup created: other_");

        ClickIcon(cut, "Verify integrity");
        Sees(cut, "Backup verified — integrity OK.");
        ClickIcon(cut, "Restore");
        Click(cut, "Restore", ".mud-dialog");
        Sees(cut, "Database restored successfully.");
        ClickIcon(cut, "Delete");
        Click(cut, "Delete", ".mud-dialog");
        Sees(cut, "No backups found.");
    }

    [Fact]
    public async Task SyncProfilesPage_creates_toggles_and_deletes_a_profile()
    {
        var companyId = await SignInAsync();
        await AddAppAsync(companyId, "hr", "Acme");
        // "books" gets an empty Company table and serves as the profile's target.
        await AddAppAsync(companyId, "books");
        var cut = RenderScreen<SyncProfilesPage>();
        Click(cut, "New Profile");
        Pick(cut, "Source App", "hr (Other)");
        Pick(cut, "Target App", "books (Other)");
        // the source field keeps its text when the target list changes
        cut.WaitForAssertion(() => Assert.Equal("hr (Other)", cut.Find("[role=combobox][aria-label='Source App']").TextContent));
        Click(cut, "Create", ".mud-dialog");
        Sees(cut, "Sync profile created.");
        Sees(cut, "Active");

        // Deactivate changes the same row's status from Active to Inactive.
        ClickIcon(cut, "Deactivate");
        Sees(cut, "Inactive");
        ClickIcon(cut, "Delete");
        Click(cut, "Delete", ".mud-dialog");
        Sees(cut, "No sync profiles configured.");
    }

    [Fact]
    public async Task SyncRunPage_runs_a_profile_to_its_result()
    {
        var companyId = await SignInAsync();
        var hr = await AddAppAsync(companyId, "hr", "Acme", "Globex");
        var books = await AddAppAsync(companyId, "books");
        // The profile is created through the service. With only this profile present, Start Sync
        // runs it without the test having to choose one.
        await Get<ISyncProfileService>().CreateProfileAsync(hr.Id, books.Id, SyncDirection.Push, ConflictResolution.LatestTimestamp, true, true, null);
        var cut = RenderScreen<SyncRunPage>();
        Click(cut, "Start Sync");
        // hr holds two companies, Acme and Globex, and the direction is Push, so two records go
        // across and none come back.
        Sees(cut, "Sync completed. Pushed: 2, Pulled: 0");
        // This matches raw markup, so the label and the count inside strong must sit in adjacent
        // table cells.
        Sees(cut, "Records Pushed</td><td><strong>2</strong>");
        Assert.Contains(">Completed<", cut.Markup);
    }

    [Fact]
    public async Task SyncHistoryPage_shows_the_details_of_a_run()
    {
        var companyId = await SignInAsync();
        var hr = await AddAppAsync(companyId, "hr", "Acme");
        var books = await AddAppAsync(companyId, "books");
        var profile = await Get<ISyncProfileService>().CreateProfileAsync(hr.Id, books.Id, SyncDirection.Push, ConflictResolution.LatestTimestamp, true, true, null);
        // The run goes through ISyncEngine before the page renders. As the first job in a new data
        // folder it is #1, and hr's single company gives one pushed record.
        await Get<ISyncEngine>().ExecuteSyncAsync(profile.Value!.Id);
        var cut = RenderScreen<SyncHistoryPage>();
        ClickIcon(cut, "Details");
        Sees(cut, "Sync Job #1");
        Sees(cut, "Records Pushed: 1");
        Click(cut, "Close", ".mud-dialog");
    }
}
