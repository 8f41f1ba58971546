/*
 * Pairs an activation status with an optional message, which is null by default.
 */
namespace Quaverix.UpdateClient.Models;

public record ActivationResult(ActivationStatus Status, string? Message = null);
