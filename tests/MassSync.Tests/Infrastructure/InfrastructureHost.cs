using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Infrastructure;
using MassSync.Infrastructure.Persistence;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Quaverix.UpdateClient;

namespace MassSync.Tests.Infrastructure;

/// <summary>
/// MassSync's services as the program registers them (AddInfrastructure), on a database and session file
/// in a temporary folder of the host's own.
/// </summary>
public sealed class InfrastructureHost : IDisposable
{
    /// <summary>
    /// Not readonly because NewScope replaces it.
    /// </summary>
    private IServiceScope _scope;

    /// <param name="folder">The data folder; a new temporary one when null (another host's folder: a restart).</param>
    /// <param name="configure">More registrations, e.g. a test's own.</param>
    public InfrastructureHost(string? folder = null, Action<IServiceCollection>? configure = null)
    {
        // Passing another host's folder reuses its database and session file, as a restart would.
        // Dispose never deletes the folder.
        Folder = folder ?? Directory.CreateTempSubdirectory("masssync-host-").FullName;
        var services = new ServiceCollection().AddLogging().AddInfrastructure(Folder);
        configure?.Invoke(services);
        Services = services.BuildServiceProvider();
        // Runs before the scope is created, so no scoped service reaches an uninitialized
        // database.
        Services.InitializeDatabase();
        _scope = Services.CreateScope();
    }

    public string Folder { get; }
    public ServiceProvider Services { get; }
    /// <summary>
    /// Everything resolves from the one scope, so scoped services such as the DbContext are shared
    /// across calls until NewScope.
    /// </summary>
    public T Get<T>() where T : notnull => _scope.ServiceProvider.GetRequiredService<T>();
    public MassSyncDbContext Db => Get<MassSyncDbContext>();

    /// <summary>A host with its first user (an Admin) signed in, in a company with an id of its own
    /// (so the backup files of hosts running side by side have different names).</summary>
    public static async Task<InfrastructureHost> SignedInAsync(string email = "admin@example.com", string pin = "1234")
    {
        var host = new InfrastructureHost();
        // Ids from 1000 up to int.MaxValue make a clash between hosts unlikely, though not
        // impossible.
        host.Db.Companies.Add(new Company { Id = Random.Shared.Next(1000, int.MaxValue), Name = "Test Company" });
        await host.Db.SaveChangesAsync();
        var result = await host.Get<IAuthenticationService>().RegisterAsync(email, "91234567", pin, "Test Admin");
        // The registration error becomes the assertion message, so a failed setup shows its cause.
        Assert.True(result.IsSuccess, result.Error);
        return host;
    }

    /// <summary>A fresh scope, as a new circuit of the program gets: the session store carries the sign-in over.</summary>
    public void NewScope()
    {
        // The old scope is disposed first. The new one gets a fresh DbContext, so reads are not
        // served from entities tracked by the previous one.
        _scope.Dispose();
        _scope = Services.CreateScope();
    }

    /// <summary>A companion database in the host's folder.</summary>
    public string CompanionDb(string name, string sql = Companion.HrSchema) => Companion.Create(Path.Combine(Folder, name), sql);

    public void Dispose()
    {
        _scope.Dispose();
        Services.Dispose();
    }
}

/// <summary>Companion app databases, SQLCipher-encrypted with the machine key as the real apps keep them.</summary>
public static class Companion
{
    public const string HrSchema = """
        CREATE TABLE Company (Id INTEGER PRIMARY KEY, Name TEXT, Uen TEXT, IsActive INTEGER, UpdatedAt TEXT);
        CREATE TABLE "User" (Id INTEGER PRIMARY KEY, Email TEXT, FullName TEXT, Role TEXT, UpdatedAt TEXT);
        CREATE TABLE Employee (Id INTEGER PRIMARY KEY, CompanyId INTEGER, EmployeeCode TEXT, Name TEXT, UpdatedAt TEXT);
        """;

    public const string AccountingSchema = HrSchema + """
        CREATE TABLE Account (Id INTEGER PRIMARY KEY, Code TEXT, Name TEXT, UpdatedAt TEXT);
        """;

    /// <summary>
    /// Lazy, so the files at the known paths under LocalApplicationData are written once per test
    /// process. Nothing here deletes them.
    /// </summary>
    private static readonly Lazy<(string Hr, string Accounting)> Known = new(() =>
    {
        // The exe is an empty file; only its presence beside the database is checked.
        File.WriteAllText(Path.Combine(Path.GetDirectoryName(Create(KnownPath("CriticalAccounting", "criticalaccounting.db"), AccountingSchema))!, "CriticalAccounting.exe"), "");
        // Only the HR database gets a company row.
        return (Create(KnownPath("MassHR", "masshr.db"), HrSchema + "INSERT INTO Company VALUES (1, 'Acme', 'U1', 1, '2024-01-01 00:00:00');"),
            KnownPath("CriticalAccounting", "criticalaccounting.db"));
    });

    /// <summary>Mass HR and Critical Accounting databases at the paths the discovery knows, with Critical Accounting's
    /// desktop exe beside its database (shared by all tests: read only).</summary>
    public static (string Hr, string Accounting) KnownApps => Known.Value;

    public static string Create(string path, string sql)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        Execute(path, sql);
        return path;
    }

    public static void Execute(string path, string sql)
    {
        // BuildConnectionString applies the machine key, so these files only open through the same
        // helper.
        using var connection = new SqliteConnection(DatabaseEncryption.BuildConnectionString(path));
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        command.ExecuteNonQuery();
    }

    /// <summary>The rows of a query, each as its values joined by '|'.</summary>
    public static List<string> Rows(string path, string sql)
    {
        using var connection = new SqliteConnection(DatabaseEncryption.BuildConnectionString(path, readOnly: true));
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        using var reader = command.ExecuteReader();
        var rows = new List<string>();
        while (reader.Read())
            rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue)));
        return rows;
    }

    private static string KnownPath(string folder, string file)
        => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), folder, file);
}
