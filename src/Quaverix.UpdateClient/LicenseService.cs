/*
 * Manages the license lifecycle against a server's activate, validate and deactivate endpoints. It
 * keeps its state as files under the data directory: the license key, the token, the server public
 * key, archived earlier keys and a last-online timestamp. ValidateAsync tries the server first
 * when a key is stored, saves the refreshed token and reads its claims; on network failure it
 * falls back to the stored token, which is checked against the public key when the verifier is
 * configured. Every path that reads claims ends in ParseClaimsJson, which checks the machine ID,
 * the expiry and, offline only, the grace period. Saving a new public key rebuilds the verifier,
 * so later offline checks in the same process use it.
 */
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;

using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using Quaverix.UpdateClient.Models;

namespace Quaverix.UpdateClient;

/// <summary>
/// Handles license key activation, token storage, validation, and deactivation.
/// Tokens are signed JWTs stored on disk.
/// </summary>
public class LicenseService : ILicenseService
{
    private readonly HttpClient _http;
    private readonly IUpdateConfig _config;
    /// <summary>
    /// Not readonly because SaveServerPublicKey replaces it when the server supplies a key;
    /// ValidateOffline reads IsConfigured to decide whether signatures are checked.
    /// </summary>
    private SignatureVerifier _verifier;
    private readonly ILogger<LicenseService> _logger;
    /// <summary>
    /// These are fixed file names under config.DataDirectory; renaming them leaves files already on
    /// disk unread.
    /// </summary>
    private readonly string _tokenPath;
    private readonly string _keyPath;
    private readonly string _pubKeyPath;

    public LicenseService(HttpClient http, IUpdateConfig config, ILogger<LicenseService> logger)
    {
        _http = http;
        _config = config;
        _logger = logger;
        _tokenPath = Path.Combine(config.DataDirectory, "license.dat");
        _keyPath = Path.Combine(config.DataDirectory, "license.key");
        _pubKeyPath = Path.Combine(config.DataDirectory, "server.pubkey");

        // A configured PEM takes precedence over one saved from an earlier server response; with
        // neither, an empty string is passed to the verifier.
        var effectivePublicKey = !string.IsNullOrWhiteSpace(config.PublicKeyPem) 
            ? config.PublicKeyPem 
            : LoadStoredPublicKey();

        // Archived keys are loaded even when the current key comes from config.
        var previousKeys = LoadPreviousKeys();

        _verifier = new SignatureVerifier(
            effectivePublicKey ?? "",
            previousKeys);
        // TrimEnd plus one slash makes the base end in exactly one '/', so relative paths like
        // api/v1/license/activate are appended after the last segment rather than replacing it; a
        // base of x/lic or x/lic/ both become x/lic/.
        _http.BaseAddress = new Uri(config.ServerBaseUrl.TrimEnd('/') + "/");
        // This mutates the injected HttpClient, which HttpClient only allows before its first
        // request.
        _http.Timeout = TimeSpan.FromSeconds(15);
    }

    /// <summary>
    /// Checks only that the file exists; an unreadable, expired or foreign token still returns
    /// true.
    /// </summary>
    public bool HasStoredToken() => File.Exists(_tokenPath);

    public string? GetStoredLicenseKey()
    {
        if (!File.Exists(_keyPath)) return null;
        // Any read failure is reported as no key, which makes ValidateAsync skip online
        // validation.
        try { return File.ReadAllText(_keyPath).Trim(); }
        catch { return null; }
    }

