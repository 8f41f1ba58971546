namespace MudBlazor;

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

[GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class ColorPickerModeExtensions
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
    
    public const int Length = 3;
    
    public static string ToStringFast(this ColorPickerMode value)
    {
        return value switch
        {
            ColorPickerMode.RGB => nameof(ColorPickerMode.RGB),
            ColorPickerMode.HSL => nameof(ColorPickerMode.HSL),
            ColorPickerMode.HEX => nameof(ColorPickerMode.HEX),
            _ => ((int)value).ToString(CultureInfo.InvariantCulture),
        };
    }
    
    public static string ToStringFast(this ColorPickerMode value, SerializationOptions options)
    {
        return options.Transform switch
        {
            SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
            SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
            _ => value.ToStringFast(),
        };
    }

    private static string ToStringFastLowerInvariant(this ColorPickerMode value)
    {
        return value switch
        {
            ColorPickerMode.RGB => "rgb",
            ColorPickerMode.HSL => "hsl",
            ColorPickerMode.HEX => "hex",
            _ => ((int)value).ToString(CultureInfo.InvariantCulture),
        };
    }

    private static string ToStringFastUpperInvariant(this ColorPickerMode value)
    {
        return value switch
        {
            ColorPickerMode.RGB => "RGB",
            ColorPickerMode.HSL => "HSL",
            ColorPickerMode.HEX => "HEX",
            _ => ((int)value).ToString(CultureInfo.InvariantCulture),
        };
    }

    public static string ToStringFast(this ColorPickerMode value, bool useMetadataAttributes)
    {
        return value.ToStringFast();
    }

    public static int AsUnderlyingType(this ColorPickerMode value) => (int)value;

    public static bool IsDefined(ColorPickerMode value)
    {
        return value switch
        {
            ColorPickerMode.RGB => true,
            ColorPickerMode.HSL => true,
            ColorPickerMode.HEX => true,
            _ => false,
        };
    }

    public static bool IsDefined(string name)
    {
        return name switch
        {
            nameof(ColorPickerMode.RGB) => true,
            nameof(ColorPickerMode.HSL) => true,
            nameof(ColorPickerMode.HEX) => true,
            _ => false,
        };
    }

    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        return name switch
        {
            nameof(ColorPickerMode.RGB) => true,
            nameof(ColorPickerMode.HSL) => true,
            nameof(ColorPickerMode.HEX) => true,
            _ => false,
        };
    }

    public static bool IsDefined(in ReadOnlySpan<char> name)
    {
        return name switch
        {
            _ when name.Equals(nameof(ColorPickerMode.RGB).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerMode.HSL).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerMode.HEX).AsSpan(), StringComparison.Ordinal) => true,
            _ => false,
        };
    }

    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        return name switch
        {
            _ when name.Equals(nameof(ColorPickerMode.RGB).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerMode.HSL).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ColorPickerMode.HEX).AsSpan(), StringComparison.Ordinal) => true,
            _ => false,
        };
    }

    public static ColorPickerMode Parse([NotNullWhen(true)] string? name)
    {
        return TryParse(name, out var value) ? value : ThrowValueNotFound(name!);
    }

    public static ColorPickerMode Parse([NotNullWhen(true)] string? name, bool ignoreCase)
    {
        return TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? value : ThrowValueNotFound(name!);
    }

    public static ColorPickerMode Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)) ? value : ThrowValueNotFound(name!);
    }

    public static ColorPickerMode Parse([NotNullWhen(true)] string? name, EnumParseOptions options)
    {
        return TryParse(name, out var value, options) ? value : ThrowValueNotFound(name!);
    }

    [DoesNotReturn]
    private static ColorPickerMode ThrowValueNotFound(string name)
    {
        throw new ArgumentException($"Requested value '{name}' was not found.");
    }
    
    public static bool TryParse([NotNullWhen(true)] string? name, out ColorPickerMode value)
    {
        return TryParse(name, out value, new EnumParseOptions());
    }

    public static bool TryParse([NotNullWhen(true)] string? name, out ColorPickerMode value, bool ignoreCase)
    {
        return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    }

    public static bool TryParse([NotNullWhen(true)] string? name, out ColorPickerMode value, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
    }

    public static bool TryParse([NotNullWhen(true)] string? name, out ColorPickerMode value, EnumParseOptions options)
    {
        switch (name)
        {
            case not null when name.Equals(nameof(ColorPickerMode.RGB), options.ComparisonType):
                value = ColorPickerMode.RGB;
                return true;
            case not null when name.Equals(nameof(ColorPickerMode.HSL), options.ComparisonType):
                value = ColorPickerMode.HSL;
                return true;
            case not null when name.Equals(nameof(ColorPickerMode.HEX), options.ComparisonType):
                value = ColorPickerMode.HEX;
                return true;
            case not null when options.EnableNumberParsing && int.TryParse(name, out var number):
                value = (ColorPickerMode)number;
                return true;
        }

        value = default;
        return false;
    }

    public static ColorPickerMode Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
    {
        return TryParse(name, out var value) ? value : ThrowValueNotFound(name);
    }

    public static ColorPickerMode Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
    {
        return TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? value : ThrowValueNotFound(name);
    }

    public static ColorPickerMode Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)) ? value : ThrowValueNotFound(name);
    }

    public static ColorPickerMode Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
    {
        return TryParse(name, out var value, options) ? value : ThrowValueNotFound(name);
    }

    [DoesNotReturn]
    private static ColorPickerMode ThrowValueNotFound(in ReadOnlySpan<char> name)
    {
        throw new ArgumentException($"Requested value '{name}' was not found.");
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ColorPickerMode value)
    {
        return TryParse(name, out value, new EnumParseOptions());
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ColorPickerMode value, bool ignoreCase)
    {
        return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ColorPickerMode result, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ColorPickerMode result, EnumParseOptions options)
    {
        switch (name)
        {
            case var _ when name.Equals(nameof(ColorPickerMode.RGB).AsSpan(), options.ComparisonType):
                result = ColorPickerMode.RGB;
                return true;
            case var _ when name.Equals(nameof(ColorPickerMode.HSL).AsSpan(), options.ComparisonType):
                result = ColorPickerMode.HSL;
                return true;
            case var _ when name.Equals(nameof(ColorPickerMode.HEX).AsSpan(), options.ComparisonType):
                result = ColorPickerMode.HEX;
                return true;
            case var _ when options.EnableNumberParsing && int.TryParse(name, out var number):
                result = (ColorPickerMode)number;
                return true;
        }

        result = default;
        return false;
    }
    
    public static ColorPickerMode[] GetValues()
    {
        return
        [
            ColorPickerMode.RGB,
            ColorPickerMode.HSL,
            ColorPickerMode.HEX,
        ];
    }

    public static int[] GetValuesAsUnderlyingType()
    {
        return
        [
            0,
            1,
            2,
        ];
    }

    public static string[] GetNames()
    {
        return
        [
            nameof(ColorPickerMode.RGB),
            nameof(ColorPickerMode.HSL),
            nameof(ColorPickerMode.HEX),
        ];
    }
}
