using Bunit;
using Bunit.TestDoubles;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Infrastructure;
using MassSync.Maui.Components.Layout;
using MassSync.Tests.Infrastructure;
using MassSync.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace MassSync.Tests.Screens;

/// <summary>
/// Screens rendered with the program's own registrations (<see cref="WebServices.AddMassSyncWeb"/>) on a data
/// folder of their own (a second context on the same folder is a restart); the licence server is unreachable and
/// no licence is stored. Screen tests run one at a time: the backups of every test share one folder.
/// </summary>
[Collection("Screens")]
public abstract class ScreenTestContext : BunitContext, IAsyncLifetime
{
    public readonly string DataDir;

    protected ScreenTestContext(string? dataDir = null)
    {
        // Passing a folder reuses its data, as Restarted does.
        DataDir = dataDir ?? Directory.CreateTempSubdirectory("masssync-screens-").FullName;
        // Loose mode returns defaults for JS calls nobody set up, instead of failing the render.
        JSInterop.Mode = JSRuntimeMode.Loose;
        DefaultWaitTimeout = TimeSpan.FromSeconds(20);
        Services.RemoveAll<IAuthorizationService>(); // bUnit's placeholders would stand in for the real ones
        Services.RemoveAll<IAuthorizationPolicyProvider>();
        Services.AddMassSyncWeb(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["Quaverix:ServerBaseUrl"] = "http://127.0.0.1:9",
            ["Quaverix:DataDirectory"] = DataDir
        }).Build());
        // The database must exist before any screen renders.
        Services.InitializeDatabase();
    }

    Task IAsyncLifetime.InitializeAsync() => Task.CompletedTask;

    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    /// <summary>Where the screen last navigated to.</summary>
    public string? NavigatedTo => Get<BunitNavigationManager>().History.FirstOrDefault()?.Uri;

    /// <summary>Registers a user, which signs them in; returns their company.</summary>
    public async Task<int> SignInAsync(string email = "ana@example.com")
        => (await Get<IAuthenticationService>().RegisterAsync(email, "91234567", "1234", "Ana Tan")).Value!.Companies[0].Id;

    /// <summary>A screen inside EmptyLayout, which holds the popover, dialog and snackbar providers.</summary>
    public IRenderedComponent<EmptyLayout> RenderScreen<T>() where T : IComponent
        => Render<EmptyLayout>(p => p.Add<T>(l => l.Body));

    /// <summary>Clicks the button with this text (inside <paramref name="scope"/>) once it is there and enabled.</summary>
    public static void Click(IRenderedComponent<EmptyLayout> cut, string text, string scope = "")
    {
        AngleSharp.Dom.IElement? button = null;
        // Retries until an enabled button with exactly this trimmed text exists. An empty scope
        // leaves a selector that matches anywhere.
        cut.WaitForAssertion(() => Assert.NotNull(button = cut.FindAll(scope + " button:not([disabled])").FirstOrDefault(b => b.TextContent.Trim() == text)));
        button!.Click();
    }

    /// <summary>Clicks the icon button with this tooltip.</summary>
    public static void ClickIcon(IRenderedComponent<EmptyLayout> cut, string tooltip) => cut.WaitForElement($"button[tooltip='{tooltip}']").Click();

    /// <summary>Opens the MudSelect with this label and picks the item holding that text.</summary>
    public static void Pick(IRenderedComponent<EmptyLayout> cut, string label, string item)
    {
        // TrimEnd drops the required-field asterisk. The select opens on mouse down on its input
        // container, not on click.
        cut.FindAll(".mud-select").First(s => s.QuerySelector("label")?.TextContent.Trim().TrimEnd('*') == label)
            .QuerySelector(".mud-input-control-input-container > div")!.MouseDown();
        // Takes the first item containing the text, so the text must not also appear in an earlier
        // item.
        cut.WaitForElements(".mud-popover-open .mud-list-item").First(i => i.TextContent.Contains(item)).Click();
    }

    /// <summary>
    /// Matches raw markup, so text split by tags is not found. LedgerScreenTests strips &lt;b&gt;
    /// tags for this reason.
    /// </summary>
    public static void Sees(IRenderedComponent<EmptyLayout> cut, string text) => cut.WaitForAssertion(() => Assert.Contains(text, cut.Markup));

    /// <summary>A small encrypted companion database with a Company table, registered as an app of this company.</summary>
    public async Task<RegisteredAppDto> AddAppAsync(int companyId, string name, params string[] companyNames)
    {
        var path = Path.Combine(DataDir, name + ".db");
        // Names are spliced into SQL unescaped, so they must not contain a single quote. UENs
        // follow position: the first name gets U0, the second U1.
        Companion.Create(path, "CREATE TABLE Company (Id INTEGER PRIMARY KEY, Uen TEXT, Name TEXT, UpdatedAt TEXT);" + string.Concat(
            companyNames.Select((n, i) => $"INSERT INTO Company (Uen, Name, UpdatedAt) VALUES ('U{i}', '{n}', '2026-01-01T00:00:00');")));
        // Drops pooled connections left from Create, so registration opens the file afresh.
        SqliteConnection.ClearAllPools();
        return (await Get<IDatabaseDiscoveryService>().RegisterAppManualAsync(companyId, name, "Other", path)).Value!;
    }
}
