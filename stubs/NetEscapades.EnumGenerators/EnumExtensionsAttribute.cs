// Stand-in for the NetEscapades.EnumGenerators package, which is not served here.
// Only the members that the MudBlazor.EnumExtensions enum helpers name: the marker attribute and MetadataSource.
namespace NetEscapades.EnumGenerators;

/// <summary>Marks an enum whose extension methods are generated.</summary>
[AttributeUsage(AttributeTargets.Enum)]
public sealed class EnumExtensionsAttribute : Attribute
{
    /// <summary>The attribute that supplies a member's metadata name.</summary>
    public MetadataSource MetadataSource { get; set; }
}

/// <summary>Where a member's metadata name comes from.</summary>
public enum MetadataSource
{
    None,
    DisplayAttribute,
    DescriptionAttribute,
    EnumMemberAttribute,
}
