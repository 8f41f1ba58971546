using MassSync.Domain.Enums;

namespace MassSync.Domain.Entities;

/// <summary>
/// Defines a known application in the Mass ecosystem that MassSync can detect and connect to.
/// </summary>
public class AppCatalogEntry
{
    /// <summary>
    /// Every required member must be set in the object initializer, and all are init-only, so an
    /// entry is fixed once it has been built.
    /// </summary>
    public required string AppId { get; init; }          // "mass-hr", "critical-accounting", "massync"
    public required string Name { get; init; }           // "Mass HR", "Critical Accounting", "MassSync"
    public required string Description { get; init; }
    public required AppType AppType { get; init; }
    public required string IconName { get; init; }       // Lucide icon name for frontend
    public required string Color { get; init; }          // Tailwind color token
    /// <summary>
    /// Defaults to true, so only entries that should appear as unavailable need to set this.
    /// </summary>
    public bool IsAvailable { get; init; } = true;       // false = "coming soon"

    // Discovery info for desktop (local) mode
    public string? LocalDbPath { get; init; }            // Path to known local DB file (sqlite only)
    /// <summary>
    /// Unlike LocalDbPath, these hints are never passed through environment-variable expansion.
    /// </summary>
    public string? LocalExeName { get; init; }           // Executable hint: "MassHR.exe"
    public string? SiblingFolderName { get; init; }      // Sibling repo folder name for relative discovery
    public int? LocalWebPort { get; init; }              // Port the app runs its own web UI on

    // Discovery info for cloud mode
    public string? CloudUrl { get; init; }               // Base URL if app is hosted

    // Marketplace links
    public string? DownloadUrl { get; init; }            // Link to download the app
    public string? PurchaseUrl { get; init; }            // Link to purchase/learn more

    /// <summary>
    /// Expands environment variables in <see cref="LocalDbPath"/> (e.g. replaces %APPDATA%
    /// with the actual path). Returns null if LocalDbPath is null.
    /// </summary>
    public string? GetExpandedDbPath()
        => LocalDbPath is null ? null : Environment.ExpandEnvironmentVariables(LocalDbPath);
}
