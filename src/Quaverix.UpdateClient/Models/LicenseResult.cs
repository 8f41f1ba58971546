/*
 * Carries the outcome of a licence check: validity, offline and grace state, tier, features, seats
 * and usage limits. Strings and the feature array default to empty values rather than null.
 */
namespace Quaverix.UpdateClient.Models;

public class LicenseResult
{
    public bool Valid { get; init; }
    public bool IsOffline { get; init; }
    public bool GraceExpired { get; init; }
    public int GraceDaysRemaining { get; init; }
    public string Tier { get; init; } = "";
    public string[] Features { get; init; } = [];
    public int Seats { get; init; }
    public int MaxEmployees { get; init; }
    public int MaxInvoicesPerMonth { get; init; }
    public int MaxTransactionsPerMonth { get; init; }
    public DateTime? ExpiresAt { get; init; }
    public string CustomerID { get; init; } = "";

    /// <summary>
    /// This gives Valid false with only GraceExpired set; every limit and count stays at zero.
    /// </summary>
    public static LicenseResult Invalid(bool graceExpired = false) => new() { GraceExpired = graceExpired };
}
