/*
 * Serves connected apps at the hub. It processes pushed data into an int result, returns data
 * changed since a given time for pulling, and records heartbeats with host and version. It also
 * reports which tables a connection may sync and its connection status.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Domain.Entities;

namespace MassSync.Application.Services;

public interface IHubSyncService
{
    Task<Result<int>> ProcessPushAsync(AppConnection connection, PushRequestDto request, CancellationToken ct = default);
    Task<PullResponseDto> GetPullDataAsync(AppConnection connection, DateTime since, CancellationToken ct = default);
    Task<bool> RecordHeartbeatAsync(AppConnection connection, string? remoteHost, string? appVersion, CancellationToken ct = default);
    IReadOnlyList<string> GetSyncableTablesForAppType(AppConnection connection);
    Task<ConnectionStatusDto> GetConnectionStatusAsync(AppConnection connection, CancellationToken ct = default);
}
