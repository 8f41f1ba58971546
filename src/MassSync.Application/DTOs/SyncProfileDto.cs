/*
 * A sync pairing of a source and a target app, with direction, conflict strategy and cross-app
 * flag.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record SyncProfileDto(
    int Id,
    string SourceAppName,
    string TargetAppName,
    SyncDirection Direction,
    ConflictResolution ConflictStrategy,
    bool IsActive,
    bool IsCrossAppType);
