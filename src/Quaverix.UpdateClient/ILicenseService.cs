/*
 * Defines the licence operations the pages call: activating a key, validating the stored licence
 * and releasing the seat on deactivation.
 */
using Quaverix.UpdateClient.Models;

namespace Quaverix.UpdateClient;

public interface ILicenseService
{
    bool HasStoredToken();
    string? GetStoredLicenseKey();
    Task<ActivationResult> ActivateAsync(string licenseKey, CancellationToken ct = default);
    Task<LicenseResult> ValidateAsync(CancellationToken ct = default);
    Task DeactivateAsync(CancellationToken ct = default);
}
