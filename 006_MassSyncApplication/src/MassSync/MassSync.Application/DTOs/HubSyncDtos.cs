namespace MassSync.Application.DTOs;

// Types named by IHubSyncService, which nothing calls yet.
public record PushRequestDto;

public record PullResponseDto;

public record ConnectionStatusDto;
