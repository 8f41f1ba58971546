/*
 * Exposes the latest update and licence status, and an event that reports changes.
 */
using Quaverix.UpdateClient.Models;

namespace Quaverix.UpdateClient;

public interface IUpdateStatusProvider
{
    UpdateStatus Current { get; }
    event Action<UpdateStatus>? StatusChanged;
}
