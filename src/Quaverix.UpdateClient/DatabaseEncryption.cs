using Microsoft.Data.Sqlite;

namespace Quaverix.UpdateClient;

/// <summary>
/// SQLCipher database encryption using machine-derived key.
/// Pre-configured for Quaverix apps — auto-migrates existing plaintext databases.
/// </summary>
public static class DatabaseEncryption
{
    /// <summary>
    /// Derives the database password from the machine's unique ID.
    /// NOTE: Changing MachineId will make existing encrypted databases inaccessible.
    /// </summary>
    public static string GetPassword()
    {
        // MachineId.Get returns 64 lowercase hex characters (SHA-256), so this slice always has 32
        // characters: the first 16 hash bytes written as hex. Any change to MachineId's input or
        // hashing changes this password.
        var machineId = MachineId.Get();
        return machineId[..32]; // Use first 32 chars of SHA256 hex
    }

    /// <summary>
    /// Builds an encrypted connection string for SQLCipher databases.
    /// </summary>
    public static string BuildConnectionString(string dbPath, bool readOnly = false)
    {
        // The builder quotes and escapes the values, so a password with ';' or '=' still yields a
        // valid connection string.
        var builder = new SqliteConnectionStringBuilder
        {
            DataSource = dbPath,
            Password = GetPassword()
        };

        // Without readOnly the mode stays at the default ReadWriteCreate, which creates a missing
        // file on open; that is how a new database gets created encrypted.
        if (readOnly)
            builder.Mode = SqliteOpenMode.ReadOnly;

        return builder.ToString();
    }

    /// <summary>
    /// Ensures a database is encrypted. If the file exists but is plaintext,
    /// migrates it to encrypted format. No-op if already encrypted or new.
    /// </summary>
    public static void EnsureEncrypted(string dbPath, string? password = null)
    {
        // A caller-supplied password must match what BuildConnectionString later uses, or the
        // migrated file will not open through it.
        password ??= GetPassword();

        if (!File.Exists(dbPath))
            return; // New database — will be created encrypted on first open

        // IsEncrypted counts any SqliteException as encrypted, so a file that fails to open or
        // read without a key is returned untouched here.
        if (IsEncrypted(dbPath))
            return; // Already encrypted

        MigrateToEncrypted(dbPath, password);
    }

    /// <summary>
    /// Checks if a database file is SQLCipher-encrypted.
    /// </summary>
    private static bool IsEncrypted(string dbPath)
    {
        try
        {
            // Try to open without password — encrypted DBs will fail
            using var connection = new SqliteConnection($"Data Source={dbPath};Mode=ReadOnly");
            // Opening alone does not read the file's header; the query below forces the read,
            // which is where a keyed file throws.
            connection.Open();
            
            // Try reading without password - if successful it might be plaintext, but we need to verify the schema nature
            using var cmd = connection.CreateCommand();
            cmd.CommandText = "SELECT count(*) FROM sqlite_master;";
            cmd.ExecuteScalar();

            // If it succeeds without a password, it is definitely NOT encrypted (or a blank DB)
            return false;
        }
        catch (SqliteException)
        {
            // If it failed because it's missing a password or failed to read, it's likely encrypted
            // (or corrupt, but EnsureEncrypted leaves that for later handling)
            return true; 
        }
    }

