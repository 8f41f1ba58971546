/*
 * A conflicting record from a sync job: table, natural key, both sides' values and times, optional
 * resolution.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record SyncConflictDto(
    int Id,
    int SyncJobId,
    string TableName,
    string RecordNaturalKey,
    string? SourceValue,
    string? TargetValue,
    DateTime? SourceUpdatedAt,
    DateTime? TargetUpdatedAt,
    ConflictResolution? Resolution,
    DateTime? ResolvedAt);
