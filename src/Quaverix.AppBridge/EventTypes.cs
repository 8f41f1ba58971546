/*
 * Names the event types as string constants; handlers claim one of them, and the processor matches
 * an event's EventType to a handler exactly and case-sensitively.
 */
namespace Quaverix.AppBridge;

public static class EventTypes
{
    public const string PayrollFinalized = "PayrollFinalized";
    public const string ClaimApproved = "ClaimApproved";
    public const string EmployeeTerminated = "EmployeeTerminated";
    public const string SalaryRevised = "SalaryRevised";
    public const string ExpenseCategoriesUpdated = "ExpenseCategoriesUpdated";
    public const string BudgetUpdated = "BudgetUpdated";
    public const string JournalEntryPosted = "JournalEntryPosted";
}
