using Quaverix.UpdateClient.Models;

namespace Quaverix.UpdateClient;

/// <summary>
/// Singleton that holds the latest cached update and license status.
/// Updated by UpdateCheckBackgroundService, read by UI components.
/// </summary>
public sealed class UpdateStatusProvider : IUpdateStatusProvider
{
    private readonly object _lock = new();
    private UpdateStatus _current = new();

    public UpdateStatus Current
    {
        get { lock (_lock) return _current; }
    }

    public event Action<UpdateStatus>? StatusChanged;

    internal void Update(Func<UpdateStatus, UpdateStatus> mutate)
    {
        UpdateStatus snapshot;
        lock (_lock)
        {
            snapshot = mutate(_current);
            _current = snapshot;
        }
        // Raised outside the lock so handlers can read Current or call Update without deadlocking;
        // concurrent updates may reach handlers out of order.
        StatusChanged?.Invoke(snapshot);
    }
}
