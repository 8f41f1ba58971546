namespace MudBlazor;

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

[GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class ColorPickerViewExtensions
{
    public enum SerializationTransform
    {
        None = 0,
        LowerInvariant,
        UpperInvariant,
    }

    public readonly struct SerializationOptions
    {
        public SerializationOptions(
            bool useMetadataAttributes = false,
            SerializationTransform transform = SerializationTransform.None)
        {
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }

        public bool UseMetadataAttributes { get; }
        public SerializationTransform Transform { get; }
    }
    
    public readonly struct EnumParseOptions
    {
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
        private readonly StringComparison? _comparisonType;
        private readonly bool _blockNumberParsing;

        public EnumParseOptions(
            StringComparison comparisonType = DefaultComparisonType,
            bool allowMatchingMetadataAttribute = false,
            bool enableNumberParsing = true)
        {
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }

        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
        public bool AllowMatchingMetadataAttribute { get; }
        public bool EnableNumberParsing => !_blockNumberParsing;
    }
    
    public const int Length = 4;
    
    public static string ToStringFast(this ColorPickerView value)
    {
        return value switch
        {
            ColorPickerView.Spectrum => nameof(ColorPickerView.Spectrum),
            ColorPickerView.Palette => nameof(ColorPickerView.Palette),
            ColorPickerView.Grid => nameof(ColorPickerView.Grid),
            ColorPickerView.GridCompact => nameof(ColorPickerView.GridCompact),
            _ => ((int)value).ToString(CultureInfo.InvariantCulture),
        };
    }
    
    public static string ToStringFast(this ColorPickerView value, SerializationOptions options)
    {
        return options.Transform switch
        {
            SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
            SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
            _ => value.ToStringFast(),
        };
    }

    private static string ToStringFastLowerInvariant(this ColorPickerView value)
    {
        return value switch
        {
            ColorPickerView.Spectrum => "spectrum",
            ColorPickerView.Palette => "palette",
            ColorPickerView.Grid => "grid",
            ColorPickerView.GridCompact => "gridcompact",
            _ => ((int)value).ToString(CultureInfo.InvariantCulture),
        };
    }

    private static string ToStringFastUpperInvariant(this ColorPickerView value)
    {
        return value switch
        {
            ColorPickerView.Spectrum => "SPECTRUM",
            ColorPickerView.Palette => "PALETTE",
            ColorPickerView.Grid => "GRID",
            ColorPickerView.GridCompact => "GRIDCOMPACT",
            _ => ((int)value).ToString(CultureInfo.InvariantCulture),
        };
    }

    public static string ToStringFast(this ColorPickerView value, bool useMetadataAttributes)
    {
        return value.ToStringFast();
    }

    public static int AsUnderlyingType(this ColorPickerView value) => (int)value;

    public static bool IsDefined(ColorPickerView value)
    {
        return value switch
        {
            ColorPickerView.Spectrum => true,
            ColorPickerView.Palette => true,
            ColorPickerView.Grid => true,
            ColorPickerView.GridCompact => true,
            _ => false,
        };
    }

    public static bool IsDefined(string name)
    {
        return name switch
        {
            nameof(ColorPickerView.Spectrum) => true,
            nameof(ColorPickerView.Palette) => true,
            nameof(ColorPickerView.Grid) => true,
            nameof(ColorPickerView.GridCompact) => true,
            _ => false,
        };
    }

    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        return name switch
        {
            nameof(ColorPickerView.Spectrum) => true,
            nameof(ColorPickerView.Palette) => true,
            nameof(ColorPickerView.Grid) => true,
            nameof(ColorPickerView.GridCompact) => true,
            _ => false,
        };
    }

    public static bool IsDefined(in ReadOnlySpan<char> name)
    {
        return name switch
        {
            _ when name.Equals(nameof(ColorPickerView.Spectrum).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerView.Palette).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerView.Grid).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerView.GridCompact).AsSpan(), StringComparison.Ordinal) => true,
            _ => false,
        };
    }

    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        return name switch
        {
            _ when name.Equals(nameof(ColorPickerView.Spectrum).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerView.Palette).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerView.Grid).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerView.GridCompact).AsSpan(), StringComparison.Ordinal) => true,
            _ => false,
        };
    }

    public static ColorPickerView Parse([NotNullWhen(true)] string? name)
    {
        return TryParse(name, out var value) ? value : ThrowValueNotFound(name!);
    }

    public static ColorPickerView Parse([NotNullWhen(true)] string? name, bool ignoreCase)
    {
        return TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? value : ThrowValueNotFound(name!);
    }

    public static ColorPickerView Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)) ? value : ThrowValueNotFound(name!);
    }

    public static ColorPickerView Parse([NotNullWhen(true)] string? name, EnumParseOptions options)
    {
        return TryParse(name, out var value, options) ? value : ThrowValueNotFound(name!);
    }

    [DoesNotReturn]
    private static ColorPickerView ThrowValueNotFound(string name)
    {
        throw new ArgumentException($"Requested value '{name}' was not found.");
    }
    
    public static bool TryParse([NotNullWhen(true)] string? name, out ColorPickerView value)
    {
        return TryParse(name, out value, new EnumParseOptions());
    }

    public static bool TryParse([NotNullWhen(true)] string? name, out ColorPickerView value, bool ignoreCase)
    {
        return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    }

    public static bool TryParse([NotNullWhen(true)] string? name, out ColorPickerView value, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
    }

    public static bool TryParse([NotNullWhen(true)] string? name, out ColorPickerView value, EnumParseOptions options)
    {
        switch (name)
        {
            case not null when name.Equals(nameof(ColorPickerView.Spectrum), options.ComparisonType):
                value = ColorPickerView.Spectrum;
                return true;
            case not null when name.Equals(nameof(ColorPickerView.Palette), options.ComparisonType):
                value = ColorPickerView.Palette;
                return true;
            case not null when name.Equals(nameof(ColorPickerView.Grid), options.ComparisonType):
                value = ColorPickerView.Grid;
                return true;
            case not null when name.Equals(nameof(ColorPickerView.GridCompact), options.ComparisonType):
                value = ColorPickerView.GridCompact;
                return true;
            case not null when options.EnableNumberParsing && int.TryParse(name, out var number):
                value = (ColorPickerView)number;
                return true;
        }

        value = default;
        return false;
    }

    public static ColorPickerView Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
    {
        return TryParse(name, out var value) ? value : ThrowValueNotFound(name);
    }

    public static ColorPickerView Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
    {
        return TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? value : ThrowValueNotFound(name);
    }

    public static ColorPickerView Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)) ? value : ThrowValueNotFound(name);
    }

    public static ColorPickerView Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
    {
        return TryParse(name, out var value, options) ? value : ThrowValueNotFound(name);
    }

    [DoesNotReturn]
    private static ColorPickerView ThrowValueNotFound(in ReadOnlySpan<char> name)
    {
        throw new ArgumentException($"Requested value '{name}' was not found.");
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ColorPickerView value)
    {
        return TryParse(name, out value, new EnumParseOptions());
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ColorPickerView value, bool ignoreCase)
    {
        return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ColorPickerView result, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ColorPickerView result, EnumParseOptions options)
    {
        switch (name)
        {
            case var _ when name.Equals(nameof(ColorPickerView.Spectrum).AsSpan(), options.ComparisonType):
                result = ColorPickerView.Spectrum;
                return true;
            case var _ when name.Equals(nameof(ColorPickerView.Palette).AsSpan(), options.ComparisonType):
                result = ColorPickerView.Palette;
                return true;
            case var _ when name.Equals(nameof(ColorPickerView.Grid).AsSpan(), options.ComparisonType):
                result = ColorPickerView.Grid;
                return true;
            case var _ when name.Equals(nameof(ColorPickerView.GridCompact).AsSpan(), options.ComparisonType):
                result = ColorPickerView.GridCompact;
                return true;
            case var _ when options.EnableNumberParsing && int.TryParse(name, out var number):
                result = (ColorPickerView)number;
                return true;
        }

        result = default;
        return false;
    }
    
    public static ColorPickerView[] GetValues()
    {
        return
        [
            ColorPickerView.Spectrum,
            ColorPickerView.Palette,
            ColorPickerView.Grid,
            ColorPickerView.GridCompact,
        ];
    }

    public static int[] GetValuesAsUnderlyingType()
    {
        return
        [
            0,
            1,
            2,
            3,
        ];
    }

    public static string[] GetNames()
    {
        return
        [
            nameof(ColorPickerView.Spectrum),
            nameof(ColorPickerView.Palette),
            nameof(ColorPickerView.Grid),
            nameof(ColorPickerView.GridCompact),
        ];
    }
}
