/*
 * One run of a sync profile between two apps: direction, status, start and end times, record and
 * conflict counts, and any error.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record SyncJobDto(
    int Id,
    int SyncProfileId,
    string SourceAppName,
    string TargetAppName,
    SyncDirection Direction,
    SyncStatus Status,
    DateTime? StartedAt,
    DateTime? CompletedAt,
    int RecordsPushed,
    int RecordsPulled,
    int ConflictsDetected,
    int ConflictsResolved,
    string? ErrorMessage);
