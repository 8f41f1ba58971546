namespace MassSync.Application.DTOs;

/// <summary>One record a connected app pushes to the sync hub (Operation "upsert" or "delete") or pulls from it
/// (Operation as the hub's ledger holds it: "Insert", "Update" or "Delete").</summary>
public record HubRecordDto(string TableName, string NaturalKey, string Operation, string RecordData, DateTime SourceUpdatedAt);

/// <summary>
/// The batch of records an app sends in one push.
/// </summary>
public record PushRequestDto(IReadOnlyList<HubRecordDto> Records);

/// <summary>The records waiting for the app; <c>ServerTime</c> is the <c>since</c> of its next pull.</summary>
public record PullResponseDto(IReadOnlyList<HubRecordDto> Records, DateTime ServerTime);

/// <summary>
/// Both times are null until the connection's first heartbeat or sync.
/// </summary>
public record ConnectionStatusDto(string Status, DateTime? LastHeartbeatAt, DateTime? LastSyncedAt, int PendingRecords);
