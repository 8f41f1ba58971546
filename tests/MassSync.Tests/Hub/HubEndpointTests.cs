/*
 * Runs the whole web program in memory and drives the hub's HTTP endpoints: push, pull, status,
 * heartbeat and tables. Clients authenticate with per-connection API keys. Each test first
 * registers a fresh user with a new company of its own, so it starts from a company with no synced
 * records. Setup and inspection go through program services resolved in separate scopes. The
 * assertions cover what the endpoints return and what is written to the sync ledger.
 */
using System.Net;
using System.Net.Http.Json;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using MassSync.Web;
using MassSync.Web.Components;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace MassSync.Tests.Hub;

/// <summary>The program as Program.cs builds it, on a data folder of its own; the licence server is unreachable.</summary>
public sealed class HubProgram : WebApplicationFactory<App>
{
    /// <summary>
    /// The temp subdirectory is created once per factory instance, so every test in the class
    /// shares one data folder and database.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder) => builder
        .UseSetting("Quaverix:DataDirectory", Directory.CreateTempSubdirectory("masssync-hub-").FullName)
        .UseSetting("Quaverix:ServerBaseUrl", "http://127.0.0.1:9");
}

/// <summary>
/// IClassFixture gives all tests in this class the same HubProgram, and so the same running
/// program.
/// </summary>
public class HubEndpointTests(HubProgram program) : IClassFixture<HubProgram>
{
    /// <summary>
    /// Every pushed record carries this fixed UTC timestamp, so record contents are the same on
    /// every run.
    /// </summary>
    private static readonly DateTime Day = new(2026, 12, 1, 9, 0, 0, DateTimeKind.Utc);

    /// <summary>A user signed in to a new company of their own, and one connection per app type, each with a client sending its key.</summary>
    private async Task<HttpClient[]> ConnectAsync(params AppType[] appTypes)
    {
        using var scope = program.Services.CreateScope();
        var services = scope.ServiceProvider;
        var auth = services.GetRequiredService<IAuthenticationService>();
        // A random email and company name avoid "Email already registered." and name clashes on
        // the shared database.
        await auth.RegisterAsync($"{Guid.NewGuid():N}@example.com", "91234567", "1234", "Hub Admin");
        // Switching makes the new company current, so the connections generated below belong to
        // it.
        await auth.SwitchCompanyAsync((await auth.CreateCompanyAsync($"Company {Guid.NewGuid():N}", null)).Value!.Id);
        var clients = new List<HttpClient>();
        foreach (var appType in appTypes)
        {
            var client = program.CreateClient();
            // The plain key is only available from the generate result. Putting it in
            // DefaultRequestHeaders sends it with every request from this client.
            client.DefaultRequestHeaders.Add(HubEndpoints.ApiKeyHeader,
                (await services.GetRequiredService<IApiKeyService>().GenerateConnectionAsync(appType.ToString(), appType)).Value.PlainKey);
            clients.Add(client);
        }
        return [.. clients];
    }

    /// <summary>Runs <paramref name="use"/> on the program's services in a scope of its own (as the signed-in user).</summary>
    private async Task<T> Program<T>(Func<IServiceProvider, Task<T>> use)
    {
        using var scope = program.Services.CreateScope();
        return await use(scope.ServiceProvider);
    }

    private static Task<HttpResponseMessage> Push(HttpClient client, params HubRecordDto[] records) =>
        client.PostAsJsonAsync("/api/hub/push", new PushRequestDto(records));

    /// <summary>
    /// The operation is always "upsert"; the server records Insert or Update depending on whether
    /// the natural key was seen before, as the first test shows.
    /// </summary>
    private static HubRecordDto Record(string table, string key, string name) => new(table, key, "upsert", $"{{\"Name\":\"{name}\"}}", Day);

    private static async Task<PullResponseDto> Pull(HttpClient client, DateTime? since = null) =>
        (await client.GetFromJsonAsync<PullResponseDto>("/api/hub/pull" + (since is { } s ? $"?since={s:O}" : "")))!;

    private static async Task<ConnectionStatusDto> Status(HttpClient client) => (await client.GetFromJsonAsync<ConnectionStatusDto>("/api/hub/status"))!;

