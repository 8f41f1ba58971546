/*
 * One backup file of a registered app, with size, optional checksum, encryption and integrity
 * flags.
 */
namespace MassSync.Application.DTOs;

public record BackupRecordDto(
    int Id,
    int RegisteredAppId,
    string AppName,
    string FilePath,
    string FileName,
    long SizeBytes,
    string? Checksum,
    bool IsEncrypted,
    bool IntegrityVerified,
    DateTime CreatedAt);
