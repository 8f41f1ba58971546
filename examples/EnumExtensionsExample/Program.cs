/*
 * Prints Size's names and underlying values, Color.Primary's plain and metadata-based names, a
 * case-insensitive Variant parse of "outlined", and whether "huge" parses as a Size.
 */
using MudBlazor;

// The enum helpers: names, values, parsing and metadata names without reflection.
Console.WriteLine($"Size names: {string.Join(", ", SizeExtensions.GetNames())}");
Console.WriteLine($"Size values: {string.Join(", ", SizeExtensions.GetValuesAsUnderlyingType())}");
Console.WriteLine($"Color.Primary: {Color.Primary.ToStringFast()} / {Color.Primary.ToStringFast(useMetadataAttributes: true)}");
Console.WriteLine($"Parse \"outlined\" ignoring case: {VariantExtensions.Parse("outlined", ignoreCase: true)}");
Console.WriteLine($"TryParse \"huge\" as Size: {SizeExtensions.TryParse("huge", out _)}");
