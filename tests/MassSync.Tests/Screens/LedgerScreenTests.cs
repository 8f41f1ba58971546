using Bunit;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using MassSync.Maui.Components.Pages;

namespace MassSync.Tests.Screens;

public class LedgerScreenTests : ScreenTestContext
{
    /// <summary>Ledger rows E000..E(count-1) of table Employee pushed by connection "Office HR", newest last; the newest is at version 2.</summary>
    private async Task WriteLedgerAsync(int count)
    {
        var connection = (await Get<IApiKeyService>().GenerateConnectionAsync("Office HR", AppType.MassHR)).Value.Connection;
        var db = Get<MassSyncDbContext>();
        var companyId = Get<ICurrentUserService>().CompanyId!.Value;
        var rows = Enumerable.Range(0, count).Select(i => new SyncLedger
        {
            CompanyId = companyId, AppConnectionId = connection.Id, TableName = "Employee", NaturalKey = $"E{i:000}",
            Operation = "Insert", RecordData = $"{{\"Name\":\"Employee {i}\"}}", SourceUpdatedAt = DateTime.UtcNow.AddMinutes(i - count)
        }).ToList();
        rows[^1].Version = 2;
        rows[^1].Operation = "Update";
        db.SyncLedger.AddRange(rows);
        await db.SaveChangesAsync();
        db.SyncLedgerHistory.Add(new SyncLedgerHistory
        {
            SyncLedgerId = rows[^1].Id, CompanyId = companyId, AppConnectionId = connection.Id, TableName = "Employee",
            NaturalKey = rows[^1].NaturalKey, Operation = "Insert", RecordData = "{\"Name\":\"First name\"}", SourceUpdatedAt = DateTime.UtcNow.AddDays(-1), Version = 1
        });
        await db.SaveChangesAsync();
    }

    [Fact]
    public async Task SyncActivityPage_shows_the_connected_apps_summary_and_recent_activity()
    {
        await SignInAsync();
        var cut = RenderScreen<SyncActivityPage>();
        Sees(cut, "No sync activity yet.");
        await WriteLedgerAsync(3);
        cut.FindComponent<SyncActivityPage>().Find("button").Click();
        Sees(cut, "E002");
        Assert.Contains("Office HR", cut.Markup);
        Assert.Contains("3 records pushed across", cut.Markup.Replace("<b>", "").Replace("</b>", ""));
    }

    [Fact]
    public async Task SyncLedgerPage_pages_entries_shows_version_history_and_rolls_back()
    {
        await SignInAsync();
        await WriteLedgerAsync(51);
        var cut = RenderScreen<SyncLedgerPage>();
        cut.WaitForElements("tr").First(r => r.TextContent.Contains("Employee")).Click();
        Sees(cut, "51 entries");
        Sees(cut, "Page 1 of 2");
        Click(cut, "Next");
        Sees(cut, "Page 2 of 2");
        Click(cut, "Previous");

        cut.WaitForElements("tr").First(r => r.TextContent.Contains("E050")).QuerySelectorAll("button")[1].Click();
        Sees(cut, "Version History");
        Sees(cut, "v2 (current)");
        Click(cut, "Rollback");
        Click(cut, "Rollback", ".mud-dialog");
        Sees(cut, "Rolled back successfully.");
        Sees(cut, "v3 (current)");
    }
}
