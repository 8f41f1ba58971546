/*
 * Registers app-bridge services with console logging and one handler for payroll-finalized events.
 * It then runs the processor once over two in-memory events and prints each event's status and any
 * error message.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Quaverix.AppBridge;
using Quaverix.AppBridge.Payloads;

// Two integration events through a registered handler; the processor records their final status.
var services = new ServiceCollection()
    .AddLogging(b => b.AddSimpleConsole())
    .AddAppBridge()
    .AddIntegrationEventHandler<PayrollFinalizedHandler>()
    .BuildServiceProvider();

// Only the first event's type matches the handler registered above; the second event carries no
// payload.
var pending = new List<IntegrationEvent>
{
    new() { Id = 1, CompanyId = 1, EventType = EventTypes.PayrollFinalized, SourceApp = "MassHR", TargetApp = "CriticalAccounting", Payload = "{\"PayrollRunId\":42}" },
    new() { Id = 2, CompanyId = 1, EventType = EventTypes.BudgetUpdated, SourceApp = "CriticalAccounting", TargetApp = "MassHR" },
};

using var scope = services.CreateScope();
// The fetch delegate returns this same list, so the loop below reads the instances the processor
// worked on.
await scope.ServiceProvider.GetRequiredService<IntegrationEventProcessor>().ProcessPendingAsync(
    () => Task.FromResult<IReadOnlyList<IntegrationEvent>>(pending),
    _ => Task.CompletedTask);

foreach (var evt in pending)
    Console.WriteLine($"Event {evt.Id} {evt.EventType}: {evt.Status}{(evt.ErrorMessage is null ? "" : $" ({evt.ErrorMessage})")}");

class PayrollFinalizedHandler : IIntegrationEventHandler
{
    public string EventType => EventTypes.PayrollFinalized;

    /// <summary>
    /// Returns true when the payload deserializes, as with PayrollRunId 42 for event 1, and false
    /// for the JSON literal null.
    /// </summary>
    public Task<bool> HandleAsync(IntegrationEvent evt, CancellationToken ct = default)
    {
        var payload = JsonSerializer.Deserialize<PayrollFinalizedPayload>(evt.Payload);
        Console.WriteLine($"Posting payroll run {payload?.PayrollRunId} to accounting");
        return Task.FromResult(payload is not null);
    }
}
