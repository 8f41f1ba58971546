/*
 * Carries the totals of one finalized payroll run for a given year and month, plus one summary row
 * per employee, as an event payload.
 */
using System;
using System.Collections.Generic;

namespace Quaverix.AppBridge.Payloads;

public class PayrollFinalizedPayload
{
    public int PayrollRunId { get; set; }
    /// <summary>
    /// Year and month are separate integers, so the period stays distinct from the FinalizedAt
    /// timestamp.
    /// </summary>
    public int PayrollPeriodYear { get; set; }
    public int PayrollPeriodMonth { get; set; }
    public DateTime FinalizedAt { get; set; }
    public decimal TotalGrossPay { get; set; }
    public decimal TotalNetPay { get; set; }
    public decimal TotalEmployeeCpf { get; set; }
    public decimal TotalEmployerCpf { get; set; }
    public decimal TotalSdl { get; set; }
    public decimal TotalSelfHelpGroup { get; set; }
    public decimal TotalOvertimeAmount { get; set; }
    public decimal TotalAllowances { get; set; }
    public decimal TotalDeductions { get; set; }
    /// <summary>
    /// Starts empty rather than null; each row holds that employee's own pay and contribution
    /// figures.
    /// </summary>
    public List<EmployeePayrollSummary> Employees { get; set; } = new();
}

public class EmployeePayrollSummary
{
    public string EmployeeCode { get; set; } = "";
    public string EmployeeName { get; set; } = "";
    public string? Department { get; set; }
    public decimal BasicSalary { get; set; }
    public decimal GrossPay { get; set; }
    public decimal NetPay { get; set; }
    public decimal EmployeeCpf { get; set; }
    public decimal EmployerCpf { get; set; }
    public decimal Sdl { get; set; }
}