    [Fact]
    public async Task A_push_is_pulled_by_the_companys_other_connection_and_a_second_push_raises_the_version()
    {
        // Two MassHR connections of one company: office pushes and branch pulls.
        var clients = await ConnectAsync(AppType.MassHR, AppType.MassHR);
        var (office, branch) = (clients[0], clients[1]);
        var pushed = await Push(office, Record("Employee", "E1", "Eve"), Record("Employee", "E2", "Ed"), Record("Company", "U1", "Acme"));
        // The push response reports how many records were stored.
        Assert.Equal("{\"stored\":3}", await pushed.Content.ReadAsStringAsync());
        // PendingRecords counts what the branch has not yet pulled; it drops to 0 once the pull
        // below is done.
        Assert.Equal(3, (await Status(branch)).PendingRecords);

        var pull = await Pull(branch);
        Assert.Equal(["Employee E1 Insert {\"Name\":\"Eve\"}", "Employee E2 Insert {\"Name\":\"Ed\"}", "Company U1 Insert {\"Name\":\"Acme\"}"],
            pull.Records.Select(r => $"{r.TableName} {r.NaturalKey} {r.Operation} {r.RecordData}"));
        Assert.Equal(0, (await Status(branch)).PendingRecords);
        // Pulling with the previous ServerTime returns nothing new, so ServerTime serves as the
        // cursor for the next pull.
        Assert.Empty((await Pull(branch, pull.ServerTime)).Records);
        Assert.Empty((await Pull(office)).Records); // its own pushes are not pulled back

        // Pushing E1 again is recorded as an Update and raises its version to 2.
        await Push(office, Record("Employee", "E1", "Eve Tan"));
        Assert.Equal("E1 Update {\"Name\":\"Eve Tan\"}", (await Pull(branch, pull.ServerTime)).Records.Select(r => $"{r.NaturalKey} {r.Operation} {r.RecordData}").Single());
        var history = await Program(async services =>
        {
            // There is a single ledger entry for E1, and its history lists versions newest first.
            var entry = services.GetRequiredService<MassSyncDbContext>().SyncLedger.Single(l => l.NaturalKey == "E1");
            return await services.GetRequiredService<ISyncLedgerService>().GetVersionHistoryAsync(entry.Id);
        });
        Assert.Equal(["v2 Update {\"Name\":\"Eve Tan\"}", "v1 Insert {\"Name\":\"Eve\"}"], history.Select(h => $"v{h.Version} {h.Operation} {h.RecordData}"));
    }

    [Fact]
    public async Task A_missing_unknown_or_revoked_key_gets_401()
    {
        var office = (await ConnectAsync(AppType.MassHR))[0];
        Assert.Equal(HttpStatusCode.OK, (await office.GetAsync("/api/hub/status")).StatusCode);
        await Program(async services =>
        {
            var keys = services.GetRequiredService<IApiKeyService>();
            // The new company has only this one connection, so Single picks the office key to
            // revoke.
            return await keys.RevokeConnectionAsync((await keys.GetConnectionsAsync()).Single().Id);
        });

        Assert.Equal(HttpStatusCode.Unauthorized, (await office.GetAsync("/api/hub/status")).StatusCode);
        // A client sending no key header is refused too, even on the tables listing.
        Assert.Equal(HttpStatusCode.Unauthorized, (await program.CreateClient().GetAsync("/api/hub/tables")).StatusCode);
    }

    [Fact]
    public async Task A_heartbeat_turns_the_connection_online_with_its_version()
    {
        var office = (await ConnectAsync(AppType.MassHR))[0];
        // Before any heartbeat the connection reports "Never Connected".
        Assert.Equal("Never Connected", (await Status(office)).Status);

        (await office.PostAsync("/api/hub/heartbeat?appVersion=2.1.0", null)).EnsureSuccessStatusCode();

        var status = await Status(office);
        Assert.Equal("Online", status.Status);
        Assert.NotNull(status.LastHeartbeatAt);
        var connection = await Program(async services => (await services.GetRequiredService<IApiKeyService>().GetConnectionsAsync()).Single());
        // The appVersion query value is stored on the connection.
        Assert.Equal(("2.1.0", "Online"), (connection.AppVersion, connection.Status));
    }

    [Fact]
    public async Task Another_app_type_syncs_only_the_shared_tables_and_a_push_of_any_other_is_refused_whole()
    {
        var accounting = (await ConnectAsync(AppType.CriticalAccounting))[0];
        // Order() sorts the names, because the endpoint's own order is not asserted.
        Assert.Equal(["Company", "CompanySetting", "Notification", "User", "UserCompany"], (await accounting.GetFromJsonAsync<string[]>("/api/hub/tables"))!.Order());

        // One allowed table and one disallowed table in a single push.
        var refused = await Push(accounting, Record("Company", "U1", "Acme"), Record("Employee", "E1", "Eve"));

        Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
        Assert.Contains("Table Employee is not synced for CriticalAccounting.", await refused.Content.ReadAsStringAsync());
        // Nothing was written to the ledger, not even the allowed Company record, so the whole
        // push was rejected.
        Assert.False(await Program(services => Task.FromResult(services.GetRequiredService<MassSyncDbContext>().SyncLedger.Any())));
    }
}
