/*
 * Copies a registered app's SQLite database into timestamped files in a per-user backup folder,
 * and tracks each copy as a BackupRecord row in the same DbContext. Creating a backup opens the
 * live database read-only and uses the SQLite online backup API to copy it. It then stores a
 * checksum for the new file. Verifying and restoring both call the integrity service on the backup
 * file before trusting it. Restoring overwrites the app's database path with that file. Deleting
 * removes the file first and the row second.
 */
using Quaverix.UpdateClient;
using MassSync.Application.Common.Interfaces;
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;
using MassSync.Infrastructure.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace MassSync.Infrastructure.Services;

public class DatabaseBackupService : IBackupService
{
    // ── Default backup directory (under LocalAppData) ──
    private static readonly string DefaultBackupDir = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "MassSync", "backups");

    /// <summary>
    /// One DbContext is shared by every method here, so each SaveChangesAsync call writes all
    /// changes that context has tracked so far.
    /// </summary>
    private readonly MassSyncDbContext _context;
    private readonly IIntegrityService _integrity;
    private readonly ICurrentUserService _currentUser;
    private readonly ILogger<DatabaseBackupService> _logger;

    public DatabaseBackupService(
        MassSyncDbContext context,
        IIntegrityService integrity,
        ICurrentUserService currentUser,
        ILogger<DatabaseBackupService> logger)
    {
        _context = context;
        _integrity = integrity;
        _currentUser = currentUser;
        _logger = logger;
    }

    /// <summary>
    /// Returns a failure Result, not an exception, for a missing app, a missing source file or any
    /// error during the copy.
    /// </summary>
    public async Task<Result<BackupRecordDto>> CreateBackupAsync(int registeredAppId, CancellationToken ct = default)
    {
        var app = await _context.RegisteredApps.FindAsync(new object[] { registeredAppId }, ct);
        if (app == null)
            return Result.Failure<BackupRecordDto>("Registered app not found.");

        // Checked before any connection is opened, because opening a missing path could create an
        // empty database and back that up instead.
        if (!File.Exists(app.DatabasePath))
            return Result.Failure<BackupRecordDto>($"Database file not found: {app.DatabasePath}");

        var backupDir = GetBackupDirectory();
        // CreateDirectory does nothing if the folder already exists, so it is safe to call on
        // every backup.
        Directory.CreateDirectory(backupDir);

        // Local time to the second; the file name also carries the lowercased app type, company id
        // and app id, so backups of different apps never share a name.
        var timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
        var fileName = $"{app.AppType.ToString().ToLowerInvariant()}_{app.CompanyId}_{app.Id}_{timestamp}.db";
        var targetPath = Path.Combine(backupDir, fileName);

        try
        {
            // Use the SQLite online backup API exposed by SqliteConnection
            await using var sourceConn = new Microsoft.Data.Sqlite.SqliteConnection(
                DatabaseEncryption.BuildConnectionString(app.DatabasePath, readOnly: true));
            await sourceConn.OpenAsync(ct);

            await using var destConn = new Microsoft.Data.Sqlite.SqliteConnection(
                DatabaseEncryption.BuildConnectionString(targetPath, readOnly: false));
            await destConn.OpenAsync(ct);

            // Backup whole-database via source connection
            sourceConn.BackupDatabase(destConn);
            // Both connections are closed before the file is measured and hashed, so size and
            // checksum describe the finished file.
            await destConn.CloseAsync();
            await sourceConn.CloseAsync();

            var fileInfo = new FileInfo(targetPath);
            // This checksum is what VerifyBackupAsync later compares against to detect changes to
            // the file.
            var checksum = await _integrity.ComputeChecksumAsync(targetPath, ct);

            var record = new BackupRecord
            {
                CompanyId = app.CompanyId,
                RegisteredAppId = registeredAppId,
                FilePath = targetPath,
                FileName = fileName,
                SizeBytes = fileInfo.Length,
                Checksum = checksum,
                IsEncrypted = false,
                IntegrityVerified = true
            };

            // The row is added only after the file exists on disk, so a failed copy never leaves a
            // record that points to nothing.
            _context.BackupRecords.Add(record);
            await _context.SaveChangesAsync(ct);

            _logger.LogInformation(
                "Backup created for {AppName}: {FileName} ({Size} bytes)",
                app.Name, fileName, fileInfo.Length);

            return Result.Success(ToDto(record, app.Name));
        }
        catch (Exception ex)
        {
            // Any failure in the try block, including SaveChangesAsync, ends here, and the new
            // file is then removed so no file is left without a row.
            _logger.LogError(ex, "Failed to create backup for app {AppId}", registeredAppId);

            // Clean up partial file
            if (File.Exists(targetPath))
            {
                // Errors while deleting are swallowed so that the original exception message is
                // the one returned.
                try { File.Delete(targetPath); } catch { /* ignore */ }
            }

            return Result.Failure<BackupRecordDto>($"Backup failed: {ex.Message}");
        }
    }

    public async Task<Result> RestoreBackupAsync(int backupRecordId, CancellationToken ct = default)
    {
        // Include loads the app with the record, because its DatabasePath is the restore target.
        var record = await _context.BackupRecords
            .Include(b => b.RegisteredApp)
            .FirstOrDefaultAsync(b => b.Id == backupRecordId, ct);

        if (record == null)
            return Result.Failure("Backup record not found.");

        if (!File.Exists(record.FilePath))
            return Result.Failure("Backup file not found on disk.");

        if (record.RegisteredApp == null)
            return Result.Failure("Associated app not found.");

        var targetPath = record.RegisteredApp.DatabasePath;

        try
        {
            // Verify integrity before overwriting
            var verifyResult = await _integrity.VerifyIntegrityAsync(record.FilePath, ct);
            if (verifyResult.IsFailure)
                return Result.Failure($"Backup integrity check failed: {verifyResult.Error}");

            // Pooled connections hold the file to be replaced open and keep its SQLCipher key salt: drop them first,
            // and the write-ahead log of that file, which a read-only connection leaves behind
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            // File.Delete does not throw when the file is absent, so this also works when no
            // write-ahead log exists.
            File.Delete(targetPath + "-wal");
            // overwrite: true replaces the live database in place; if the copy throws, the catch
            // block reports it.
            File.Copy(record.FilePath, targetPath, overwrite: true);

            _logger.LogInformation(
                "Restored backup {FileName} to {TargetPath}",
                record.FileName, targetPath);

            return Result.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to restore backup {BackupId}", backupRecordId);
            return Result.Failure($"Restore failed: {ex.Message}");
        }
    }

    /// <summary>
    /// Stores the outcome in IntegrityVerified every time the file is found, whether the check
    /// passes or fails.
    /// </summary>
    public async Task<Result> VerifyBackupAsync(int backupRecordId, CancellationToken ct = default)
    {
        var record = await _context.BackupRecords.FindAsync(new object[] { backupRecordId }, ct);
        if (record == null)
            return Result.Failure("Backup record not found.");

        if (!File.Exists(record.FilePath))
            return Result.Failure("Backup file not found on disk.");

        var integrityResult = await _integrity.VerifyIntegrityAsync(record.FilePath, ct);
        if (integrityResult.IsFailure)
        {
            record.IntegrityVerified = false;
            await _context.SaveChangesAsync(ct);
            // The integrity service's own failure Result, with its error, is passed back to the
            // caller unchanged.
            return integrityResult;
        }

        // Also verify checksum matches
        if (!string.IsNullOrEmpty(record.Checksum))
        {
            var checksumMatch = await _integrity.CompareChecksumsAsync(record.FilePath, record.Checksum, ct);
            if (!checksumMatch)
            {
                record.IntegrityVerified = false;
                await _context.SaveChangesAsync(ct);
                return Result.Failure("Checksum mismatch — backup file may have been modified.");
            }
        }

        record.IntegrityVerified = true;
        await _context.SaveChangesAsync(ct);

        return Result.Success();
    }

    /// <summary>
    /// The file is removed before the row; if that deletion throws, the row is kept so the delete
    /// can be tried again.
    /// </summary>
    public async Task<Result> DeleteBackupAsync(int backupRecordId, CancellationToken ct = default)
    {
        var record = await _context.BackupRecords.FindAsync(new object[] { backupRecordId }, ct);
        if (record == null)
            return Result.Failure("Backup record not found.");

        // A backup file that is already missing does not block the delete, so the row is still
        // removed.
        if (File.Exists(record.FilePath))
        {
            try { File.Delete(record.FilePath); }
            catch (Exception ex)
            {
                return Result.Failure($"Could not delete backup file: {ex.Message}");
            }
        }

        _context.BackupRecords.Remove(record);
        await _context.SaveChangesAsync(ct);

        return Result.Success();
    }

    public async Task<IReadOnlyList<BackupRecordDto>> GetBackupsAsync(int? registeredAppId = null, CancellationToken ct = default)
    {
        var query = _context.BackupRecords
            .Include(b => b.RegisteredApp)
            .AsQueryable();

        // A null registeredAppId returns backups for all apps; a value limits the list to that
        // app.
        if (registeredAppId.HasValue)
            query = query.Where(b => b.RegisteredAppId == registeredAppId.Value);

        var records = await query
            .OrderByDescending(b => b.CreatedAt)
            .ToListAsync(ct);

        // The list is ordered newest first by CreatedAt; a record whose app did not load gets the
        // name "Unknown".
        return records.Select(r => ToDto(r, r.RegisteredApp?.Name ?? "Unknown")).ToList();
    }

    /// <summary>
    /// Always returns the fixed LocalAppData path; CreateBackupAsync writes every new file there.
    /// </summary>
    public string GetBackupDirectory()
    {
        return DefaultBackupDir;
    }

    // ── Mapping helpers ──

    private static BackupRecordDto ToDto(BackupRecord record, string appName) =>
        new(
            record.Id,
            record.RegisteredAppId,
            appName,
            record.FilePath,
            record.FileName,
            record.SizeBytes,
            record.Checksum,
            record.IsEncrypted,
            record.IntegrityVerified,
            record.CreatedAt
        );
}
