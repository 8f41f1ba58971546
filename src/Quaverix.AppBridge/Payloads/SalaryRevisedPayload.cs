/*
 * Carries one employee's salary change, with the old and new amounts and the date it takes effect.
 */
using System;

namespace Quaverix.AppBridge.Payloads;

public class SalaryRevisedPayload
{
    public string EmployeeCode { get; set; } = "";
    public string EmployeeName { get; set; } = "";
    public decimal PreviousSalary { get; set; }
    public decimal NewSalary { get; set; }
    public DateTime EffectiveDate { get; set; }
    public string? Reason { get; set; }
}
