/*
 * Checks how the processor sets each event's outcome, using a container with two handlers
 * registered. The batch has four events: one a handler accepts, one it rejects, one whose handler
 * throws, and one whose type has no handler. The processor gets a loader that returns the batch
 * and a saver callback, which the test uses to record each (Id, Status) pair in call order. Each
 * outcome is then read from the event object itself.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Quaverix.AppBridge;

namespace MassSync.Tests.AppBridge;

public class IntegrationEventProcessorTests
{
    /// <summary>
    /// Returns true for every payload except the literal "reject", so one event type gives both a
    /// completed and a failed case.
    /// </summary>
    private sealed class PayrollHandler : IIntegrationEventHandler
    {
        public string EventType => EventTypes.PayrollFinalized;
        public Task<bool> HandleAsync(IntegrationEvent evt, CancellationToken ct = default) => Task.FromResult(evt.Payload != "reject");
    }

    private sealed class ThrowingHandler : IIntegrationEventHandler
    {
        /// <summary>
        /// Throws instead of returning false, so the "boom" message should end up in the event's
        /// ErrorMessage.
        /// </summary>
        public string EventType => EventTypes.ClaimApproved;
        public Task<bool> HandleAsync(IntegrationEvent evt, CancellationToken ct = default) => throw new InvalidOperationException("boom");
    }

    [Fact]
    public async Task ProcessPending_sets_each_event_status_from_its_handler()
    {
        // The open-generic NullLogger lets any ILogger<T> the bridge asks for resolve.
        // validateScopes makes resolving scoped services from the root provider throw, which is
        // why the processor is taken from a scope below.
        var services = new ServiceCollection()
            .AddSingleton(typeof(Microsoft.Extensions.Logging.ILogger<>), typeof(NullLogger<>))
            .AddAppBridge()
            .AddIntegrationEventHandler<PayrollHandler>()
            .AddIntegrationEventHandler<ThrowingHandler>()
            .BuildServiceProvider(validateScopes: true);
        var handled = new IntegrationEvent { Id = 1, EventType = EventTypes.PayrollFinalized };
        var rejected = new IntegrationEvent { Id = 2, EventType = EventTypes.PayrollFinalized, Payload = "reject" };
        var thrown = new IntegrationEvent { Id = 3, EventType = EventTypes.ClaimApproved };
        // No handler is registered for BudgetUpdated.
        var unhandled = new IntegrationEvent { Id = 4, EventType = EventTypes.BudgetUpdated };
        var updates = new List<(int Id, string Status)>();

        using var scope = services.CreateScope();
        await scope.ServiceProvider.GetRequiredService<IntegrationEventProcessor>().ProcessPendingAsync(
            () => Task.FromResult<IReadOnlyList<IntegrationEvent>>([handled, rejected, thrown, unhandled]),
            e => { updates.Add((e.Id, e.Status)); return Task.CompletedTask; });

        // A completed event has no retry counted and no error message.
        Assert.Equal(("Completed", 0, null), (handled.Status, handled.RetryCount, handled.ErrorMessage));
        Assert.NotNull(handled.ProcessedAt);
        // A handler that returns false counts as a retry and still gets ProcessedAt set.
        Assert.Equal(("Failed", 1), (rejected.Status, rejected.RetryCount));
        Assert.NotNull(rejected.ProcessedAt);
        // A thrown handler also counts as a retry, but ProcessedAt stays null, unlike the rejected
        // case above.
        Assert.Equal(("Failed", 1, "boom"), (thrown.Status, thrown.RetryCount, thrown.ErrorMessage));
        Assert.Null(thrown.ProcessedAt);
        // A missing handler fails at once without counting a retry.
        Assert.Equal(("Failed", 0, "No handler for event type: BudgetUpdated"), (unhandled.Status, unhandled.RetryCount, unhandled.ErrorMessage));
        // The saver sees "Processing" before "Completed", so the status is saved before the
        // handler runs.
        Assert.Equal([(1, "Processing"), (1, "Completed")], updates.Where(u => u.Id == 1));
        // The unhandled event is saved only once, as Failed, with no Processing step.
        Assert.Equal([(4, "Failed")], updates.Where(u => u.Id == 4));
    }
}
