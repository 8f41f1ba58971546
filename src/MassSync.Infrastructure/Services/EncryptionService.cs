/*
 * Encrypts a file into a sibling file and decrypts it back, returning a Result instead of
 * throwing. Encryption gzips the plaintext, then AES-256-CBC encrypts it under a key derived by
 * PBKDF2-SHA256 from the passphrase and a fresh random salt. The output file begins with the
 * 16-byte salt and the 16-byte IV, both unencrypted. Decryption reads that header in the same
 * order, derives the key again and runs the stream chain in reverse. On failure, any partly
 * written output file is deleted.
 */
using System.IO.Compression;
using System.Security.Cryptography;
using MassSync.Application.Common.Models;
using MassSync.Application.Services;
using Microsoft.Extensions.Logging;

namespace MassSync.Infrastructure.Services;

public class EncryptionService : IEncryptionService
{
    /// <summary>
    /// No file records this count, so changing it makes every existing file undecryptable.
    /// </summary>
    private const int KeyIterations = 100_000;
    /// <summary>
    /// 32 bytes is 256 bits, which matches aes.KeySize.
    /// </summary>
    private const int KeySize = 32;
    private const int IvSize = 16;
    private const int SaltSize = 16;
    private readonly ILogger<EncryptionService> _logger;

    public EncryptionService(ILogger<EncryptionService> logger)
    {
        _logger = logger;
    }

    public async Task<Result<string>> EncryptFileAsync(string sourcePath, string passphrase, CancellationToken ct = default)
    {
        if (!File.Exists(sourcePath))
            return Result.Failure<string>($"Source file not found: {sourcePath}");
        if (string.IsNullOrWhiteSpace(passphrase))
            return Result.Failure<string>("Passphrase is required.");

        // FileMode.Create overwrites any file already at this path.
        var encryptedPath = sourcePath + ".enc";

        try
        {
            var salt = RandomNumberGenerator.GetBytes(SaltSize);
            var key = DeriveKey(passphrase, salt);

            using var aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Key = key;
            // Each file gets a new random IV, which is stored in its header.
            aes.GenerateIV();

            await using var output = new FileStream(encryptedPath, FileMode.Create, FileAccess.Write);
            // The salt and then the IV are written in clear, in the same order that
            // DecryptFileAsync reads them back.
            await output.WriteAsync(salt, ct);
            await output.WriteAsync(aes.IV, ct);

            await using var cryptoStream = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write);
            // Data flows from input through gzip and the encryptor to output, so compression
            // happens before encryption. Disposal runs in reverse order of declaration: gzip
            // flushes first, then the encryptor writes its final padded block.
            await using var gzipStream = new GZipStream(cryptoStream, CompressionLevel.Optimal);
            await using var input = new FileStream(sourcePath, FileMode.Open, FileAccess.Read);
            await input.CopyToAsync(gzipStream, ct);

            _logger.LogInformation("Encrypted {Source} → {Dest}", sourcePath, encryptedPath);
            return Result.Success(encryptedPath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to encrypt {Path}", sourcePath);
            // Errors from the delete are ignored, so the original failure is the one reported.
            if (File.Exists(encryptedPath)) { try { File.Delete(encryptedPath); } catch { } }
            return Result.Failure<string>($"Encryption failed: {ex.Message}");
        }
    }

    public async Task<Result<string>> DecryptFileAsync(string encryptedPath, string passphrase, CancellationToken ct = default)
    {
        if (!File.Exists(encryptedPath))
            return Result.Failure<string>($"Encrypted file not found: {encryptedPath}");
        if (string.IsNullOrWhiteSpace(passphrase))
            return Result.Failure<string>("Passphrase is required.");

        // For example, "a.txt.enc" becomes "a.txt" and "a.bin" becomes "a.bin.dec".
        var decryptedPath = encryptedPath.EndsWith(".enc", StringComparison.OrdinalIgnoreCase)
            ? encryptedPath[..^4]
            : encryptedPath + ".dec";

        try
        {
            await using var input = new FileStream(encryptedPath, FileMode.Open, FileAccess.Read);
            var salt = new byte[SaltSize];
            var iv = new byte[IvSize];
            // A file shorter than 32 bytes throws EndOfStreamException here, which the general
            // handler catches.
            await input.ReadExactlyAsync(salt, ct);
            await input.ReadExactlyAsync(iv, ct);

            var key = DeriveKey(passphrase, salt);
            using var aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Key = key;
            aes.IV = iv;

            await using var cryptoStream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read);
            await using var gzipStream = new GZipStream(cryptoStream, CompressionMode.Decompress);
            await using var output = new FileStream(decryptedPath, FileMode.Create, FileAccess.Write);
            await gzipStream.CopyToAsync(output, ct);

            _logger.LogInformation("Decrypted {Source} → {Dest}", encryptedPath, decryptedPath);
            return Result.Success(decryptedPath);
        }
        catch (CryptographicException)
        {
            // A wrong key usually shows up as invalid padding. Output that happens to pass the
            // padding check may instead fail in gzip and reach the handler below.
            if (File.Exists(decryptedPath)) { try { File.Delete(decryptedPath); } catch { } }
            return Result.Failure<string>("Decryption failed — incorrect passphrase or corrupted file.");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to decrypt {Path}", encryptedPath);
            if (File.Exists(decryptedPath)) { try { File.Delete(decryptedPath); } catch { } }
            return Result.Failure<string>($"Decryption failed: {ex.Message}");
        }
    }

    private static byte[] DeriveKey(string passphrase, byte[] salt)
    {
        // With the same passphrase and salt, this always yields the same 32-byte key.
        return Rfc2898DeriveBytes.Pbkdf2(passphrase, salt, KeyIterations, HashAlgorithmName.SHA256, KeySize);
    }
}
