/*
 * Compares SizeExtensions with System.Enum for names, values and defined checks. Parsing matches
 * case only when ignoreCase is set, and an unknown name throws ArgumentException. With metadata
 * requested, names come from the description attribute, both for Size and for Variant.
 */
using MudBlazor;

namespace MassSync.Tests.EnumExtensions;

public class EnumExtensionsTests
{
    [Fact]
    public void Names_values_and_parsing_follow_the_enum()
    {
        Assert.Equal("Large", Size.Large.ToStringFast());
        Assert.Equal(Enum.GetNames<Size>(), SizeExtensions.GetNames());
        Assert.Equal(Enum.GetValues<Size>(), SizeExtensions.GetValues());
        Assert.True(SizeExtensions.TryParse("medium", out var parsed, ignoreCase: true));
        Assert.Equal(Size.Medium, parsed);
        // Without ignoreCase, "medium" does not match the member Medium.
        Assert.False(SizeExtensions.TryParse("medium", out _));
        Assert.False(SizeExtensions.IsDefined((Size)42));
        Assert.Throws<ArgumentException>(() => SizeExtensions.Parse("huge"));
    }

    [Fact]
    public void Metadata_names_come_from_the_description_attribute()
    {
        // With useMetadataAttributes, Small gives its description "small" rather than its member
        // name.
        Assert.Equal("small", Size.Small.ToStringFast(useMetadataAttributes: true));
        // "large" parses with ignoreCase false only because allowMatchingMetadataAttribute lets it
        // match the description text.
        Assert.True(SizeExtensions.TryParse("large", out var parsed, ignoreCase: false, allowMatchingMetadataAttribute: true));
        Assert.Equal(Size.Large, parsed);
        Assert.Equal("outlined", Variant.Outlined.ToStringFast(useMetadataAttributes: true));
    }
}
