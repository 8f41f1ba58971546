/*
 * Runs the backup service against SQLite companion databases, each registered through discovery
 * for the signed-in user's company. The first test takes one backup through creation, checksum,
 * listing, restore and deletion. The second shows that backup file names keep apps apart, and that
 * altered or non-database files fail verification.
 */
using System.Security.Cryptography;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Services;

namespace MassSync.Tests.Infrastructure;

[Collection("Infrastructure")]
public class BackupTests
{
    [Fact]
    public async Task A_backup_is_created_verified_restored_and_deleted()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        var backups = host.Get<IBackupService>();
        // In WAL mode, as EF Core makes an app's database
        var db = host.CompanionDb("hr.db", "PRAGMA journal_mode=WAL;" + Companion.HrSchema + "INSERT INTO Company VALUES (1, 'Acme', 'U1', 1, '2024-01-01');");
        var app = (await host.Get<IDatabaseDiscoveryService>().RegisterAppManualAsync(host.Get<ICurrentUserService>().CompanyId!.Value, "HR", "MassHR", db)).Value!;

        // The returned record is checked against the disk: its path must be the backup directory
        // joined with its file name, and its checksum must be the lowercase hex SHA-256 of the
        // file's bytes.
        var backup = (await backups.CreateBackupAsync(app.Id)).Value!;
        Assert.Equal(Path.Combine(backups.GetBackupDirectory(), backup.FileName), backup.FilePath);
        Assert.Equal(Convert.ToHexStringLower(SHA256.HashData(File.ReadAllBytes(backup.FilePath))), backup.Checksum);
        // The row was written with the journal in WAL mode, so finding it in the copy shows that
        // committed WAL contents reach the backup file.
        Assert.Equal(["1|Acme|U1|1|2024-01-01"], Companion.Rows(backup.FilePath, "SELECT * FROM Company"));
        Assert.True((await backups.VerifyBackupAsync(backup.Id)).IsSuccess);
        Assert.Equal(backup.Id, Assert.Single(await backups.GetBackupsAsync(app.Id)).Id);

        // The live table is emptied first, so the single row seen after the restore can only have
        // come from the backup.
        Companion.Execute(db, "DELETE FROM Company");
        Assert.True((await backups.RestoreBackupAsync(backup.Id)).IsSuccess);
        Assert.Single(Companion.Rows(db, "SELECT * FROM Company"));

        Assert.True((await backups.DeleteBackupAsync(backup.Id)).IsSuccess);
        Assert.False(File.Exists(backup.FilePath));
        // The unfiltered listing is also empty, so deleting a backup removes its record as well as
        // its file.
        Assert.Empty(await backups.GetBackupsAsync());
    }

    [Fact]
    public async Task Verify_fails_on_a_modified_file_and_on_a_file_that_is_not_a_database()
    {
        using var host = await InfrastructureHost.SignedInAsync();
        var backups = host.Get<IBackupService>();
        var discovery = host.Get<IDatabaseDiscoveryService>();
        var companyId = host.Get<ICurrentUserService>().CompanyId!.Value;
        var a = (await discovery.RegisterAppManualAsync(companyId, "HR A", "MassHR", host.CompanionDb("a.db"))).Value!;
        var b = (await discovery.RegisterAppManualAsync(companyId, "HR B", "MassHR", host.CompanionDb("b.db"))).Value!;
        // Each file name must begin with the lowercase app type, the company id and that app's own
        // id, which keeps two same-type backups from colliding.
        var first = (await backups.CreateBackupAsync(a.Id)).Value!;
        var second = (await backups.CreateBackupAsync(b.Id)).Value!;
        // Two apps of one type backed up in the same second must not share a file
        Assert.Equal((0, 0), (first.FileName.IndexOf($"masshr_{companyId}_{a.Id}_"), second.FileName.IndexOf($"masshr_{companyId}_{b.Id}_")));

        // Appending text should break only the stored checksum. Replacing the whole file breaks
        // the database itself, and the test expects verify and restore both to refuse it and no
        // record to end up marked verified.
        File.AppendAllText(first.FilePath, "tampered");
        Assert.StartsWith("Checksum mismatch", (await backups.VerifyBackupAsync(first.Id)).Error);
        File.WriteAllText(second.FilePath, "not a database");
        Assert.True((await backups.VerifyBackupAsync(second.Id)).IsFailure);
        Assert.True((await backups.RestoreBackupAsync(second.Id)).IsFailure);
        Assert.All(await backups.GetBackupsAsync(), r => Assert.False(r.IntegrityVerified));
    }
}
