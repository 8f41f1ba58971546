/*
 * Computes a file checksum as a string and compares a file against an expected checksum. It also
 * checks a database file's integrity, failing through Result.
 */
using MassSync.Application.Common.Models;

namespace MassSync.Application.Services;

public interface IIntegrityService
{
    Task<string> ComputeChecksumAsync(string filePath, CancellationToken ct = default);
    Task<Result> VerifyIntegrityAsync(string databasePath, CancellationToken ct = default);
    Task<bool> CompareChecksumsAsync(string filePath, string expectedChecksum, CancellationToken ct = default);
}
