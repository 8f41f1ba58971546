/*
 * Kinds of app, with values fixed explicitly from 0 to 3.
 */
namespace MassSync.Domain.Enums;

public enum AppType
{
    MassHR = 0,
    CriticalAccounting = 1,
    MassSync = 2,
    Other = 3
}
