using System.Threading;
using System.Threading.Tasks;

namespace Quaverix.AppBridge;

/// <summary>
/// Implement this in the publishing app to publish integration events.
/// </summary>
public interface IIntegrationEventPublisher
{
    /// <summary>
    /// T is limited to reference types; correlationId is optional and may be null.
    /// </summary>
    Task PublishAsync<T>(string eventType, string targetApp, T payload,
        int companyId, string? correlationId = null, CancellationToken ct = default) where T : class;
}