    public async Task<ActivationResult> ActivateAsync(string licenseKey, CancellationToken ct = default)
    {
        var machineId = MachineId.Get();
        // Only the first 12 hex characters of the hashed ID reach the log.
        _logger.LogInformation("Activating license for {App} on machine {MachineId}",
            _config.AppName, machineId[..12] + "...");

        try
        {
            var request = new
            {
                licenseKey,
                machineId,
                version = _config.CurrentVersion,
                hostname = Environment.MachineName,
                platform = PlatformHelper.GetPlatform(_config)
            };

            var response = await _http.PostAsJsonAsync("api/v1/license/activate", request, ct);

            // 409 Conflict is handled like success: if its body carries a token, the token is
            // stored and the result is Success; otherwise control falls through to the status
            // mapping below.
            if (response.IsSuccessStatusCode || response.StatusCode == System.Net.HttpStatusCode.Conflict)
            {
                var result = await response.Content.ReadFromJsonAsync<ActivationResponse>(ct);
                if (result?.Token != null)
                {
                    // The token is written before the license key; the key file is what later
                    // enables online validation in ValidateAsync.
                    TokenStorage.Save(_tokenPath, result.Token);
                    SaveLicenseKey(licenseKey);
                    
                    // Save server public key if returned
                    if (!string.IsNullOrWhiteSpace(result.PublicKey))
                    {
                        // Activation saves any returned key, archiving a different previous one;
                        // ValidateAsync saves only while no key is configured.
                        SaveServerPublicKey(result.PublicKey);
                    }

                    _logger.LogInformation("License activated successfully");
                    return new ActivationResult(ActivationStatus.Success);
                }
            }

            // Parse error status with safe fallback for unknown HTTP status codes
            ActivationResult activationResult = (int)response.StatusCode switch
            {
                401 => new ActivationResult(ActivationStatus.KeyNotFound, "License key not found"),
                403 => new ActivationResult(ActivationStatus.KeyRevoked, "License key has been revoked"),
                422 => new ActivationResult(ActivationStatus.AlreadyAtMaxSeats, "All seats are in use"),
                _ => new ActivationResult(ActivationStatus.ServerError, $"Server returned {(int)response.StatusCode}")
            };
            // Only 401, 403 and 422 get specific statuses; any other code, including a success or
            // 409 whose body had no token, becomes ServerError with the numeric code.
            return activationResult;
        }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
        {
            // HttpClient timeouts surface as TaskCanceledException, so both the 15-second limit
            // and caller cancellation end here as NetworkError.
            _logger.LogWarning(ex, "Network error during activation");
            return new ActivationResult(ActivationStatus.NetworkError, ex.Message);
        }
    }

    public async Task<LicenseResult> ValidateAsync(CancellationToken ct = default)
    {
        // The key drives the online attempt; the token is the offline fallback, so either one
        // alone is enough to continue.
        var licenseKey = GetStoredLicenseKey();
        var storedToken = TokenStorage.Load(_tokenPath);

        if (licenseKey == null && storedToken == null)
        {
            _logger.LogDebug("No stored license key or token");
            return LicenseResult.Invalid();
        }

        // Try online validation first if we have a license key
        if (licenseKey != null)
        {
            try
            {
                var result = MachineId.Get();
                var validateRequest = new
                {
                    licenseKey,
                    machineId = result,
                    version = _config.CurrentVersion
                };

                var validateResponse = await _http.PostAsJsonAsync(
                    "api/v1/license/validate", validateRequest, ct);

                // A success response without a token skips the 401 check below and falls through
                // to offline validation.
                if (validateResponse.IsSuccessStatusCode)
                {
                    var validationResult = await validateResponse.Content
                        .ReadFromJsonAsync<ValidationResponse>(ct);

                    if (validationResult?.Token != null)
                    {
                        TokenStorage.Save(_tokenPath, validationResult.Token);
                        // The key is saved only while the verifier is not configured, so a
                        // validation response never replaces a key that is already in use.
                        if (!string.IsNullOrWhiteSpace(validationResult.PublicKey) && !_verifier.IsConfigured)
                        {
                            SaveServerPublicKey(validationResult.PublicKey);
                        }
                        _logger.LogDebug("License validated online, token refreshed");
                        // The token goes through ParseTokenClaims, which decodes the payload
                        // without a signature check, and isOffline stays false so the last-online
                        // timestamp is refreshed.
                        return ParseTokenClaims(validationResult.Token);
                    }
                }

                // Server explicitly rejected
                if (validateResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    _logger.LogWarning("License revoked or invalid (server returned 401)");
                    // Only 401 deletes the token; other statuses such as 403 or 500 keep it and
                    // fall through to offline validation.
                    TokenStorage.Delete(_tokenPath);
                    return LicenseResult.Invalid();
                }
            }
            catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
            {
                // The error is logged at debug level and control continues to the stored token.
                _logger.LogDebug("Online validation failed, falling back to offline: {Error}", ex.Message);
            }
        }

        // Offline: use stored token
        if (storedToken != null)
        {
            return ValidateOffline(storedToken);
        }

        // Reached when only a key is stored and the online attempt produced no token.
        return LicenseResult.Invalid();
    }

