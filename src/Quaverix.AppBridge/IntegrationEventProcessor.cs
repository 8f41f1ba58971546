/*
 * Dispatches each pending event to the handler registered for its type and saves every status
 * change through delegates supplied by the caller. Handlers are resolved once per run from a fresh
 * async scope, so scoped handlers live for exactly one batch and are disposed when it ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Quaverix.AppBridge;

/// <summary>
/// Processes pending integration events.
/// </summary>
public class IntegrationEventProcessor
{
    private readonly IServiceProvider _services;
    private readonly ILogger<IntegrationEventProcessor> _logger;

    public IntegrationEventProcessor(IServiceProvider services, ILogger<IntegrationEventProcessor> logger)
    {
        _services = services;
        _logger = logger;
    }

    /// <summary>
    /// Processes all pending events. getPending and updateEvent are injected delegates
    /// to keep the processor decoupled from the DAL layer.
    /// </summary>
    public async Task ProcessPendingAsync(
        Func<Task<IReadOnlyList<IntegrationEvent>>> getPending,
        Func<IntegrationEvent, Task> updateEvent,
        CancellationToken ct = default)
    {
        var events = await getPending();
        await using var scope = _services.CreateAsyncScope();
        // ToDictionary throws if two handlers claim the same EventType, which aborts the whole run
        // before any event is touched.
        var handlerMap = scope.ServiceProvider.GetServices<IIntegrationEventHandler>()
            .ToDictionary(h => h.EventType);

        foreach (var evt in events)
        {
            // An unknown type fails at once, without incrementing RetryCount or setting
            // ProcessedAt.
            if (!handlerMap.TryGetValue(evt.EventType, out var handler))
            {
                _logger.LogWarning("No handler registered for event type {EventType}", evt.EventType);
                evt.Status = "Failed";
                evt.ErrorMessage = $"No handler for event type: {evt.EventType}";
                await updateEvent(evt);
                continue;
            }

            try
            {
                evt.Status = "Processing";
                // Saved before the handler runs, so the stored status shows an attempt in
                // progress.
                await updateEvent(evt);

                var success = await handler.HandleAsync(evt, ct);
                // A false return and a thrown exception both count as failure and increment
                // RetryCount; only the false path stamps ProcessedAt and leaves ErrorMessage
                // unchanged.
                evt.Status = success ? "Completed" : "Failed";
                evt.ProcessedAt = DateTime.UtcNow;
                if (!success)
                    evt.RetryCount++;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to process event {EventId} of type {EventType}", evt.Id, evt.EventType);
                evt.Status = "Failed";
                evt.ErrorMessage = ex.Message;
                evt.RetryCount++;
            }

            await updateEvent(evt);
        }
    }
}
