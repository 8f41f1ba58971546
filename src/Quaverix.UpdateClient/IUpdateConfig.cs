/*
 * Lists the read-only settings an update and licence client is given, including a public key and a
 * grace period in days.
 */
namespace Quaverix.UpdateClient;

public interface IUpdateConfig
{
    string ServerBaseUrl { get; }
    string CurrentVersion { get; }
    string Channel { get; }
    string PublicKeyPem { get; }
    string AppName { get; }
    string AppVariant { get; }
    string DataDirectory { get; }
    int GracePeriodDays { get; }
}