    public async Task DeactivateAsync(CancellationToken ct = default)
    {
        // Without a stored token, nothing is sent and the key file is left in place.
        if (TokenStorage.Load(_tokenPath) == null) return;

        try
        {
            var deactRequest = new
            {
                licenseKey = GetStoredLicenseKey(),
                machineId = MachineId.Get()
            };

            // Only an exception counts as failure here; the cleanup below runs whether the call
            // succeeds or throws.
            await _http.PostAsJsonAsync("api/v1/license/deactivate", deactRequest, ct);
            _logger.LogInformation("License deactivated on server");
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Failed to deactivate on server (continuing with local cleanup)");
        }

        TokenStorage.Delete(_tokenPath);
        if (File.Exists(_keyPath)) File.Delete(_keyPath);
        _logger.LogInformation("Local license data cleared");
    }

    private LicenseResult ValidateOffline(string token)
    {
        // If we have a public key, cryptographically verify the token signature
        if (_verifier.IsConfigured)
        {
            // A null result is taken as a failed signature and rejects the token before any claim
            // is read.
            var json = _verifier.VerifyJwt(token);
            if (json == null)
            {
                _logger.LogWarning("Offline token signature verification failed");
                return LicenseResult.Invalid();
            }
            return ParseClaimsJson(json, isOffline: true);
        }

        // No public key available — parse claims without signature verification
        _logger.LogDebug("No public key configured, parsing token claims without signature verification");
        // The payload is trusted as is here; machine ID, expiry and grace checks still apply.
        return ParseTokenClaims(token, isOffline: true);
    }

    private LicenseResult ParseTokenClaims(string jwt, bool isOffline = false)
    {
        try
        {
            // Expects header.payload.signature; only the middle part is decoded, and the header
            // and signature are not read.
            var parts = jwt.Split('.');
            if (parts.Length != 3) return LicenseResult.Invalid();

            var payload = Base64UrlDecode(parts[1]);
            var json = Encoding.UTF8.GetString(payload);
            return ParseClaimsJson(json, isOffline);
        }
        catch
        {
            return LicenseResult.Invalid();
        }
    }

