/*
 * Per-table ledger totals split by operation, with the latest activity and its source app.
 */
namespace MassSync.Application.DTOs;

public record LedgerSummaryDto(
    string TableName,
    int RecordCount,
    int InsertCount,
    int UpdateCount,
    int DeleteCount,
    DateTime? LastActivity,
    string LastSourceApp);
