/*
 * Describes a remote app connection for display; ApiKeyService fills Status from the last
 * heartbeat and exposes only the key prefix.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record AppConnectionDto(
    int Id,
    string Name,
    AppType AppType,
    string ApiKeyPrefix,
    bool IsActive,
    DateTime? LastHeartbeatAt,
    DateTime? LastSyncedAt,
    string? RemoteHost,
    string? AppVersion,
    string Status);
