/*
 * Holds a settable, app-wide version string, which is "0.0.0" until something sets it.
 */
namespace Quaverix.UpdateClient;

public static class AppVersionHelper
{
    public static string Current { get; set; } = "0.0.0";
}
