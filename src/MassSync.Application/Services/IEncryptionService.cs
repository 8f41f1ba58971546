/*
 * Encrypts or decrypts a file with a passphrase; each call returns a string on success or fails
 * through Result.
 */
using MassSync.Application.Common.Models;

namespace MassSync.Application.Services;

public interface IEncryptionService
{
    Task<Result<string>> EncryptFileAsync(string sourcePath, string passphrase, CancellationToken ct = default);
    Task<Result<string>> DecryptFileAsync(string encryptedPath, string passphrase, CancellationToken ct = default);
}
