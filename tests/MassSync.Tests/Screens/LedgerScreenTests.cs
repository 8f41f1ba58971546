/*
 * Checks the sync activity and ledger screens against ledger rows that are written through the
 * services, not through the UI. WriteLedgerAsync creates a connection, gets it back by validating
 * its plain key, and then pushes records to the hub twice, so the newest record has a second
 * version. The tests then render a page and read what it shows, including paging over 51 entries
 * and a rollback that adds one more version.
 */
using Bunit;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Enums;
using MassSync.Maui.Components.Pages;

namespace MassSync.Tests.Screens;

public class LedgerScreenTests : ScreenTestContext
{
    /// <summary>Ledger rows E000..E(count-1) of table Employee pushed to the hub by connection "Office HR", newest last;
    /// the newest pushed again, so at version 2.</summary>
    private async Task WriteLedgerAsync(int count)
    {
        var keys = Get<IApiKeyService>();
        // The connection handed to ProcessPushAsync comes from validating the newly generated
        // plain key, and the null-forgiving operator assumes that key is accepted.
        var connection = (await keys.ValidateApiKeyAsync((await keys.GenerateConnectionAsync("Office HR", AppType.MassHR)).Value.PlainKey))!;
        var hub = Get<IHubSyncService>();
        // The timestamps run from count minutes ago up to one minute ago. With count 3, E000 is
        // stamped three minutes back and E002 one minute back, so E(count-1) is the newest.
        await hub.ProcessPushAsync(connection, new PushRequestDto([.. Enumerable.Range(0, count).Select(i =>
            new HubRecordDto("Employee", $"E{i:000}", "upsert", $"{{\"Name\":\"Employee {i}\"}}", DateTime.UtcNow.AddMinutes(i - count)))]));
        // Pushing E(count-1) again, with new content and the current time, gives it version 2,
        // which the rollback test reads as v2 (current).
        await hub.ProcessPushAsync(connection, new PushRequestDto([new("Employee", $"E{count - 1:000}", "upsert", "{\"Name\":\"Renamed\"}", DateTime.UtcNow)]));
    }

    [Fact]
    public async Task SyncActivityPage_shows_the_connected_apps_summary_and_recent_activity()
    {
        await SignInAsync();
        var cut = RenderScreen<SyncActivityPage>();
        Sees(cut, "No sync activity yet.");
        await WriteLedgerAsync(3);
        // The page was rendered before any rows existed, and clicking the first button inside it
        // is what brings E002 onto the screen.
        cut.FindComponent<SyncActivityPage>().Find("button").Click();
        Sees(cut, "E002");
        Assert.Contains("Office HR", cut.Markup);
        // The bold tags are removed so that the count and the sentence around it can be matched as
        // one string.
        Assert.Contains("3 records pushed across", cut.Markup.Replace("<b>", "").Replace("</b>", ""));
    }

    [Fact]
    public async Task SyncLedgerPage_pages_entries_shows_version_history_and_rolls_back()
    {
        await SignInAsync();
        await WriteLedgerAsync(51);
        var cut = RenderScreen<SyncLedgerPage>();
        // Clicking the Employee table's row opens its entries. The 51 rows take up two pages, so
        // Next and Previous both have a page to move to.
        cut.WaitForElements("tr").First(r => r.TextContent.Contains("Employee")).Click();
        Sees(cut, "51 entries");
        Sees(cut, "Page 1 of 2");
        Click(cut, "Next");
        Sees(cut, "Page 2 of 2");
        Click(cut, "Previous");

        // E050 is the record that was pushed twice, and the second button in its row opens its
        // version history.
        cut.WaitForElements("tr").First(r => r.TextContent.Contains("E050")).QuerySelectorAll("button")[1].Click();
        Sees(cut, "Version History");
        Sees(cut, "v2 (current)");
        Click(cut, "Rollback");
        Click(cut, "Rollback", ".mud-dialog");
        Sees(cut, "Rolled back successfully.");
        // The rollback adds a new version instead of rewinding the count, so the current version
        // becomes v3.
        Sees(cut, "v3 (current)");
    }
}
