/*
 * Lists activation outcomes. LicensePage treats every value except Success as a failure.
 */
namespace Quaverix.UpdateClient.Models;

public enum ActivationStatus
{
    Success,
    KeyNotFound,
    KeyRevoked,
    AlreadyAtMaxSeats,
    ServerError,
    NetworkError
}
