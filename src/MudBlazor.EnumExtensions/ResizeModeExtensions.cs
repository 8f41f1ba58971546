using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MudBlazor;

[GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class ResizeModeExtensions
{
    public const int Length = 3;

    /// <summary>
    /// Returns the name of this value.<br/>If the value is not defined, the underlying integral value converted to a string is returned.
    /// </summary>
    /// <returns>The string representation of the current ResizeMode.</returns>
    public static string ToStringFast(this ResizeMode value)
    {
return value switch
        {
            ResizeMode.None => "None",
            ResizeMode.Column => "Column",
            ResizeMode.Container => "Container",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
        };
    }

    /// <summary>
    /// Returns the string representation of this value, using the metadata name and case transform given in <paramref name="options"/>.
    /// </summary>
    /// <returns>The string representation of the current ResizeMode.</returns>
    public static string ToStringFast(this ResizeMode value, SerializationOptions options)
    {
if (options.UseMetadataAttributes)
        {
            return options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                _ => value.ToStringFastWithMetadata()
            };
        }

        return options.Transform switch
        {
            SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
            SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
            _ => value.ToStringFast()
        };
    }

    private static string ToStringFastLowerInvariant(this ResizeMode value)
    {
        return value switch
        {
            ResizeMode.None => "none",
            ResizeMode.Column => "column",
            ResizeMode.Container => "container",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
        };
    }

    private static string ToStringFastUpperInvariant(this ResizeMode value)
    {
        return value switch
        {
            ResizeMode.None => "NONE",
            ResizeMode.Column => "COLUMN",
            ResizeMode.Container => "CONTAINER",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
        };
    }

    /// <summary>
    /// Returns the string representation of this value, using the metadata name when <paramref name="useMetadataAttributes"/> is true.
    /// </summary>
    /// <returns>The string representation of the current ResizeMode.</returns>
    public static string ToStringFast(this ResizeMode value, bool useMetadataAttributes)
    {
if (!useMetadataAttributes)
        {
            return value.ToStringFast();
        }

        return value.ToStringFastWithMetadata();
    }

    private static string ToStringFastWithMetadata(this ResizeMode value)
    {
        return value switch
        {
            ResizeMode.None => "none",
            ResizeMode.Column => "column",
            ResizeMode.Container => "container",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
        };
    }

    private static string ToStringFastWithMetadataLowerInvariant(this ResizeMode value)
    {
        return value switch
        {
            ResizeMode.None => "none",
            ResizeMode.Column => "column",
            ResizeMode.Container => "container",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
        };
    }

    private static string ToStringFastWithMetadataUpperInvariant(this ResizeMode value)
    {
        return value switch
        {
            ResizeMode.None => "NONE",
            ResizeMode.Column => "COLUMN",
            ResizeMode.Container => "CONTAINER",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
        };
    }

    /// <summary>
    /// Converts the current enum value to its underlying integer value.
    /// </summary>
    /// <returns>The integer representation of the current ResizeMode.</returns>
    public static int AsUnderlyingType(this ResizeMode value)
    {
        return (int)value;
    }

    /// <summary>
    /// Gets a value indicating whether the provided value is a defined enum constant.
    /// </summary>
    /// <param name="value">The value to check</param>
    /// <returns>True if value is a defined enum member, otherwise false.</returns>
    public static bool IsDefined(ResizeMode value)
    {
return value switch
        {
            ResizeMode.None => true,
            ResizeMode.Column => true,
            ResizeMode.Container => true,
            _ => false,
        };
    }

    /// <summary>
    /// Check whether name is defined as an enum value
    /// </summary>
    /// <param name="name">The name to lookup</param>
    /// <returns>A flag indicating whether name is defined as an enum value -
    /// True if name is a defined enum member(case-sensitive), otherwise false.</returns>
    public static bool IsDefined(string name)
    {
return name switch
        {
            "None" => true,
            "Column" => true,
            "Container" => true,
            _ => false,
        };
    }

    /// <summary>
    /// Check whether name is defined as an enum value
    /// </summary>
    /// <param name="name">The name to lookup</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching [Display] and [EnumMember] attributes</param>
    /// <returns>A flag indicating whether name is defined as an enum value -
    /// True if name is a defined enum member(case-sensitive), otherwise false.</returns>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        if (!allowMatchingMetadataAttribute)
        {
            return IsDefined(name);
        }
        return IsMetadataNameDefined(name);
    }

    /// <summary>
    /// Check whether name is defined as an enum metadata value
    /// </summary>
    /// <param name="name">The name to lookup</param>
    private static bool IsMetadataNameDefined(string name)
    {
return name switch
        {
            "none" => true,
            "column" => true,
            "container" => true,
            _ => IsDefined(name)
        };
    }

    /// <summary>
    /// Gets a value indicating whether the provided name is a defined enum constant.
    /// </summary>
    /// <param name="name">The name to lookup</param>
    /// <returns>A flag indicating whether name is defined as an enum value -
    /// True if name is a defined enum member(case-sensitive), otherwise false.</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name)
    {
        ReadOnlySpan<char> input = name;
        if (input.Equals("None".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        if (input.Equals("Column".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        if (input.Equals("Container".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Check whether name is defined as an enum value
    /// </summary>
    /// <param name="name">The name to lookup</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching [Display] and [EnumMember] attributes</param>
    /// <returns>A flag indicating whether name is defined as an enum value -
    /// True if name is a defined enum member(case-sensitive), otherwise false.</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        if (!allowMatchingMetadataAttribute)
        {
            return IsDefined(in name);
        }
        return IsMetadataNameDefined(in name);
    }

    /// <summary>
    /// Check whether name is defined as an enum metadata value
    /// </summary>
    /// <param name="name">The name to lookup</param>
    private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
    {
ReadOnlySpan<char> input = name;
        if (input.Equals("none".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        if (input.Equals("column".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        if (input.Equals("container".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        return IsDefined(in name);
    }

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value.<br/>
    /// Throws an <see cref="ArgumentException"/> if the value is not found.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <returns>The matching enum value.</returns>
    public static ResizeMode Parse([NotNullWhen(true)] string? name) 
        => TryParse(name, out ResizeMode value, default(EnumParseOptions)) ? value : ThrowValueNotFound(name);

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value.<br/>
    /// Throws an <see cref="ArgumentException"/> if the value is not found.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="ignoreCase">Whether to ignore case when matching names</param>
    /// <returns>The matching enum value.</returns>
    public static ResizeMode Parse([NotNullWhen(true)] string? name, bool ignoreCase)
        => TryParse(name, out ResizeMode value, ignoreCase, false) ? value : ThrowValueNotFound(name);

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value.<br/>
    /// Throws an <see cref="ArgumentException"/> if the value is not found.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="ignoreCase">Whether to ignore case when matching names</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching [Display] and [EnumMember] attributes</param>
    /// <returns>The matching enum value.</returns>
    public static ResizeMode Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    => TryParse(name, out ResizeMode value, ignoreCase, allowMatchingMetadataAttribute) ? value : ThrowValueNotFound(name);

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value.<br/>
    /// Throws an <see cref="ArgumentException"/> if the value is not found.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="options">The parse options</param>
    /// <returns>The matching enum value.</returns>
    public static ResizeMode Parse([NotNullWhen(true)] string? name, EnumParseOptions options)
        => TryParse(name, out ResizeMode value, options) ? value : ThrowValueNotFound(name);

    [DoesNotReturn]
    private static ResizeMode ThrowValueNotFound(string? name)
        => throw new ArgumentException("Requested value '" + name + "' was not found.");

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value. The return value indicates whether the conversion succeeded.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="value">The matching enum value</param>
    /// <returns>True if the conversion succeeded, otherwise false.</returns>
    public static bool TryParse([NotNullWhen(true)] string? name, out ResizeMode value)
        => TryParse(name, out value, default(EnumParseOptions));

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value. The return value indicates whether the conversion succeeded.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="value">The matching enum value</param>
    /// <param name="ignoreCase">Whether to ignore case when matching names</param>
    /// <returns>True if the conversion succeeded, otherwise false.</returns>
    public static bool TryParse([NotNullWhen(true)] string? name, out ResizeMode value, bool ignoreCase)
        => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false));

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value. The return value indicates whether the conversion succeeded.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="value">The matching enum value</param>
    /// <param name="ignoreCase">Whether to ignore case when matching names</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching [Display] and [EnumMember] attributes</param>
    /// <returns>True if the conversion succeeded, otherwise false.</returns>
    public static bool TryParse([NotNullWhen(true)] string? name, out ResizeMode value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value. The return value indicates whether the conversion succeeded.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="value">The matching enum value</param>
    /// <param name="options">The parse options</param>
    /// <returns>True if the conversion succeeded, otherwise false.</returns>
    public static bool TryParse([NotNullWhen(true)] string? name, out ResizeMode value, EnumParseOptions options)
    {
if (options.AllowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case { } when name.Equals("none", options.ComparisonType):
                    value = ResizeMode.None;
                    return true;
                case { } when name.Equals("column", options.ComparisonType):
                    value = ResizeMode.Column;
                    return true;
                case { } when name.Equals("container", options.ComparisonType):
                    value = ResizeMode.Container;
                    return true;
            }
        }
        switch (name)
        {
            case { } when name.Equals("None", options.ComparisonType):
                value = ResizeMode.None;
                return true;
            case { } when name.Equals("Column", options.ComparisonType):
                value = ResizeMode.Column;
                return true;
            case { } when name.Equals("Container", options.ComparisonType):
                value = ResizeMode.Container;
                return true;

            default:
                if (!options.EnableNumberParsing || !int.TryParse(name, out var number))
                {
                    value = ResizeMode.None;
                    return false;
                }
                value = (ResizeMode)number;
                return true;
        }
    }

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value.<br/>
    /// Throws an <see cref="ArgumentException"/> if the value is not found.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <returns>The matching enum value.</returns>
    public static ResizeMode Parse([NotNullWhen(true)] in ReadOnlySpan<char> name) 
        => TryParse(in name, out ResizeMode value, default(EnumParseOptions)) ? value : ThrowValueNotFound(in name);

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value.<br/>
    /// Throws an <see cref="ArgumentException"/> if the value is not found.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="ignoreCase">Whether to ignore case when matching names</param>
    /// <returns>The matching enum value.</returns>
    public static ResizeMode Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
        => TryParse(in name, out ResizeMode value, ignoreCase, false) ? value : ThrowValueNotFound(in name);

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value.<br/>
    /// Throws an <see cref="ArgumentException"/> if the value is not found.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="ignoreCase">Whether to ignore case when matching names</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching [Display] and [EnumMember] attributes</param>
    /// <returns>The matching enum value.</returns>
    public static ResizeMode Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(in name, out ResizeMode value, ignoreCase, allowMatchingMetadataAttribute) ? value : ThrowValueNotFound(in name);

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value.<br/>
    /// Throws an <see cref="ArgumentException"/> if the value is not found.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="options">The parse options</param>
    /// <returns>The matching enum value.</returns>
    public static ResizeMode Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) 
        => TryParse(in name, out ResizeMode value, options) ? value : ThrowValueNotFound(in name);

    [DoesNotReturn]
    private static ResizeMode ThrowValueNotFound(in ReadOnlySpan<char> name)
        => throw new ArgumentException("Requested value '" + name.ToString() + "' was not found.");

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value. The return value indicates whether the conversion succeeded.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="value">The matching enum value</param>
    /// <returns>True if the conversion succeeded, otherwise false.</returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ResizeMode value)
        => TryParse(in name, out value, default(EnumParseOptions));

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value. The return value indicates whether the conversion succeeded.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="value">The matching enum value</param>
    /// <param name="ignoreCase">Whether to ignore case when matching names</param>
    /// <returns>True if the conversion succeeded, otherwise false.</returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ResizeMode value, bool ignoreCase)
        => TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false));

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value. The return value indicates whether the conversion succeeded.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="result">The matching enum value</param>
    /// <param name="ignoreCase">Whether to ignore case when matching names</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching [Display] and [EnumMember] attributes</param>
    /// <returns>True if the conversion succeeded, otherwise false.</returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ResizeMode result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

    /// <summary>
    /// Converts the name or numeric value to the equivalent enum value. The return value indicates whether the conversion succeeded.
    /// </summary>
    /// <param name="name">The name to convert</param>
    /// <param name="result">The matching enum value</param>
    /// <param name="options">The parse options</param>
    /// <returns>True if the conversion succeeded, otherwise false.</returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ResizeMode result, EnumParseOptions options)
    {
if (options.AllowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case { } when name.Equals("none".AsSpan(), options.ComparisonType):
                    result = ResizeMode.None;
                    return true;
                case { } when name.Equals("column".AsSpan(), options.ComparisonType):
                    result = ResizeMode.Column;
                    return true;
                case { } when name.Equals("container".AsSpan(), options.ComparisonType):
                    result = ResizeMode.Container;
                    return true;
            }
        }
        switch (name)
        {
            case { } when name.Equals("None".AsSpan(), options.ComparisonType):
                result = ResizeMode.None;
                return true;
            case { } when name.Equals("Column".AsSpan(), options.ComparisonType):
                result = ResizeMode.Column;
                return true;
            case { } when name.Equals("Container".AsSpan(), options.ComparisonType):
                result = ResizeMode.Container;
                return true;
            default:
                if (!options.EnableNumberParsing || !int.TryParse(name, out var number))
                {
                    result = ResizeMode.None;
                    return false;
                }
                result = (ResizeMode)number;
                return true;
        }
    }
    /// <summary>
    /// Returns an array of the values
    /// </summary>
    /// <returns>An array that contains the values of the constants</returns>
    public static ResizeMode[] GetValues() => new ResizeMode[] { ResizeMode.None, ResizeMode.Column, ResizeMode.Container };

    /// <summary>
    /// Returns an array of the values as their underlying type
    /// </summary>
    /// <returns>An array that contains the underlying values of the constants</returns>
    public static int[] GetValuesAsUnderlyingType() => new int[] { 0, 1, 2 };

    /// <summary>
    /// Retrieves an array of the names of the constants in the enumeration.
    /// </summary>
    /// <returns>A string array of the names of the constants.</returns>
    public static string[] GetNames() => new string[] { "None", "Column", "Container" };

    public readonly struct EnumParseOptions
    {
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;

        private readonly StringComparison? _comparisonType;

        private readonly bool _blockNumberParsing;

        public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }

        public readonly StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

        public bool AllowMatchingMetadataAttribute { get; }

        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    public readonly struct SerializationOptions
    {
        public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = default)
        {
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }
        public bool UseMetadataAttributes { get; }
        public SerializationTransform Transform { get; }
    }

    public enum SerializationTransform
    {
        None = 0,
        LowerInvariant = 1,
        UpperInvariant = 2
    }
}
