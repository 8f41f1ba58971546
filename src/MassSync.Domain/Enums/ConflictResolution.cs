/*
 * Ways to settle a conflict; the zero value, and so the default, is SourceWins.
 */
namespace MassSync.Domain.Enums;

public enum ConflictResolution
{
    SourceWins = 0,
    TargetWins = 1,
    Manual = 2,
    LatestTimestamp = 3
}
