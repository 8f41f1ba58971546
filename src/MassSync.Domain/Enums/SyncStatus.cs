/*
 * Job states; the zero value, and so the default, is Pending.
 */
namespace MassSync.Domain.Enums;

public enum SyncStatus
{
    Pending = 0,
    Running = 1,
    Completed = 2,
    Failed = 3,
    CompletedWithConflicts = 4
}
