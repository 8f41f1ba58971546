/*
 * Checks DatabaseEncryption in two ways: converting an existing plaintext SQLite file, and
 * creating a new file through BuildConnectionString. CountRows opens whatever connection string it
 * is given and counts the item table. A wrong or missing password therefore shows up as a
 * SqliteException thrown from Open or from the query.
 */
using Microsoft.Data.Sqlite;
using Quaverix.UpdateClient;

namespace MassSync.Tests.UpdateClient;

public class DatabaseEncryptionTests
{
    private static long CountRows(string connectionString)
    {
        using var connection = new SqliteConnection(connectionString);
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = "SELECT count(*) FROM item";
        // SQLite returns count(*) as a 64-bit integer, which is why the result is cast to long.
        return (long)command.ExecuteScalar()!;
    }

    [Fact]
    public void EnsureEncrypted_turns_a_plaintext_database_into_one_that_opens_only_with_the_password()
    {
        var db = Path.Combine(Directory.CreateTempSubdirectory("quaverix-").FullName, "app.db");
        // With Pooling=False the file is really closed when the block ends, before EnsureEncrypted
        // works on it.
        using (var connection = new SqliteConnection($"Data Source={db};Pooling=False"))
        {
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = "CREATE TABLE item(name TEXT); INSERT INTO item VALUES ('a'), ('b');";
            command.ExecuteNonQuery();
        }

        DatabaseEncryption.EnsureEncrypted(db, "test-password");
        // Any pooled connection is cleared before the file is reopened, so no handle from before
        // the encryption is reused.
        SqliteConnection.ClearAllPools();

        Assert.Equal(2, CountRows($"Data Source={db};Password=test-password;Pooling=False"));
        // Without the password, SQLite cannot read the encrypted file and reports "file is not a
        // database".
        var error = Assert.Throws<SqliteException>(() => CountRows($"Data Source={db};Pooling=False"));
        Assert.Contains("file is not a database", error.Message);
    }

    [Fact]
    public void A_new_database_opened_through_BuildConnectionString_is_encrypted()
    {
        var db = Path.Combine(Directory.CreateTempSubdirectory("quaverix-").FullName, "new.db");
        using (var connection = new SqliteConnection(DatabaseEncryption.BuildConnectionString(db)))
        {
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = "CREATE TABLE item(name TEXT); INSERT INTO item VALUES ('a');";
            command.ExecuteNonQuery();
        }

        // The read-only connection string opens the file where the bare Data Source below fails,
        // so it carries the same password as the writable one.
        Assert.Equal(1, CountRows(DatabaseEncryption.BuildConnectionString(db, readOnly: true)));
        Assert.Throws<SqliteException>(() => CountRows($"Data Source={db};Pooling=False"));
    }
}
