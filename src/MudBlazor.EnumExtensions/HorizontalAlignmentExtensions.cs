using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MudBlazor;

/// <summary>Provides a set of static methods for working with HorizontalAlignment.</summary>
[GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class HorizontalAlignmentExtensions
{
    /// <summary>The number of HorizontalAlignment values.</summary>
    public const int Length = 5;

    /// <summary>Provides a performance-optimized building block for converting a HorizontalAlignment to a string.</summary>
    /// <param name="value">The enum value.</param>
    public static string ToStringFast(this HorizontalAlignment value)
    {
        return value switch
        {
            HorizontalAlignment.Center => nameof(HorizontalAlignment.Center),
            HorizontalAlignment.Left => nameof(HorizontalAlignment.Left),
            HorizontalAlignment.Right => nameof(HorizontalAlignment.Right),
            HorizontalAlignment.Start => nameof(HorizontalAlignment.Start),
            HorizontalAlignment.End => nameof(HorizontalAlignment.End),
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>Provides a performance-optimized building block for converting a HorizontalAlignment to a string.</summary>
    /// <param name="value">The enum value.</param>
    /// <param name="options">The serialization options.</param>
    public static string ToStringFast(this HorizontalAlignment value, SerializationOptions options) =>
        options switch
        {
            { UseMetadataAttributes: true, Transform: SerializationTransform.LowerInvariant } => value.ToStringFastWithMetadataLowerInvariant(),
            { UseMetadataAttributes: true, Transform: SerializationTransform.UpperInvariant } => value.ToStringFastWithMetadataUpperInvariant(),
            { UseMetadataAttributes: true } => value.ToStringFastWithMetadata(),
            { Transform: SerializationTransform.LowerInvariant } => value.ToStringFastLowerInvariant(),
            { Transform: SerializationTransform.UpperInvariant } => value.ToStringFastUpperInvariant(),
            _ => value.ToStringFast(),
        };

    /// <summary>Provides a performance-optimized building block for converting a HorizontalAlignment to a string.</summary>
    /// <param name="value">The enum value.</param>
    private static string ToStringFastLowerInvariant(this HorizontalAlignment value)
    {
        return value switch
        {
            HorizontalAlignment.Center => "center",
            HorizontalAlignment.Left => "left",
            HorizontalAlignment.Right => "right",
            HorizontalAlignment.Start => "start",
            HorizontalAlignment.End => "end",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>Provides a performance-optimized building block for converting a HorizontalAlignment to a string.</summary>
    /// <param name="value">The enum value.</param>
    private static string ToStringFastUpperInvariant(this HorizontalAlignment value)
    {
        return value switch
        {
            HorizontalAlignment.Center => "CENTER",
            HorizontalAlignment.Left => "LEFT",
            HorizontalAlignment.Right => "RIGHT",
            HorizontalAlignment.Start => "START",
            HorizontalAlignment.End => "END",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>Provides an optionally performance-optimized building block for converting a HorizontalAlignment to a string.</summary>
    /// <param name="value">The enum value.</param>
    /// <param name="useMetadataAttributes">Whether to search for and use <see cref="T:System.Runtime.Serialization.EnumMemberAttribute" /> for each value if present.</param>
    public static string ToStringFast(this HorizontalAlignment value, bool useMetadataAttributes) =>
        useMetadataAttributes ? value.ToStringFastWithMetadata() : value.ToStringFast();

    /// <summary>Provides an optionally performance-optimized building block for converting a HorizontalAlignment to a string.</summary>
    /// <param name="value">The enum value.</param>
    private static string ToStringFastWithMetadata(this HorizontalAlignment value)
    {
        return value switch
        {
            HorizontalAlignment.Center => "center",
            HorizontalAlignment.Left => "left",
            HorizontalAlignment.Right => "right",
            HorizontalAlignment.Start => "start",
            HorizontalAlignment.End => "end",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>Provides an optionally performance-optimized building block for converting a HorizontalAlignment to a string.</summary>
    /// <param name="value">The enum value.</param>
    private static string ToStringFastWithMetadataLowerInvariant(this HorizontalAlignment value)
    {
        return value switch
        {
            HorizontalAlignment.Center => "center",
            HorizontalAlignment.Left => "left",
            HorizontalAlignment.Right => "right",
            HorizontalAlignment.Start => "start",
            HorizontalAlignment.End => "end",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>Provides an optionally performance-optimized building block for converting a HorizontalAlignment to a string.</summary>
    /// <param name="value">The enum value.</param>
    private static string ToStringFastWithMetadataUpperInvariant(this HorizontalAlignment value)
    {
        return value switch
        {
            HorizontalAlignment.Center => "CENTER",
            HorizontalAlignment.Left => "LEFT",
            HorizontalAlignment.Right => "RIGHT",
            HorizontalAlignment.Start => "START",
            HorizontalAlignment.End => "END",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>Provides a performance-optimized building block for converting a HorizontalAlignment to its underlying type.</summary>
    /// <param name="value">The enum value.</param>
    public static int AsUnderlyingType(this HorizontalAlignment value) =>
        (int)value;

    /// <summary>Provides a performance-optimized way to check whether a value is defined, without boxing.</summary>
    /// <param name="value">The enum value.</param>
    public static bool IsDefined(HorizontalAlignment value)
    {
        return value switch
        {
            HorizontalAlignment.Center => true,
            HorizontalAlignment.Left => true,
            HorizontalAlignment.Right => true,
            HorizontalAlignment.Start => true,
            HorizontalAlignment.End => true,
            _ => false,
        };
    }

    /// <summary>Provides a performance-optimized way to check whether a value is defined, using string name.</summary>
    /// <param name="name">The name of the uppercase constant.</param>
    public static bool IsDefined(string name)
    {
        return name switch
        {
            "Center" => true,
            "Left" => true,
            "Right" => true,
            "Start" => true,
            "End" => true,
            _ => false,
        };
    }

    /// <summary>Provides a performance-optimized way to check whether a value is defined, using string name.</summary>
    /// <param name="name">The name of the enum member.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching for <see cref="T:System.Runtime.Serialization.EnumMemberAttribute" />.</param>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) =>
        allowMatchingMetadataAttribute ? IsMetadataNameDefined(name) : IsDefined(name);

    /// <summary>Provides a performance-optimized way to check whether a value is defined, using string name.</summary>
    /// <param name="name">The name of the enum member.</param>
    private static bool IsMetadataNameDefined(string name)
    {
        return name switch
        {
            "center" => true,
            "left" => true,
            "right" => true,
            "start" => true,
            "end" => true,
            _ => IsDefined(name),
        };
    }

    /// <summary>Provides a performance-optimized way to check whether a value is defined, using char span name.</summary>
    /// <param name="name">The name of the uppercase constant.</param>
    public static bool IsDefined(in ReadOnlySpan<char> name)
    {
        ReadOnlySpan<char> span = name;
        if (span.Equals("Center".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        if (span.Equals("Left".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        if (span.Equals("Right".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        if (span.Equals("Start".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        if (span.Equals("End".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        return false;
    }

    /// <summary>Provides a performance-optimized way to check whether a value is defined, using char span name.</summary>
    /// <param name="name">The name of the enum member.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching for <see cref="T:System.Runtime.Serialization.EnumMemberAttribute" />.</param>
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) =>
        allowMatchingMetadataAttribute ? IsMetadataNameDefined(in name) : IsDefined(in name);

    /// <summary>Provides a performance-optimized way to check whether a value is defined, using char span name.</summary>
    /// <param name="name">The name of the enum member.</param>
    private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
    {
        ReadOnlySpan<char> span = name;
        if (span.Equals("center".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        if (span.Equals("left".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        if (span.Equals("right".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        if (span.Equals("start".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        if (span.Equals("end".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }

        return IsDefined(in name);
    }

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    /// <exception cref="T:System.ArgumentNullException">If name is null.</exception>
    /// <param name="name">The enum name to parse.</param>
    public static HorizontalAlignment Parse([NotNullWhen(true)] string? name) =>
        !TryParse(name, out HorizontalAlignment value) ? ThrowValueNotFound(name) : value;

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    /// <exception cref="T:System.ArgumentNullException">If name is null.</exception>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="ignoreCase">Whether to ignore case. If using a non-OrdinalIgnoreCase option, performance will be worse.</param>
    public static HorizontalAlignment Parse([NotNullWhen(true)] string? name, bool ignoreCase) =>
        !TryParse(name, out HorizontalAlignment value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true)) ? ThrowValueNotFound(name) : value;

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    /// <exception cref="T:System.ArgumentNullException">If name is null.</exception>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="ignoreCase">Whether to ignore case. If using a non-OrdinalIgnoreCase option, performance will be worse.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching for <see cref="T:System.Runtime.Serialization.EnumMemberAttribute" />.</param>
    public static HorizontalAlignment Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        !TryParse(name, out HorizontalAlignment value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, true)) ? ThrowValueNotFound(name) : value;

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    /// <exception cref="T:System.ArgumentNullException">If name is null.</exception>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="options">The options to use when parsing.</param>
    public static HorizontalAlignment Parse([NotNullWhen(true)] string? name, EnumParseOptions options) =>
        !TryParse(name, out HorizontalAlignment value, options) ? ThrowValueNotFound(name) : value;

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    [DoesNotReturn]
    private static HorizontalAlignment ThrowValueNotFound(string? name)
    {
        throw new ArgumentException($"Requested value '{name}' was not found.");
    }

    /// <summary>Provides a performance-optimized way to try and parse a HorizontalAlignment.</summary>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="value">The matching enum value.</param>
    public static bool TryParse([NotNullWhen(true)] string? name, out HorizontalAlignment value) =>
        TryParse(name, out value, default(EnumParseOptions));

    /// <summary>Provides a performance-optimized way to try and parse a HorizontalAlignment.</summary>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="value">The matching enum value.</param>
    /// <param name="ignoreCase">Whether to ignore case. Providing a non-OrdinalIgnoreCase option affects the performance.</param>
    public static bool TryParse([NotNullWhen(true)] string? name, out HorizontalAlignment value, bool ignoreCase) =>
        TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));

    /// <summary>Provides a performance-optimized way to try and parse a HorizontalAlignment.</summary>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="value">The matching enum value.</param>
    /// <param name="ignoreCase">Whether to ignore case. Providing a non-OrdinalIgnoreCase option affects the performance.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching for <see cref="T:System.Runtime.Serialization.EnumMemberAttribute" />.</param>
    public static bool TryParse([NotNullWhen(true)] string? name, out HorizontalAlignment value, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, true));

    /// <summary>Provides a performance-optimized way to try and parse a HorizontalAlignment.</summary>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="value">The matching enum value.</param>
    /// <param name="options">The options to use when parsing.</param>
    public static bool TryParse([NotNullWhen(true)] string? name, out HorizontalAlignment value, EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute && name != null)
        {
            if (name.Equals("center", options.ComparisonType))
            {
                value = HorizontalAlignment.Center;
                return true;
            }

            if (name.Equals("left", options.ComparisonType))
            {
                value = HorizontalAlignment.Left;
                return true;
            }

            if (name.Equals("right", options.ComparisonType))
            {
                value = HorizontalAlignment.Right;
                return true;
            }

            if (name.Equals("start", options.ComparisonType))
            {
                value = HorizontalAlignment.Start;
                return true;
            }

            if (name.Equals("end", options.ComparisonType))
            {
                value = HorizontalAlignment.End;
                return true;
            }
        }

        if (name != null)
        {
            if (name.Equals("Center", options.ComparisonType))
            {
                value = HorizontalAlignment.Center;
                return true;
            }

            if (name.Equals("Left", options.ComparisonType))
            {
                value = HorizontalAlignment.Left;
                return true;
            }

            if (name.Equals("Right", options.ComparisonType))
            {
                value = HorizontalAlignment.Right;
                return true;
            }

            if (name.Equals("Start", options.ComparisonType))
            {
                value = HorizontalAlignment.Start;
                return true;
            }

            if (name.Equals("End", options.ComparisonType))
            {
                value = HorizontalAlignment.End;
                return true;
            }

            if (options.EnableNumberParsing && int.TryParse(name, out var number))
            {
                value = (HorizontalAlignment)number;
                return true;
            }
        }

        value = HorizontalAlignment.Center;
        return false;
    }

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    /// <exception cref="T:System.ArgumentNullException">If name is null.</exception>
    /// <param name="name">The enum name to parse.</param>
    public static HorizontalAlignment Parse([NotNullWhen(true)] in ReadOnlySpan<char> name) =>
        !TryParse(name, out HorizontalAlignment value) ? ThrowValueNotFound(in name) : value;

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    /// <exception cref="T:System.ArgumentNullException">If name is null.</exception>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="ignoreCase">Whether to ignore case. If using a non-OrdinalIgnoreCase option, performance will be worse.</param>
    public static HorizontalAlignment Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase) =>
        !TryParse(name, out HorizontalAlignment value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true)) ? ThrowValueNotFound(in name) : value;

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    /// <exception cref="T:System.ArgumentNullException">If name is null.</exception>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="ignoreCase">Whether to ignore case. If using a non-OrdinalIgnoreCase option, performance will be worse.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching for <see cref="T:System.Runtime.Serialization.EnumMemberAttribute" />.</param>
    public static HorizontalAlignment Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        !TryParse(name, out HorizontalAlignment value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, true)) ? ThrowValueNotFound(in name) : value;

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    /// <exception cref="T:System.ArgumentNullException">If name is null.</exception>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="options">The options to use when parsing.</param>
    public static HorizontalAlignment Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) =>
        !TryParse(name, out HorizontalAlignment value, options) ? ThrowValueNotFound(in name) : value;

    /// <summary>Provides a performance-optimized alternative of the <see cref="T:System.Enum" />.Parse().</summary>
    /// <exception cref="T:System.ArgumentException">If name is invalid.</exception>
    [DoesNotReturn]
    private static HorizontalAlignment ThrowValueNotFound(in ReadOnlySpan<char> name)
    {
        throw new ArgumentException($"Requested value '{name}' was not found.");
    }

    /// <summary>Provides a performance-optimized way to try and parse a HorizontalAlignment.</summary>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="value">The matching enum value.</param>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out HorizontalAlignment value) =>
        TryParse(in name, out value, default(EnumParseOptions));

    /// <summary>Provides a performance-optimized way to try and parse a HorizontalAlignment.</summary>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="value">The matching enum value.</param>
    /// <param name="ignoreCase">Whether to ignore case. Providing a non-OrdinalIgnoreCase option affects the performance.</param>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out HorizontalAlignment value, bool ignoreCase) =>
        TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));

    /// <summary>Provides a performance-optimized way to try and parse a HorizontalAlignment.</summary>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="result">The matching enum value.</param>
    /// <param name="ignoreCase">Whether to ignore case. Providing a non-OrdinalIgnoreCase option affects the performance.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to allow matching for <see cref="T:System.Runtime.Serialization.EnumMemberAttribute" />.</param>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out HorizontalAlignment result, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, true));

    /// <summary>Provides a performance-optimized way to try and parse a HorizontalAlignment.</summary>
    /// <param name="name">The enum name to parse.</param>
    /// <param name="result">The matching enum value.</param>
    /// <param name="options">The options to use when parsing.</param>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out HorizontalAlignment result, EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            if (name.Equals("center".AsSpan(), options.ComparisonType))
            {
                result = HorizontalAlignment.Center;
                return true;
            }

            if (name.Equals("left".AsSpan(), options.ComparisonType))
            {
                result = HorizontalAlignment.Left;
                return true;
            }

            if (name.Equals("right".AsSpan(), options.ComparisonType))
            {
                result = HorizontalAlignment.Right;
                return true;
            }

            if (name.Equals("start".AsSpan(), options.ComparisonType))
            {
                result = HorizontalAlignment.Start;
                return true;
            }

            if (name.Equals("end".AsSpan(), options.ComparisonType))
            {
                result = HorizontalAlignment.End;
                return true;
            }
        }

        if (name.Equals("Center".AsSpan(), options.ComparisonType))
        {
            result = HorizontalAlignment.Center;
            return true;
        }

        if (name.Equals("Left".AsSpan(), options.ComparisonType))
        {
            result = HorizontalAlignment.Left;
            return true;
        }

        if (name.Equals("Right".AsSpan(), options.ComparisonType))
        {
            result = HorizontalAlignment.Right;
            return true;
        }

        if (name.Equals("Start".AsSpan(), options.ComparisonType))
        {
            result = HorizontalAlignment.Start;
            return true;
        }

        if (name.Equals("End".AsSpan(), options.ComparisonType))
        {
            result = HorizontalAlignment.End;
            return true;
        }

        if (options.EnableNumberParsing && int.TryParse(name, out var number))
        {
            result = (HorizontalAlignment)number;
            return true;
        }

        result = HorizontalAlignment.Center;
        return false;
    }

    /// <summary>Provides a performance-optimized way to get all of the values of HorizontalAlignment.</summary>
    public static HorizontalAlignment[] GetValues()
    {
        return new HorizontalAlignment[5]
        {
            HorizontalAlignment.Center,
            HorizontalAlignment.Left,
            HorizontalAlignment.Right,
            HorizontalAlignment.Start,
            HorizontalAlignment.End
        };
    }

    /// <summary>Provides a performance-optimized way to get all of the values of HorizontalAlignment, converted to their underlying type.</summary>
    public static int[] GetValuesAsUnderlyingType()
    {
        return new int[5] { 0, 1, 2, 3, 4 };
    }

    /// <summary>Provides a performance-optimized way to get all of the names of HorizontalAlignment.</summary>
    public static string[] GetNames()
    {
        return new string[5] { "Center", "Left", "Right", "Start", "End" };
    }

    /// <summary>Options for parsing an enum.</summary>
    public readonly struct EnumParseOptions
    {
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;

        private readonly StringComparison? _comparisonType;

        private readonly bool _blockNumberParsing;

        /// <summary>Options for parsing an enum.</summary>
        /// <param name="comparisonType">Whether to ignore case. Providing a non-OrdinalIgnoreCase option affects the performance.</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to allow matching for <see cref="T:System.Runtime.Serialization.EnumMemberAttribute" />.</param>
        /// <param name="enableNumberParsing">Whether to enable number parsing.</param>
        /// <remarks>Non-metadata attributes for an enum are always supported.</remarks>
        public EnumParseOptions(StringComparison comparisonType = StringComparison.Ordinal, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }

        /// <summary>Whether to ignore case. Providing a non-OrdinalIgnoreCase option affects the performance.</summary>
        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

        /// <summary>Whether to allow matching for <see cref="T:System.Runtime.Serialization.EnumMemberAttribute" />.</summary>
        public bool AllowMatchingMetadataAttribute { get; }

        /// <summary>Whether to enable number parsing.</summary>
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    /// <summary>Options for serializing an enum.</summary>
    public readonly struct SerializationOptions
    {
        /// <summary>Options for serializing an enum.</summary>
        /// <param name="useMetadataAttributes">Whether to use metadata attributes instead of enum names.</param>
        /// <param name="transform">The optional casing to apply.</param>
        public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
        {
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }

        /// <summary>Whether to use metadata attributes instead of enum names.</summary>
        public bool UseMetadataAttributes { get; }

        /// <summary>The optional casing to apply.</summary>
        public SerializationTransform Transform { get; }
    }

    /// <summary>Serialization transforms to apply to the string representation of the enum member's name.</summary>
    public enum SerializationTransform
    {
        /// <summary>No transformation will be done.</summary>
        None = 0,
        /// <summary>Applies <see cref="M:System.String.ToLowerInvariant"/>.</summary>
        LowerInvariant = 1,
        /// <summary>Applies <see cref="M:System.String.ToUpperInvariant"/>.</summary>
        UpperInvariant = 2
    }
}
