/*
 * Tests a file encryption round trip and schema introspection on companion databases. Decryption
 * writes back to the original path, as its Value shows. A wrong passphrase fails without creating
 * that file, and a blank passphrase is refused.
 */
using MassSync.Application.Services;

namespace MassSync.Tests.Infrastructure;

[Collection("Infrastructure")]
public class FileAndSchemaTests
{
    [Fact]
    public async Task An_encrypted_file_decrypts_to_the_same_bytes_and_a_wrong_passphrase_fails_cleanly()
    {
        using var host = new InfrastructureHost();
        var encryption = host.Get<IEncryptionService>();
        var file = Path.Combine(host.Folder, "export.db");
        // 100,000 bytes following i*7 mod 251, so the content varies rather than repeating one
        // value.
        var bytes = Enumerable.Range(0, 100_000).Select(i => (byte)(i * 7 % 251)).ToArray();
        File.WriteAllBytes(file, bytes);

        var encrypted = (await encryption.EncryptFileAsync(file, "correct horse")).Value!;
        Assert.NotEqual(bytes, File.ReadAllBytes(encrypted));
        File.Delete(file);

        Assert.True((await encryption.DecryptFileAsync(encrypted, "wrong horse")).IsFailure);
        // A failed decryption leaves no output file behind.
        Assert.False(File.Exists(file));
        // The correct passphrase restores the original path and its exact bytes.
        Assert.Equal(file, (await encryption.DecryptFileAsync(encrypted, "correct horse")).Value);
        Assert.Equal(bytes, File.ReadAllBytes(file));
        Assert.True((await encryption.EncryptFileAsync(file, " ")).IsFailure);
    }

    [Fact]
    public async Task The_schema_lists_tables_and_columns_and_syncable_tables_share_most_columns()
    {
        using var host = new InfrastructureHost();
        var schema = host.Get<ISchemaIntrospectionService>();
        var hr = host.CompanionDb("hr.db", Companion.HrSchema + "CREATE TABLE Preference (Id INTEGER PRIMARY KEY); CREATE TABLE __EFMigrationsHistory (MigrationId TEXT);");
        // The accounting Employee table is replaced by one that shares only Id with HR's, so
        // Employee should not count as syncable.
        var accounting = host.CompanionDb("ca.db", Companion.AccountingSchema.Replace(
            "Employee (Id INTEGER PRIMARY KEY, CompanyId INTEGER, EmployeeCode TEXT, Name TEXT, UpdatedAt TEXT)", "Employee (Id INTEGER PRIMARY KEY, Badge TEXT, Grade TEXT, Shift TEXT)"));

        var tables = await schema.GetSchemaAsync(hr);
        // Tables come sorted by name, and __EFMigrationsHistory is left out.
        Assert.Equal(["Company", "Employee", "Preference", "User"], tables.Select(t => t.TableName));
        var id = tables[0].Columns[0];
        Assert.Equal(("Id", "INTEGER", true), (id.Name, id.Type, id.IsPrimaryKey));
        // Columns keep their declared order.
        Assert.Equal(["Id", "Name", "Uen", "IsActive", "UpdatedAt"], tables[0].Columns.Select(c => c.Name));

        // Preference exists only in the HR database, and Employee shares too few columns, leaving
        // Company and User.
        Assert.Equal(["Company", "User"], await schema.GetSyncableTablesAsync(hr, accounting));
    }
}
