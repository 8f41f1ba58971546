using System.Runtime.CompilerServices;

namespace MassSync.Tests;

/// <summary>
/// LocalApplicationData ignores XDG_DATA_HOME on Windows, so this redirection only takes effect on
/// Linux.
/// </summary>
internal static class TestEnvironment
{
    /// <summary>
    /// Points LocalApplicationData (XDG_DATA_HOME on Linux) at a temporary folder once for the whole
    /// test assembly, before any static path (known app databases, backups) is computed.
    /// </summary>
    [ModuleInitializer]
    internal static void Initialize()
        => Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("masssync-tests-").FullName);
}
