namespace MassSync.Application.Services;

// Types named by IFileSyncService, which nothing calls yet.
public record FilePushRequest;

/// <summary>
/// Has no members, so under record equality every instance equals every other.
/// </summary>
public record FilePullEntry;
