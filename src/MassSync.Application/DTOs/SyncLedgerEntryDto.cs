/*
 * A ledger entry as listed: the latest data for one table and natural key, its operation, source
 * app and version.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record SyncLedgerEntryDto(
    int Id,
    string TableName,
    string NaturalKey,
    string Operation,
    string RecordData,
    DateTime SourceUpdatedAt,
    string SourceAppName,
    AppType SourceAppType,
    DateTime CreatedAt,
    int Version);
