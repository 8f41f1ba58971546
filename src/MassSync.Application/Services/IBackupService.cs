/*
 * Creates backups per registered app, and restores, verifies and deletes them by backup record id.
 * It also lists backups and exposes the backup directory.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;

namespace MassSync.Application.Services;

public interface IBackupService
{
    Task<Result<BackupRecordDto>> CreateBackupAsync(int registeredAppId, CancellationToken ct = default);
    Task<Result> RestoreBackupAsync(int backupRecordId, CancellationToken ct = default);
    Task<Result> VerifyBackupAsync(int backupRecordId, CancellationToken ct = default);
    Task<Result> DeleteBackupAsync(int backupRecordId, CancellationToken ct = default);
    Task<IReadOnlyList<BackupRecordDto>> GetBackupsAsync(int? registeredAppId = null, CancellationToken ct = default);
    /// <summary>
    /// GetBackupDirectory is synchronous and returns the folder path as a string.
    /// </summary>
    string GetBackupDirectory();
}