    private LicenseResult ParseClaimsJson(string json, bool isOffline = false)
    {
        try
        {
            // Malformed JSON or mistyped claims throw and end in the catch below as Invalid.
            var claims = JsonSerializer.Deserialize<TokenClaims>(json);
            if (claims == null) return LicenseResult.Invalid();

            // Machine ID guard: reject tokens issued for a different machine
            if (!string.IsNullOrEmpty(claims.MachineId) &&
                !string.Equals(claims.MachineId, MachineId.Get(), StringComparison.OrdinalIgnoreCase))
            {
                // An empty or missing mid claim skips this check; case is ignored when comparing
                // with the lowercase hex from MachineId.Get.
                _logger.LogWarning("Token machine ID mismatch");
                return LicenseResult.Invalid();
            }

            DateTime? expiresAt = null;
            // An exp of 0 or a missing exp means no expiry; otherwise the Unix seconds become a
            // UTC instant and any later current time rejects the token.
            if (claims.Exp > 0)
            {
                var expDate = DateTimeOffset.FromUnixTimeSeconds(claims.Exp);
                expiresAt = expDate.UtcDateTime;

                if (expiresAt < DateTime.UtcNow)
                {
                    _logger.LogWarning("Token expired at {ExpiresAt}", expiresAt);
                    return LicenseResult.Invalid();
                }
            }

            // Online results always report the full configured grace period.
            var graceDaysRemaining = _config.GracePeriodDays;
            bool graceExpired = false;

            if (!isOffline)
            {
                // Online validation — record the timestamp of trusted server contact
                SaveLastOnlineValidation(DateTime.UtcNow);
            }
            else
            {
                // Offline — check how long since last online validation
                var lastOnline = LoadLastOnlineValidation();
                // With no readable last-online timestamp, an offline token is accepted with the
                // full grace period.
                if (lastOnline.HasValue)
                {
                    var daysSinceOnline = (DateTime.UtcNow - lastOnline.Value).TotalDays;
                    // Days are truncated: with GracePeriodDays 7 and 3.9 days since contact,
                    // remaining is 7 - 3 = 4; at 7.5 days the check below rejects, while at
                    // exactly 7.0 it passes with 0 remaining.
                    graceDaysRemaining = Math.Max(0, _config.GracePeriodDays - (int)daysSinceOnline);

                    if (daysSinceOnline > _config.GracePeriodDays)
                    {
                        _logger.LogWarning("Grace period expired ({Days} days since last online validation)", (int)daysSinceOnline);
                        // The graceExpired local is never set, so successful results always report
                        // GraceExpired false.
                        return LicenseResult.Invalid(graceExpired: true);
                    }
                }
            }

            // Extract resource quota caps from the nested 'caps' object
            var maxInv = 0;
            var maxTx = 0;
            // A missing caps object or missing key leaves that cap at 0, since TryGetValue yields
            // the default on a miss.
            if (claims.Caps != null)
            {
                claims.Caps.TryGetValue("maxInvoicesPerMonth", out maxInv);
                claims.Caps.TryGetValue("maxTransactionsPerMonth", out maxTx);
            }

            // Tier falls back to "starter", features to an empty array, and the customer ID to
            // cid, then sub, then an empty string.
            return new LicenseResult
            {
                Valid = true,
                IsOffline = isOffline,
                GraceExpired = graceExpired,
                GraceDaysRemaining = graceDaysRemaining,
                Tier = claims.Tier ?? "starter",
                Features = claims.Features ?? [],
                Seats = claims.Seats,
                MaxEmployees = claims.MaxEmployees,
                MaxInvoicesPerMonth = maxInv,
                MaxTransactionsPerMonth = maxTx,
                ExpiresAt = expiresAt,
                CustomerID = claims.CustomerId ?? claims.Sub ?? ""
            };
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Failed to parse token claims");
            return LicenseResult.Invalid();
        }
    }

    private string? LoadStoredPublicKey()
    {
        try
        {
            // Whitespace-only content counts as no stored key.
            if (!File.Exists(_pubKeyPath)) return null;
            var content = File.ReadAllText(_pubKeyPath).Trim();
            return string.IsNullOrWhiteSpace(content) ? null : content;
        }
        catch
        {
            return null;
        }
    }

    private void SaveServerPublicKey(string pem)
    {
        try
        {
            var dir = Path.GetDirectoryName(_pubKeyPath);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            
            // Archive the previous key before overwriting (key rotation support)
            var previousKeys = LoadPreviousKeys();
            // The current key is read from disk, not from config, so a key supplied only through
            // PublicKeyPem is never archived.
            var currentKey = LoadStoredPublicKey();
            
            // Only archive if it's a genuinely different key
            if (!string.IsNullOrWhiteSpace(currentKey) && currentKey.Trim() != pem.Trim())
            {
                // Both sides are trimmed before comparing, so whitespace differences alone add no
                // archive entry; the in-memory list may exceed five entries until the next load.
                previousKeys.Add(currentKey);
                SavePreviousKeys(previousKeys);
                _logger.LogInformation("Key rotation detected — archived previous public key ({Count} total)", previousKeys.Count);
            }

            // The new key is written even if SavePreviousKeys failed, since that method swallows
            // its errors.
            File.WriteAllText(_pubKeyPath, pem);
            // Rebuilding the verifier puts the new key and the archived keys to use at once for
            // offline checks in this process.
            _verifier = new SignatureVerifier(pem, previousKeys);
            _logger.LogInformation("Server public key stored — signature verification enabled");
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Failed to save server public key");
        }
    }

    /// <summary>
    /// Keys are stored as PEM blocks separated by a blank line.
    /// </summary>
    private string PreviousKeysPath => Path.Combine(_config.DataDirectory, "server.pubkeys.prev");

    /// <summary>
    /// Load previous public keys (supports key rotation — old keys still verify existing tokens).
    /// </summary>
    private List<string> LoadPreviousKeys()
    {
        try
        {
            if (!File.Exists(PreviousKeysPath)) return [];
            var content = File.ReadAllText(PreviousKeysPath);
            // Splitting on a blank line expects PEM bodies with no blank lines inside; blocks not
            // starting with -----BEGIN are dropped.
            return content.Split("\n\n", StringSplitOptions.RemoveEmptyEntries)
                .Select(k => k.Trim())
                .Where(k => k.StartsWith("-----BEGIN"))
                .ToList();
        }
        catch { return []; }
    }

