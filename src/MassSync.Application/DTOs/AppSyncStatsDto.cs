/*
 * Sync figures for one app: records pushed, tables, last push and heartbeat times.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record AppSyncStatsDto(
    int Id,
    string AppName,
    AppType AppType,
    int TotalPushed,
    int TablesCount,
    DateTime? LastPushAt,
    DateTime? LastHeartbeatAt,
    string Status);
