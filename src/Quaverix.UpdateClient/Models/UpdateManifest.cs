/*
 * Holds an update manifest. The attributes fix its JSON property names in camelCase, so renaming a
 * C# property does not change parsing. String properties default to empty.
 */
using System.Text.Json.Serialization;

namespace Quaverix.UpdateClient.Models;

public record UpdateManifest
{
    [JsonPropertyName("version")] public string Version { get; set; } = "";
    [JsonPropertyName("downloadUrl")] public string DownloadUrl { get; set; } = "";
    [JsonPropertyName("sha256")] public string Sha256 { get; set; } = "";
    [JsonPropertyName("size")] public long Size { get; set; }
    [JsonPropertyName("signature")] public string Signature { get; set; } = "";
    [JsonPropertyName("forceUpdate")] public bool ForceUpdate { get; set; }
}