    /// <summary>
    /// Save previous keys list (capped at 5 to prevent unbounded growth).
    /// </summary>
    private void SavePreviousKeys(List<string> keys)
    {
        try
        {
            // Keys are appended at the end, so TakeLast(5) keeps the newest five; with six
            // entries, the first is dropped.
            var capped = keys.TakeLast(5).ToList();
            File.WriteAllText(PreviousKeysPath, string.Join("\n\n", capped));
        }
        catch { }
    }

    private void SaveLicenseKey(string licenseKey)
    {
        var dir = Path.GetDirectoryName(_keyPath);
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        // Unlike the other save helpers, a write failure here propagates out of ActivateAsync,
        // whose catch handles only network exceptions.
        File.WriteAllText(_keyPath, licenseKey);
    }

    private string LastOnlinePath => Path.Combine(_config.DataDirectory, "license.lastonline");

    private void SaveLastOnlineValidation(DateTime utcNow)
    {
        try
        {
            var dir = Path.GetDirectoryName(LastOnlinePath);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            // The round-trip "O" format keeps the UTC kind, so LoadLastOnlineValidation reads it
            // back as UTC.
            File.WriteAllText(LastOnlinePath, utcNow.ToString("O"));
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, "Failed to save last online validation timestamp");
        }
    }

    private DateTime? LoadLastOnlineValidation()
    {
        try
        {
            if (!File.Exists(LastOnlinePath)) return null;
            var content = File.ReadAllText(LastOnlinePath).Trim();
            // A file that cannot be parsed returns null, which ParseClaimsJson treats as full
            // grace.
            return DateTime.Parse(content, null, System.Globalization.DateTimeStyles.RoundtripKind);
        }
        catch
        {
            return null;
        }
    }

    private static byte[] Base64UrlDecode(string input)
    {
        // Base64url uses '-' and '_' and drops padding; a 22-character segment gets "==" to reach
        // 24, while a length of 1 mod 4 is left alone and makes FromBase64String throw, which
        // ParseTokenClaims turns into Invalid.
        var base64 = input.Replace('-', '+').Replace('_', '/');
        switch (base64.Length % 4)
        {
            case 2: base64 += "=="; break;
            case 3: base64 += "="; break;
        }
        return Convert.FromBase64String(base64);
    }

    // Response models
    private sealed class ActivationResponse
    {
        [JsonPropertyName("token")]
        public string? Token { get; set; }
        [JsonPropertyName("publicKey")]
        public string? PublicKey { get; set; }
    }

    private sealed class ValidationResponse
    {
        [JsonPropertyName("token")]
        public string? Token { get; set; }
        [JsonPropertyName("publicKey")]
        public string? PublicKey { get; set; }
    }

    // JWT claims
    private sealed class TokenClaims
    {
        [JsonPropertyName("sub")]
        public string? Sub { get; set; }
        [JsonPropertyName("exp")]
        public long Exp { get; set; }
        /// <summary>
        /// Compared in ParseClaimsJson with MachineId.Get, so it must carry the hashed hex form.
        /// </summary>
        [JsonPropertyName("mid")]
        public string? MachineId { get; set; }
        [JsonPropertyName("cid")]
        public string? CustomerId { get; set; }
        [JsonPropertyName("tier")]
        public string? Tier { get; set; }
        [JsonPropertyName("features")]
        public string[]? Features { get; set; }
        [JsonPropertyName("seats")]
        public int Seats { get; set; }
        [JsonPropertyName("emps")]
        public int MaxEmployees { get; set; }
        /// <summary>
        /// Every value must be an integer; a string or fractional value makes deserialization throw
        /// and the token invalid.
        /// </summary>
        [JsonPropertyName("caps")]
        public Dictionary<string, int>? Caps { get; set; }
        [JsonPropertyName("iat")]
        public long Iat { get; set; }
        [JsonPropertyName("nbf")]
        public long Nbf { get; set; }
    }
}
