/*
 * Carries an approved expense claim with its per-item breakdown as an event payload.
 */
using System;
using System.Collections.Generic;

namespace Quaverix.AppBridge.Payloads;

public class ClaimApprovedPayload
{
    public string ClaimNumber { get; set; } = "";
    public string EmployeeCode { get; set; } = "";
    public string EmployeeName { get; set; } = "";
    public DateTime ClaimDate { get; set; }
    public decimal TotalAmount { get; set; }
    public string? Description { get; set; }
    public bool PaidViaPayroll { get; set; }
    /// <summary>
    /// Starts empty rather than null.
    /// </summary>
    public List<ClaimLineItem> Items { get; set; } = new();
}

/// <summary>
/// One receipt line within a claim, with its own type, amount and receipt date.
/// </summary>
public class ClaimLineItem
{
    public string ClaimType { get; set; } = "";
    public string? Description { get; set; }
    public decimal Amount { get; set; }
    public DateTime ReceiptDate { get; set; }
}
