/*
 * Builds lowercase identifiers joining the app name and variant with either an OS-and-architecture
 * tag or the update channel, separated by hyphens.
 */
using System.Runtime.InteropServices;

namespace Quaverix.UpdateClient;

internal static class PlatformHelper
{
    internal static string GetPlatform(IUpdateConfig config)
    {
        var arch = RuntimeInformation.OSArchitecture;
        string platform;

        // Any architecture other than Arm64, including x86, maps to x64; for example, app "Ledger"
        // with variant "Pro" on Linux Arm64 gives "ledger-pro-linux-arm64".
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            platform = arch == Architecture.Arm64 ? "win-arm64" : "win-x64";
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            platform = arch == Architecture.Arm64 ? "linux-arm64" : "linux-x64";
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            platform = arch == Architecture.Arm64 ? "osx-arm64" : "osx-x64";
        else
            platform = "unknown";

        return $"{config.AppName.ToLowerInvariant()}-{config.AppVariant.ToLowerInvariant()}-{platform}";
    }

    internal static string GetChannel(IUpdateConfig config)
    {
        // With channel "Beta", the same app gives "ledger-pro-beta".
        return $"{config.AppName.ToLowerInvariant()}-{config.AppVariant.ToLowerInvariant()}-{config.Channel.ToLowerInvariant()}";
    }
}
