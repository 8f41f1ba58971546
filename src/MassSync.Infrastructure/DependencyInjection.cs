/*
 * Registers MassSync's database, session and service types, and prepares the database file before
 * first use. DatabasePath resolves the file under a data folder; AddInfrastructure points the EF
 * Core SQLite context at it through DatabaseEncryption's connection string and puts session.json
 * in the same folder. InitializeDatabase reads the path back from the context's own connection
 * string, so it acts on whichever folder was registered, then creates the folder, encrypts a
 * plaintext file and lets EF Core create the schema. AddInfrastructure must run before the
 * provider is built, InitializeDatabase after it.
 */
using Quaverix.UpdateClient;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;
using MassSync.Infrastructure.Persistence;
using MassSync.Infrastructure.Services;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace MassSync.Infrastructure;

public static class DependencyInjection
{
    /// <summary>The database file in a data folder, by default <c>&lt;LocalApplicationData&gt;/MassSync</c>.</summary>
    public static string DatabasePath(string? dataDirectory = null) => Path.Combine(
        dataDirectory ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MassSync"),
        "masssync.db");

    /// <summary>
    /// MassSync's services on its own encrypted SQLite database and session file in <paramref name="dataDirectory"/>
    /// (by default <c>&lt;LocalApplicationData&gt;/MassSync</c>). Call <see cref="InitializeDatabase"/> at start.
    /// </summary>
    public static IServiceCollection AddInfrastructure(this IServiceCollection services, string? dataDirectory = null)
    {
        var dbPath = DatabasePath(dataDirectory);
        // AddDbContext registers the context as scoped, so each scope gets its own context and
        // change tracker.
        services.AddDbContext<MassSyncDbContext>(o => o.UseSqlite(DatabaseEncryption.BuildConnectionString(dbPath)));
        // A single store built here, not lazily: its constructor reads any existing session file
        // right at registration, and all scopes share its in-memory session.
        services.AddSingleton<ISessionStore>(new SessionStore(Path.Combine(Path.GetDirectoryName(dbPath)!, "session.json")));
        // Scoped wrapper over the one singleton store, so every scope sees the same signed-in user
        // and company.
        services.AddScoped<ICurrentUserService>(sp => new CurrentUserService(sp.GetRequiredService<ISessionStore>()));

        // All services are scoped so that within one scope they share the same context instance
        // and its pending changes.
        services.AddScoped<IAuthenticationService, LocalAuthenticationService>();
        services.AddScoped<IDatabaseDiscoveryService, DatabaseDiscoveryService>();
        services.AddScoped<IIntegrityService, IntegrityService>();
        services.AddScoped<IBackupService, DatabaseBackupService>();
        services.AddScoped<ISchemaIntrospectionService, SchemaIntrospectionService>();
        services.AddScoped<ISyncProfileService, SyncProfileService>();
        services.AddScoped<ISyncEngine, SyncEngine>();
        services.AddScoped<ISyncJobService, SyncJobService>();
        services.AddScoped<IConflictResolver, ConflictResolver>();
        services.AddScoped<IEncryptionService, EncryptionService>();
        services.AddScoped<IApiKeyService, ApiKeyService>();
        services.AddScoped<IAppInventoryService, AppInventoryService>();
        services.AddScoped<ISyncLedgerService, SyncLedgerService>();
        services.AddScoped<IHubSyncService, HubSyncService>();
        return services;
    }

    /// <summary>Encrypts a plaintext database left from before, then creates the database if it is new.</summary>
    public static IServiceProvider InitializeDatabase(this IServiceProvider services)
    {
        // The context is scoped, so it is resolved in a short-lived scope that disposes it when
        // this method returns.
        using var scope = services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<MassSyncDbContext>();
        // DataSource of the registered connection string is the database file path, including a
        // custom dataDirectory.
        var dbPath = new SqliteConnectionStringBuilder(context.Database.GetConnectionString()).DataSource;
        // SQLite does not create missing folders, so the data folder must exist before the file is
        // opened.
        Directory.CreateDirectory(Path.GetDirectoryName(dbPath)!);
        // Runs before EnsureCreated so an old plaintext file is converted before the context opens
        // it with the encrypted connection string.
        DatabaseEncryption.EnsureEncrypted(dbPath);
        // EnsureCreated builds the schema only when the database does not exist yet; it does not
        // alter an existing schema.
        context.Database.EnsureCreated();
        return services;
    }
}
