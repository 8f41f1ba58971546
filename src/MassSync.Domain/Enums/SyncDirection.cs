/*
 * Sync directions; an unset value defaults to Push, the zero member.
 */
namespace MassSync.Domain.Enums;

public enum SyncDirection
{
    Push = 0,
    Pull = 1,
    Bidirectional = 2
}
