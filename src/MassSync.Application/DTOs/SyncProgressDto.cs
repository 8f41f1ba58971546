/*
 * A progress snapshot of a running sync job: phase, current table, tables done of total, record
 * counts and a message.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record SyncProgressDto(
    int JobId,
    SyncStatus Status,
    string CurrentPhase,
    string? CurrentTable,
    int TablesCompleted,
    int TotalTables,
    int RecordsPushed,
    int RecordsPulled,
    int ConflictsDetected,
    string Message);
