using System.Security.Cryptography;

namespace Quaverix.UpdateClient;

/// <summary>
/// AES-GCM encrypted token storage using a machine-derived key (HKDF-SHA256).
/// </summary>
public static class TokenStorage
{
    /// <summary>
    /// A fresh random 12-byte nonce is generated on every Save, so repeated saves under the same
    /// derived key never share a nonce.
    /// </summary>
    private const int NonceSize = 12;
    private const int TagSize = 16;

    /// <summary>
    /// Encrypt and save a token to a file.
    /// </summary>
    public static void Save(string filePath, string token)
    {
        var key = DeriveKey();
        var plain = System.Text.Encoding.UTF8.GetBytes(token);
        var nonce = RandomNumberGenerator.GetBytes(NonceSize);
        var cipher = new byte[plain.Length];
        var tag = new byte[TagSize];

        using var aes = new AesGcm(key, TagSize);
        aes.Encrypt(nonce, plain, cipher, tag);

        // Format: [12-byte nonce][16-byte tag][N-byte ciphertext]
        var dir = Path.GetDirectoryName(filePath);
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);

        using var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
        fs.Write(nonce);
        fs.Write(tag);
        fs.Write(cipher);
    }

    /// <summary>
    /// Load and decrypt a token from a file. Returns null if file doesn't exist or decryption fails.
    /// </summary>
    public static string? Load(string filePath)
    {
        if (!File.Exists(filePath)) return null;

        try
        {
            var data = File.ReadAllBytes(filePath);
            // At least 29 bytes: 12 nonce + 16 tag + 1 ciphertext byte. A saved empty token is 28
            // bytes, so it loads as null.
            if (data.Length < NonceSize + TagSize + 1) return null;

            // The key is derived again from MachineId.Get(); a file from another machine, or after
            // the machine id changes, fails the tag check and loads as null.
            var key = DeriveKey();
            var nonce = data.AsSpan(0, NonceSize);
            var tag = data.AsSpan(NonceSize, TagSize);
            var cipher = data.AsSpan(NonceSize + TagSize);
            var plain = new byte[cipher.Length];

            using var aes = new AesGcm(key, TagSize);
            aes.Decrypt(nonce, cipher, tag, plain);

            return System.Text.Encoding.UTF8.GetString(plain);
        }
        catch
        {
            return null; // Corrupted, wrong machine, or tampered
        }
    }

    /// <summary>
    /// Delete a stored token file.
    /// </summary>
    public static void Delete(string filePath)
    {
        if (File.Exists(filePath)) File.Delete(filePath);
    }

    /// <summary>
    /// Derive a 256-bit AES key from the machine identity using HKDF-SHA256.
    /// </summary>
    private static byte[] DeriveKey()
    {
        var machineId = System.Text.Encoding.UTF8.GetBytes(MachineId.Get());
        // The salt is fixed; changing it makes every existing token file unreadable.
        var salt = System.Text.Encoding.UTF8.GetBytes("Quaverix.UpdateClient.TokenStorage");

        return HKDF.DeriveKey(
            HashAlgorithmName.SHA256,
            ikm: machineId,
            outputLength: 32,
            salt: salt);
    }
}
