using System.Threading;
using System.Threading.Tasks;

namespace Quaverix.AppBridge;

/// <summary>
/// Implement this in the consuming app to handle specific event types.
/// Each handler claims one event type string and is responsible for processing it.
/// </summary>
public interface IIntegrationEventHandler
{
    /// <summary>
    /// Must be the exact event type string this handler claims, such as an EventTypes value.
    /// </summary>
    string EventType { get; }
    Task<bool> HandleAsync(IntegrationEvent evt, CancellationToken ct = default);
}
