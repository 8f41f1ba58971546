/*
 * One archived earlier version of a ledger entry, tied to its SyncLedgerId, with version number
 * and archive time.
 */
namespace MassSync.Application.DTOs;

public record LedgerVersionDto(
    int Id,
    int SyncLedgerId,
    string TableName,
    string NaturalKey,
    string Operation,
    string RecordData,
    DateTime SourceUpdatedAt,
    int Version,
    DateTime ArchivedAt,
    string SourceAppName);