    /// <summary>
    /// Migrates an existing plaintext SQLite database to SQLCipher encrypted format.
    /// </summary>
    private static void MigrateToEncrypted(string dbPath, string password)
    {
        // Both paths sit next to dbPath, so the later renames stay within one directory.
        var encryptedPath = dbPath + ".encrypting";
        var backupPath = dbPath + ".unencrypted.bak";

        try
        {
            // Clean up any leftover .encrypting file from a previous failed run
            if (File.Exists(encryptedPath))
                File.Delete(encryptedPath);

            // 1. Attach encrypted target to the source and export
            using (var connection = new SqliteConnection($"Data Source={dbPath};Pooling=False"))
            {
                // Pooling=False lets Dispose release the file handle, so the file can be renamed
                // afterwards.
                connection.Open();
                using var cmd = connection.CreateCommand();
                // ATTACH ... KEY creates a new keyed file at encryptedPath. Both values are bound
                // as parameters, so neither the path nor the password needs quoting.
                cmd.CommandText = $"ATTACH DATABASE @tempPath AS encrypted KEY @password";
                cmd.Parameters.AddWithValue("@tempPath", encryptedPath);
                cmd.Parameters.AddWithValue("@password", password);
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                // Copies the schema and all data from main into the attached 'encrypted' database.
                cmd.CommandText = "SELECT sqlcipher_export('encrypted')";
                cmd.ExecuteNonQuery();

                // Detaching before the connection closes lets the verify step open the target on
                // its own.
                cmd.CommandText = "DETACH DATABASE encrypted";
                cmd.ExecuteNonQuery();
            }

            // Release file handles
            SqliteConnection.ClearAllPools();

            // 2. Verify the encrypted database before committing the swap
            var verifyBuilder = new SqliteConnectionStringBuilder
            {
                DataSource = encryptedPath,
                Password = password,
                Mode = SqliteOpenMode.ReadOnly,
                Pooling = false
            };
            // integrity_check returns exactly "ok" when it finds no problems; anything else
            // throws, and the outer catch removes the temp file while dbPath is still untouched.
            using (var verifyConn = new SqliteConnection(verifyBuilder.ToString()))
            {
                verifyConn.Open();
                using var intCmd = verifyConn.CreateCommand();
                intCmd.CommandText = "PRAGMA integrity_check;";
                var result = intCmd.ExecuteScalar()?.ToString();
                if (result != "ok")
                    throw new InvalidOperationException($"Encrypted database integrity check failed: {result}");
            }
            // Closes any pooled handles on these files before the renames below.
            SqliteConnection.ClearAllPools();

            // 3. Atomic file replacement: backup original -> move encrypted into place
            File.Move(dbPath, backupPath, overwrite: true);
            // If this move throws, the original has already been moved to backupPath and remains
            // there.
            File.Move(encryptedPath, dbPath, overwrite: false);

            // Remove WAL/SHM files from original (encrypted DB has none)
            foreach (var suffix in new[] { "-wal", "-shm" })
            {
                // SQLite finds these files by appending a suffix to the database path. Any left
                // over from the plaintext file would otherwise be paired with the new encrypted
                // file.
                var walPath = dbPath + suffix;
                if (File.Exists(walPath))
                    File.Delete(walPath);
            }

            // 4. Verify the final database opens correctly with the encryption key
            try
            {
                // This check reopens the file at its real path with the key, after the rename.
                var finalBuilder = new SqliteConnectionStringBuilder
                {
                    DataSource = dbPath,
                    Password = password,
                    Mode = SqliteOpenMode.ReadOnly,
                    Pooling = false
                };
                using var finalVerify = new SqliteConnection(finalBuilder.ToString());
                finalVerify.Open();
                using var vCmd = finalVerify.CreateCommand();
                vCmd.CommandText = "SELECT 1;";
                vCmd.ExecuteScalar();
                SqliteConnection.ClearAllPools();
            }
            catch (Exception ex)
            {
                // Returns instead of throwing, so the caller carries on while the unencrypted
                // backup stays on disk next to the new file.
                Console.WriteLine($"[DatabaseEncryption] WARNING: Encrypted database at final path failed verification ({ex.Message}). Keeping unencrypted backup.");
                return;
            }

            // 5. Only delete backup AFTER final-path verification succeeds
            try
            {
                File.Delete(backupPath);
                Console.WriteLine($"[DatabaseEncryption] Encrypted migration verified, removing unencrypted backup: {Path.GetFileName(backupPath)}");
            }
            catch (Exception ex)
            {
                // Backup is unencrypted but data remains safe — log and continue
                Console.WriteLine($"[DatabaseEncryption] WARNING: Could not delete unencrypted backup '{Path.GetFileName(backupPath)}': {ex.Message}");
            }

            Console.WriteLine($"[DatabaseEncryption] Migrated {Path.GetFileName(dbPath)} to encrypted format.");
        }
        catch
        {
            // Clean up encrypted temp file on ANY failure (including during swap/restore)
            if (File.Exists(encryptedPath))
                File.Delete(encryptedPath);
            // The temp file is removed first, then the original exception is rethrown unchanged.
            throw;
        }
    }
}
