/*
 * Holds one queued cross-app message: its serialized payload, status and retry count, which the
 * processor reads and rewrites.
 */
using System;

namespace Quaverix.AppBridge;

public class IntegrationEvent
{
    public int Id { get; set; }
    public int CompanyId { get; set; }
    public string EventType { get; set; } = "";
    public string SourceApp { get; set; } = "";
    public string TargetApp { get; set; } = "";
    public string Payload { get; set; } = "{}";
    /// <summary>
    /// The processor moves this through Processing to Completed or Failed.
    /// </summary>
    public string Status { get; set; } = "Pending";
    public string? ErrorMessage { get; set; }
    public int RetryCount { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime? ProcessedAt { get; set; }
    public string? CorrelationId { get; set; }
}
