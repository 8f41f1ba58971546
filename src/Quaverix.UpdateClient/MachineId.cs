/*
 * Produces a per-machine identifier as the lowercase hex SHA-256 of a platform-prefixed raw ID,
 * computed once per process and then cached. GetRawIdentifier picks the source by OS: the registry
 * MachineGuid on Windows, /etc/machine-id on Linux, and /etc/machine-id or the ioreg
 * IOPlatformSerialNumber on macOS, each with a fallback based on the host name when reading fails.
 * The hash feeds license requests, token machine checks and the database password, so any change
 * in the raw string changes all three.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Quaverix.UpdateClient;

/// <summary>
/// Generates a stable, privacy-preserving machine identifier.
/// Uses platform-native hardware IDs (Windows MachineGuid, Linux machine-id,
/// macOS IOPlatformSerialNumber) hashed to SHA256.
/// </summary>
public static class MachineId
{
    /// <summary>
    /// Set without locking, so concurrent first calls may each compute the value.
    /// </summary>
    private static string? _cached;

    public static string Get()
    {
        if (_cached != null) return _cached;

        var raw = GetRawIdentifier();
        // Yields 64 lowercase hex characters; DatabaseEncryption.GetPassword uses the first 32 and
        // activation logging the first 12.
        _cached = Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(raw)));
        return _cached;
    }

    private static string GetRawIdentifier()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            return GetWindowsMachineId();

        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            return GetLinuxMachineId();

        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            return GetMacMachineId();

        // Fallback
        return Environment.MachineName;
    }

    [SupportedOSPlatform("windows")]
    private static string GetWindowsMachineId()
    {
        try
        {
            using var key = Registry.LocalMachine.OpenSubKey(
                @"SOFTWARE\Microsoft\Cryptography");
            // A missing key, a non-string value or an empty string falls through to the
            // host-and-user fallback, which changes if a different user runs the app.
            if (key?.GetValue("MachineGuid") is string guid && !string.IsNullOrEmpty(guid))
                return $"win:{guid}";
        }
        catch { }

        // Fallback: combine hostname + username
        return $"win:{Environment.MachineName}:{Environment.UserName}";
    }

    private static string GetLinuxMachineId()
    {
        try
        {
            var path = "/etc/machine-id";
            if (File.Exists(path))
                return $"linux:{File.ReadAllText(path).Trim()}";
        }
        catch { }

        // The fallback depends only on the host name, so renaming the machine changes the hash.
        return $"linux:{Environment.MachineName}";
    }

    private static string GetMacMachineId()
    {
        try
        {
            // Try /etc/machine-id first
            var machinePath = "/etc/machine-id";
            if (File.Exists(machinePath))
                return $"mac:{File.ReadAllText(machinePath).Trim()}";

            // Fallback: ioreg
            var psi = new ProcessStartInfo("ioreg", "-rd1 -c IOPlatformExpertDevice")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };
            using var proc = Process.Start(psi);
            if (proc != null)
            {
                var output = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit(5000);

                // Captures the quoted value after "IOPlatformSerialNumber" =; with no match, the
                // host-name fallback below is used.
                var match = Regex.Match(output, @"""IOPlatformSerialNumber""\s*=\s*""([^""]+)""");
                if (match.Success)
                    return $"mac:{match.Groups[1].Value}";
            }
        }
        catch { }

        return $"mac:{Environment.MachineName}";
    }
}
