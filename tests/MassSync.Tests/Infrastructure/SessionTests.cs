/*
 * Checks what survives a restart of the host on one data folder: the session file left by a
 * sign-in, and the encryption of the host's own database. A restart is a new InfrastructureHost
 * built on an earlier host's folder after that host is disposed.
 */
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;
using MassSync.Infrastructure;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Tests.Infrastructure;

[Collection("Infrastructure")]
public class SessionTests
{
    [Fact]
    public async Task A_session_left_by_an_earlier_run_is_pending_until_a_login_and_Clear_ends_it()
    {
        string folder;
        // The first run signs in and is disposed, leaving only its folder behind.
        using (var first = await InfrastructureHost.SignedInAsync("ana@example.com", "1234"))
            folder = first.Folder;

        using (var restarted = new InfrastructureHost(folder))
        {
            var session = restarted.Get<ISessionStore>();
            // After the restart the earlier sign-in is only pending, known by email, with nobody
            // authenticated.
            Assert.Equal((true, "ana@example.com", false), (session.HasPendingSharedSession, session.PendingEmail, session.IsAuthenticated));
            Assert.False(restarted.Get<ICurrentUserService>().IsAuthenticated);

            Assert.True((await restarted.Get<IAuthenticationService>().LoginAsync(session.PendingEmail!, "1234")).IsSuccess);
            // Logging in with the PIN takes the pending session up.
            Assert.Equal((false, true), (session.HasPendingSharedSession, session.IsAuthenticated));
        }

        using (var again = new InfrastructureHost(folder))
        {
            // The login left the session file in place, so the next restart sees it pending again;
            // only Clear removes it, as the last host shows.
            Assert.True(again.Get<ISessionStore>().HasPendingSharedSession);
            again.Get<ISessionStore>().Clear();
            Assert.False(again.Get<ISessionStore>().HasPendingSharedSession);
        }

        using var last = new InfrastructureHost(folder);
        Assert.False(last.Get<ISessionStore>().HasPendingSharedSession);
    }

    private static void AssertEncrypted(string folder)
    {
        // Opens the file with no key and no pooling. Reading the schema then fails, because the
        // bytes on disk are encrypted.
        using var withoutKey = new SqliteConnection($"Data Source={DependencyInjection.DatabasePath(folder)};Pooling=False");
        withoutKey.Open();
        using var count = withoutKey.CreateCommand();
        count.CommandText = "SELECT count(*) FROM sqlite_master";
        Assert.Contains("file is not a database", Assert.Throws<SqliteException>(() => count.ExecuteScalar()).Message);
    }

    [Fact]
    public async Task The_own_database_is_created_encrypted_and_a_plaintext_one_from_before_is_encrypted_at_start()
    {
        string script;
        using (var host = new InfrastructureHost())
        {
            // The EF create script for the model, taken from an encrypted host, rebuilds the same
            // schema as a plaintext file below.
            script = host.Db.Database.GenerateCreateScript();
            AssertEncrypted(host.Folder);
        }

        var folder = Directory.CreateTempSubdirectory("masssync-plain-").FullName;
        using (var plain = new SqliteConnection($"Data Source={DependencyInjection.DatabasePath(folder)};Pooling=False"))
        {
            plain.Open();
            using var command = plain.CreateCommand();
            command.CommandText = script;
            command.ExecuteNonQuery();
        }

        // Starting on the plaintext file encrypts it, and a registration shows the data still
        // works afterwards.
        using var started = new InfrastructureHost(folder);
        Assert.True((await started.Get<IAuthenticationService>().RegisterAsync("ana@example.com", "1", "1234", "Ana")).IsSuccess);
        AssertEncrypted(folder);
    }
}
