/*
 * Tests connection API keys and the app inventory. A key is returned in plain text only from
 * generate or regenerate. It is stored as the lowercase hex SHA-256 of its UTF-8 bytes plus a
 * prefix the key starts with. Revoke toggles a connection, regenerate replaces the key, and delete
 * soft-deletes it. A theory maps the time since the last heartbeat to a status label, checked
 * through two services. The last test compares the inventory with Companion.KnownApps and opens a
 * TCP listener on HR's web port so it shows as running.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using MassSync.Application.Services;
using MassSync.Domain.Enums;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Tests.Infrastructure;

[Collection("Infrastructure")]
public class ConnectionTests
{
    [Fact]
    public async Task A_generated_key_is_shown_once_stored_as_its_hash_and_validates_until_revoked()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        var keys = host.Get<IApiKeyService>();

        var (connection, key) = (await keys.GenerateConnectionAsync("Office HR", AppType.MassHR)).Value;
        var row = await host.Db.AppConnections.SingleAsync();
        Assert.Equal(Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(key))), row.ApiKeyHash);
        // The plain key appears in no stored column.
        Assert.DoesNotContain(key, row.ApiKeyHash + row.ApiKeyPrefix + row.Name);
        Assert.StartsWith(connection.ApiKeyPrefix, key);
        Assert.Equal(("Office HR", true, "Never Connected"), (connection.Name, connection.IsActive, connection.Status));

        Assert.Equal(connection.Id, (await keys.ValidateApiKeyAsync(key))!.Id);
        // One extra character is enough for validation to return null.
        Assert.Null(await keys.ValidateApiKeyAsync(key + "0"));

        Assert.True((await keys.RevokeConnectionAsync(connection.Id)).IsSuccess);
        Assert.False(Assert.Single(await keys.GetConnectionsAsync()).IsActive);
        Assert.Null(await keys.ValidateApiKeyAsync(key));
        // Revoking an already revoked connection activates it again, and the same key validates
        // once more.
        Assert.True((await keys.RevokeConnectionAsync(connection.Id)).IsSuccess);
        Assert.True(Assert.Single(await keys.GetConnectionsAsync()).IsActive);
        Assert.NotNull(await keys.ValidateApiKeyAsync(key));
    }

    [Fact]
    public async Task A_regenerated_key_replaces_the_old_one_and_a_deleted_connection_is_gone()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        var keys = host.Get<IApiKeyService>();
        var (connection, oldKey) = (await keys.GenerateConnectionAsync("HR", AppType.MassHR)).Value;

        // Regeneration returns a new plain key and invalidates the old one.
        var newKey = (await keys.RegenerateKeyAsync(connection.Id)).Value!;
        Assert.Null(await keys.ValidateApiKeyAsync(oldKey));
        Assert.Equal(connection.Id, (await keys.ValidateApiKeyAsync(newKey))!.Id);
        Assert.StartsWith(Assert.Single(await keys.GetConnectionsAsync()).ApiKeyPrefix, newKey);

        Assert.True((await keys.DeleteConnectionAsync(connection.Id)).IsSuccess);
        Assert.Empty(await keys.GetConnectionsAsync());
        Assert.Null(await keys.ValidateApiKeyAsync(newKey));
        // The deleted row stays, flagged IsDeleted, and is visible only with query filters
        // ignored.
        Assert.True((await host.Db.AppConnections.IgnoreQueryFilters().SingleAsync()).IsDeleted);
        // Regenerating for an unknown id fails.
        Assert.True((await keys.RegenerateKeyAsync(999_999)).IsFailure);
    }

    [Theory]
    [InlineData(null, "Never Connected")]
    [InlineData(-1, "Online")]
    [InlineData(-10, "Idle")]
    [InlineData(-60, "Offline")]
    public async Task The_status_follows_the_last_heartbeat(int? minutesAgo, string status)
    {
        using var host = await InfrastructureHost.SignedInAsync();
        var keys = host.Get<IApiKeyService>();
        await keys.GenerateConnectionAsync("HR", AppType.MassHR);
        (await host.Db.AppConnections.SingleAsync()).LastHeartbeatAt = minutesAgo is { } m ? DateTime.UtcNow.AddMinutes(m) : null;
        // The heartbeat time is written straight to the database, so the status comes only from
        // LastHeartbeatAt.
        await host.Db.SaveChangesAsync();

        Assert.Equal(status, Assert.Single(await keys.GetConnectionsAsync()).Status);
        // The ledger's per-app stats report the same status as the key service.
        Assert.Equal(status, Assert.Single(await host.Get<ISyncLedgerService>().GetAppSyncStatsAsync()).Status);
    }

    [Fact]
    public async Task The_inventory_shows_each_app_installed_running_and_connected_and_launch_reports_failure()
    {
        var known = Companion.KnownApps;
        using var host = await InfrastructureHost.SignedInAsync();
        var inventory = host.Get<IAppInventoryService>();
        // The catalogue order is fixed: HR, accounting, then this app.
        Assert.Equal(["mass-hr", "critical-accounting", "massync"], inventory.GetCatalog().Select(c => c.AppId));
        // The first two catalogue entries expand to the known companion database paths.
        Assert.Equal([known.Hr, known.Accounting], inventory.GetCatalog().Take(2).Select(c => c.GetExpandedDbPath()));

        await host.Get<IApiKeyService>().GenerateConnectionAsync("HR", AppType.MassHR);
        var (revoked, _) = (await host.Get<IApiKeyService>().GenerateConnectionAsync("CA", AppType.CriticalAccounting)).Value;
        // The accounting connection is revoked, so it does not count as connected.
        await host.Get<IApiKeyService>().RevokeConnectionAsync(revoked.Id);
        using var listener = new TcpListener(IPAddress.Loopback, inventory.GetCatalog()[0].LocalWebPort!.Value);
        // If the port is already bound, another process answers there, and HR is still expected to
        // show as running.
        try { listener.Start(); } catch (SocketException) { /* something answers on the port already */ }

        var apps = await inventory.GetInventoryAsync();
        var hr = apps.Single(a => a.AppId == "mass-hr");
        // HR is installed, running and connected, but has no desktop app.
        Assert.Equal((true, true, true, false), (hr.IsInstalledLocally, hr.IsRunningLocally, hr.IsConnectedToHub, hr.HasDesktopApp));
        var ca = apps.Single(a => a.AppId == "critical-accounting");
        Assert.Equal((false, true), (ca.IsConnectedToHub, ca.HasDesktopApp));

        // Each launch call returns false: an unknown app id, HR without a desktop app, and the
        // cloud link for HR.
        Assert.False(await inventory.LaunchWebAsync("no-such-app"));
        Assert.False(await inventory.LaunchDesktopAsync("mass-hr"));
        Assert.False(await inventory.OpenCloudAsync("mass-hr"));
    }
}
