using System.ComponentModel.DataAnnotations;
using NetEscapades.EnumGenerators;

namespace MudBlazor;

/// <summary>
/// Specifies the sort direction in table columns.
/// </summary>
[EnumExtensions(MetadataSource = MetadataSource.DisplayAttribute)]
public enum SortDirection
{
    /// <summary>
    /// Unsorted.
    /// </summary>
    [Display(Name = "none")]
    None,
    /// <summary>
    /// Sort A→Z
    /// </summary>
    [Display(Name = "ascending")]
    Ascending,
    /// <summary>
    /// Sort Z→A
    /// </summary>
    [Display(Name = "descending")]
    Descending,
}
