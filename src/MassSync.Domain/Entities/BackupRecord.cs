/*
 * Records one backup file taken from a registered app for a company. It holds the file's path and
 * name, its size in bytes, an optional checksum, and flags for encryption and integrity.
 */
using MassSync.Domain.Interfaces;

namespace MassSync.Domain.Entities;

public class BackupRecord : BaseEntity, ICompanyEntity
{
    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;

    public int RegisteredAppId { get; set; }
    public RegisteredApp RegisteredApp { get; set; } = null!;

    public string FilePath { get; set; } = string.Empty;
    public string FileName { get; set; } = string.Empty;
    public long SizeBytes { get; set; }
    public string? Checksum { get; set; }
    public bool IsEncrypted { get; set; }
    public bool IntegrityVerified { get; set; }
}
