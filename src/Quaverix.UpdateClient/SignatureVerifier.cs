using NSec.Cryptography;

namespace Quaverix.UpdateClient;

/// <summary>
/// Verifies Ed25519 signatures using NSec.
/// </summary>
public class SignatureVerifier
{
    /// <summary>
    /// Null when the PEM was blank or could not be parsed; IsConfigured reports only this field,
    /// not the previous keys.
    /// </summary>
    private readonly PublicKey? _publicKey;
    /// <summary>
    /// Only previous PEMs that parsed are kept; the rest are dropped without error, and the kept
    /// keys are tried in list order.
    /// </summary>
    private readonly List<PublicKey> _previousKeys = new();

    public SignatureVerifier(string publicKeyPem)
        => _publicKey = ParsePublicKey(publicKeyPem);

    public SignatureVerifier(string publicKeyPem, IEnumerable<string> previousKeyPems)
    {
        _publicKey = ParsePublicKey(publicKeyPem);
        if (previousKeyPems is not null)
        {
            foreach (var pem in previousKeyPems)
            {
                var key = ParsePublicKey(pem);
                if (key is not null) _previousKeys.Add(key);
            }
        }
    }

    /// <summary>
    /// Whether a public key has been configured for verification.
    /// </summary>
    public bool IsConfigured => _publicKey != null;

    /// <summary>
    /// Verify an Ed25519 signature. Tries the primary key first, then any previous
    /// keys held during a grace window after rotation.
    /// </summary>
    public bool Verify(ReadOnlySpan<byte> data, ReadOnlySpan<byte> signature)
    {
        if (_publicKey == null) return false;
        var algo = SignatureAlgorithm.Ed25519;
        // The primary key is tried first, so a match returns before any previous key is checked.
        if (algo.Verify(_publicKey, data, signature)) return true;
        foreach (var key in _previousKeys)
        {
            if (algo.Verify(key, data, signature)) return true;
        }
        return false;
    }

    public bool Verify(string data, string signatureBase64)
    {
        if (_publicKey == null && _previousKeys.Count == 0) return false;
        try
        {
            var dataBytes = System.Text.Encoding.UTF8.GetBytes(data);
            // Malformed base64 throws FormatException, which the catch below turns into false.
            var sigBytes = Convert.FromBase64String(signatureBase64);
            return Verify(dataBytes, sigBytes);
        }
        catch { return false; }
    }

    /// <summary>
    /// Verify a JWT token's Ed25519 signature and return its payload.
    /// </summary>
    public string? VerifyJwt(string token)
    {
        if (_publicKey == null && _previousKeys.Count == 0) return null;

        // Exactly three dot-separated segments are required; empty segments still count, so "a..c"
        // passes this check.
        var parts = token.Split('.');
        if (parts.Length != 3) return null;

        try
        {
            // The signed input is the first two segments exactly as they appear in the token,
            // still base64url-encoded, joined by a dot.
            var headerPayload = System.Text.Encoding.UTF8.GetBytes($"{parts[0]}.{parts[1]}");
            var signature = Base64UrlDecode(parts[2]);
            var algo = SignatureAlgorithm.Ed25519;

            // The payload is decoded only after a key verifies; the header segment is never
            // decoded or inspected here.
            if (_publicKey != null && algo.Verify(_publicKey, headerPayload, signature))
                return System.Text.Encoding.UTF8.GetString(Base64UrlDecode(parts[1]));

            foreach (var key in _previousKeys)
            {
                if (algo.Verify(key, headerPayload, signature))
                    return System.Text.Encoding.UTF8.GetString(Base64UrlDecode(parts[1]));
            }
            return null;
        }
        catch { return null; }
    }

    private static PublicKey? ParsePublicKey(string pem)
    {
        if (string.IsNullOrWhiteSpace(pem)) return null;

        try
        {
            // Strip PEM headers wherever they appear in the string, so both
            // multi-line and single-line PEM forms are accepted.
            var cleaned = pem
                .Replace("-----BEGIN PUBLIC KEY-----", "")
                .Replace("-----END PUBLIC KEY-----", "")
                .Replace("\r", "")
                .Replace("\n", "")
                .Trim();

            var der = Convert.FromBase64String(cleaned);

            // SPKI DER for Ed25519: 12-byte header + 32-byte key = 44 bytes
            // Extract the last 32 bytes (raw public key)
            byte[] rawKey;
            // A 44-byte SPKI blob is reduced to its last 32 bytes; a bare 32-byte raw key is also
            // accepted, and any other length yields null.
            if (der.Length == 44)
            {
                rawKey = der[12..]; // Strip SPKI header
            }
            else if (der.Length == 32)
            {
                rawKey = der; // Already raw
            }
            else
            {
                return null;
            }

            return PublicKey.Import(
                SignatureAlgorithm.Ed25519,
                rawKey,
                KeyBlobFormat.RawPublicKey);
        }
        catch { return null; }
    }

    private static byte[] Base64UrlDecode(string input)
    {
        // Base64url uses '-' and '_' and drops padding. Length mod 4 of 2 needs "==" and 3 needs
        // "=", e.g. a 64-byte signature is 86 chars, so "==" is added.
        string s = input.Replace('-', '+').Replace('_', '/');
        switch (s.Length % 4)
        {
            case 2: s += "=="; break;
            case 3: s += "="; break;
        }
        return Convert.FromBase64String(s);
    }
}
