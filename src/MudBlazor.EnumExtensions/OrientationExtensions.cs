#nullable enable
#pragma warning disable
using System;

namespace MudBlazor;

/// <summary>
/// Name and value conversions for Orientation written as explicit switches over the two constants.
/// Each new constant has to be added to every switch, to GetValues, GetValuesAsUnderlyingType,
/// GetNames and Length, or those members drift apart.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class OrientationExtensions
{
    /// <summary>
    /// The count of named constants. It must equal the length of the arrays from GetValues and
    /// GetNames.
    /// </summary>
    public const int Length = 2;

    /// <summary>
    /// Retrieves the name of the constant in the enum as a string.
    /// </summary>
    public static string ToStringFast(this Orientation value)
        => value switch
        {
            Orientation.Portrait => "Portrait",
            Orientation.Landscape => "Landscape",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Retrieves the name of the constant in the enum as a string.
    /// </summary>
    public static string ToStringFast(this Orientation value, SerializationOptions options)
        => options.UseMetadataAttributes switch
        {
            true => options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                _ => value.ToStringFastWithMetadata(),
            },
            false => options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                _ => value.ToStringFast(),
            },
        };

    /// <summary>
    /// Values without a named constant fall back to their invariant-culture integer text, e.g.
    /// (Orientation)5 gives "5". That string parses back only while number parsing is on.
    /// </summary>
    private static string ToStringFastLowerInvariant(this Orientation value)
        => value switch
        {
            Orientation.Portrait => "portrait",
            Orientation.Landscape => "landscape",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    private static string ToStringFastUpperInvariant(this Orientation value)
        => value switch
        {
            Orientation.Portrait => "PORTRAIT",
            Orientation.Landscape => "LANDSCAPE",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Retrieves the name of the constant in the enum as a string.
    /// </summary>
    public static string ToStringFast(this Orientation value, bool useMetadataAttributes)
        => useMetadataAttributes
            ? value.ToStringFastWithMetadata()
            : value.ToStringFast();

    /// <summary>
    /// The metadata names are already lower-case, so this returns the same text as the
    /// LowerInvariant metadata variant.
    /// </summary>
    private static string ToStringFastWithMetadata(this Orientation value)
        => value switch
        {
            Orientation.Portrait => "portrait",
            Orientation.Landscape => "landscape",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Identical output to ToStringFastWithMetadata because the metadata names are already
    /// lower-case.
    /// </summary>
    private static string ToStringFastWithMetadataLowerInvariant(this Orientation value)
        => value switch
        {
            Orientation.Portrait => "portrait",
            Orientation.Landscape => "landscape",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Upper-case form of the metadata names. For this enum it matches the output of
    /// ToStringFastUpperInvariant.
    /// </summary>
    private static string ToStringFastWithMetadataUpperInvariant(this Orientation value)
        => value switch
        {
            Orientation.Portrait => "PORTRAIT",
            Orientation.Landscape => "LANDSCAPE",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Retrieves the underlying value of the enum
    /// </summary>
    public static int AsUnderlyingType(this Orientation value)
    {
        // Undefined values cast through unchanged, so (Orientation)9 returns 9.
        return (int)value;
    }

    /// <summary>
    /// Returns true if the value is defined as a named constant.
    /// </summary>
    public static bool IsDefined(Orientation value)
        => value switch
        {
            Orientation.Portrait => true,
            Orientation.Landscape => true,
            _ => false,
        };

    /// <summary>
    /// Returns true if the value is defined as a named constant.
    /// </summary>
    public static bool IsDefined(string name)
        => name switch
        {
            "Portrait" => true,
            "Landscape" => true,
            _ => false,
        };

    /// <summary>
    /// Returns true if the value is defined as a named constant.
    /// </summary>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        => allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(name)
            : IsDefined(name);

    /// <summary>
    /// A string switch compares ordinally, so "Portrait" and "portrait" pass but "PORTRAIT" does
    /// not. Anything not a metadata name falls back to IsDefined, so C# names also count here. A
    /// null name matches no case and returns false.
    /// </summary>
    private static bool IsMetadataNameDefined(string name)
        => name switch
        {
            "portrait" => true,
            "landscape" => true,
            _ => IsDefined(name),
        };

    /// <summary>
    /// Returns true if the value is defined as a named constant.
    /// </summary>
    public static bool IsDefined(in ReadOnlySpan<char> name)
        => name switch
        {
            _ when name.Equals("Portrait", StringComparison.Ordinal) => true,
            _ when name.Equals("Landscape", StringComparison.Ordinal) => true,
            _ => false,
        };

    /// <summary>
    /// Returns true if the value is defined as a named constant.
    /// </summary>
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        => allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(in name)
            : IsDefined(in name);

    /// <summary>
    /// Ordinal and case-sensitive like the string version. It falls back to the C# names, so either
    /// spelling is accepted.
    /// </summary>
    private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        => name switch
        {
            _ when name.Equals("portrait", StringComparison.Ordinal) => true,
            _ when name.Equals("landscape", StringComparison.Ordinal) => true,
            _ => IsDefined(in name),
        };

    /// <summary>
    /// Parses the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but case-sensitive, and returns the underlying value if the name is an
    /// integer string.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <exception cref="ArgumentNullException">The <paramref name="name"/> was <c>null</c>.</exception>
    /// <exception cref="ArgumentException">The <paramref name="name"/> could not be found.</exception>
    public static Orientation Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name)
        => TryParse(name, out var value) ? value : ThrowValueNotFound(name);

    /// <summary>
    /// Parses the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but returns the underlying value if the name is an
    /// integer string.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="ignoreCase">Should we ignore the case when parsing.</param>
    /// <exception cref="ArgumentNullException">The name was <c>null</c>.</exception>
    /// <exception cref="ArgumentException">The name could not be found.</exception>
    public static Orientation Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase)
        => TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? value : ThrowValueNotFound(name);

    /// <summary>
    /// Parses the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but allows for case-insensitive
    /// and returns the underlying value if the name could be matched.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="ignoreCase">Should we ignore the case when parsing.</param>
    /// <param name="allowMatchingMetadataAttribute">Should we allow matching metadata attributes when parsing</param>
    /// <exception cref="ArgumentNullException">The name was <c>null</c>.</exception>
    /// <exception cref="ArgumentException">The name could not be found.</exception>
    public static Orientation Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)) ? value : ThrowValueNotFound(name);

    /// <summary>
    /// Parses the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but returns the underlying value if the name could be matched.
    /// </summary>
    /// <param name="name">The name of the constant to parse.</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <exception cref="ArgumentNullException">The name was <c>null</c>.</exception>
    /// <exception cref="ArgumentException">The name could not be found.</exception>
    public static Orientation Parse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,
        EnumParseOptions options)
        => TryParse(name, out var value, options) ? value : ThrowValueNotFound(name);

    /// <summary>
    /// Typed to return Orientation so it can sit in the false arm of a conditional expression.
    /// DoesNotReturn tells flow analysis the call always throws.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    private static Orientation ThrowValueNotFound(string name)
        => throw new ArgumentException("Requested value '" + name + "' was not found.");

    /// <summary>
    /// Try to parse the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but case-sensitive.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="value">When this method returns, contains the parsed <see cref="Orientation"/> value.</param>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Orientation value)
        => TryParse(name, out value, default(EnumParseOptions));

    /// <summary>
    /// Try to parse the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but allows for case-insensitive
    /// and returns the underlying value if the name could be matched.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="value">When this method returns, contains the parsed <see cref="Orientation"/> value.</param>
    /// <param name="ignoreCase">Should we ignore the case when parsing.</param>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Orientation value, bool ignoreCase)
        => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

    /// <summary>
    /// Try to parse the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but allows for case-insensitive
    /// and optionally supports or unsupported metadata during matching.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="value">When this method returns, contains the parsed <see cref="Orientation"/> value.</param>
    /// <param name="ignoreCase">Should we ignore the case when parsing.</param>
    /// <param name="allowMatchingMetadataAttribute">Should we allow matching metadata attributes when parsing</param>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Orientation value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal , allowMatchingMetadataAttribute));

    /// <summary>
    /// Try to parse the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but returns the underlying value if the name could be matched.
    /// </summary>
    /// <param name="name">The name of the constant to parse.</param>
    /// <param name="value">When this method returns, contains the parsed <see cref="Orientation"/> value.</param>
    /// <param name="options">The options to use when parsing.</param>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name,
        out Orientation value,
        EnumParseOptions options)
    {
        // The null check has to come before Equals, which is an instance call. A null name skips
        // every branch and ends at the false return.
        if (options.AllowMatchingMetadataAttribute &&
            name is not null)
        {
            // Metadata names are tried before the C# names. Under OrdinalIgnoreCase "PORTRAIT"
            // matches here first, but both checks give the same constant, so the order changes
            // only which branch returns.
            if (name.Equals("portrait", options.ComparisonType))
            {
                value = Orientation.Portrait;
                return true;
            }

            if (name.Equals("landscape", options.ComparisonType))
            {
                value = Orientation.Landscape;
                return true;
            }
        }

        // Reached even when metadata matching is on, so the C# names are always accepted as well
        // as the metadata names.
        if (name is not null)
        {
            if (name.Equals("Portrait", options.ComparisonType))
            {
                value = Orientation.Portrait;
                return true;
            }

            if (name.Equals("Landscape", options.ComparisonType))
            {
                value = Orientation.Landscape;
                return true;
            }

            // Numbers are tried only after both names fail. Any int is accepted, including ones
            // with no named constant: "7" returns true with (Orientation)7, for which IsDefined is
            // false. The int.TryParse overload used here reads the current culture's number
            // format.
            if (options.EnableNumberParsing && int.TryParse(name, out var num))
            {
                value = (Orientation)num;
                return true;
            }
        }

        // On failure the out value is still set, to Portrait, so it cannot tell a failed parse
        // from a real "Portrait". Callers must check the return value.
        value = Orientation.Portrait;
        return false;
    }

    /// <summary>
    /// Parses the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but case-sensitive, and returns the underlying value if the name is an
    /// integer span.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <exception cref="ArgumentNullException">The <paramref name="name"/> was <c>null</c>.</exception>
    /// <exception cref="ArgumentException">The <paramref name="name"/> could not be found.</exception>
    public static Orientation Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name)
        => TryParse(in name, out var value) ? value : ThrowValueNotFound(in name);

    /// <summary>
    /// Parses the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but returns the underlying value if the name is an
    /// integer span.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="ignoreCase">Should we ignore the case when parsing.</param>
    /// <exception cref="ArgumentNullException">The name was <c>null</c>.</exception>
    /// <exception cref="ArgumentException">The name could not be found.</exception>
    public static Orientation Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
        => TryParse(in name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? value : ThrowValueNotFound(in name);

    /// <summary>
    /// Parses the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but allows for case-insensitive
    /// and returns the underlying value if the name could be matched.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="ignoreCase">Should we ignore the case when parsing.</param>
    /// <param name="allowMatchingMetadataAttribute">Should we allow matching metadata attributes when parsing</param>
    /// <exception cref="ArgumentNullException">The name was <c>null</c>.</exception>
    /// <exception cref="ArgumentException">The name could not be found.</exception>
    public static Orientation Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(in name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)) ? value : ThrowValueNotFound(in name);

    /// <summary>
    /// Parses the span as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but returns the underlying value if the name could be matched.
    /// </summary>
    /// <param name="name">The name of the constant to parse.</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <exception cref="ArgumentNullException">The name was <c>null</c>.</exception>
    /// <exception cref="ArgumentException">The name could not be found.</exception>
    public static Orientation Parse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,
        EnumParseOptions options)
        => TryParse(in name, out var value, options) ? value : ThrowValueNotFound(in name);

    /// <summary>
    /// Span counterpart of the string overload. It has its own signature because a span cannot be
    /// passed where a string is expected.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    private static Orientation ThrowValueNotFound(in ReadOnlySpan<char> name)
        => throw new ArgumentException($@"Requested value '{name}' was not found.");

    /// <summary>
    /// Try to parse the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but case-sensitive.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="value">When this method returns, contains the parsed <see cref="Orientation"/> value.</param>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Orientation value)
        => TryParse(in name, out value, default(EnumParseOptions));

    /// <summary>
    /// Try to parse the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but allows for case-insensitive
    /// and returns the underlying value if the name could be matched.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="value">When this method returns, contains the parsed <see cref="Orientation"/> value.</param>
    /// <param name="ignoreCase">Should we ignore the case when parsing.</param>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Orientation value, bool ignoreCase)
        => TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

    /// <summary>
    /// Try to parse the name as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but allows for case-insensitive
    /// and optionally supports or unsupported metadata during matching.
    /// </summary>
    /// <param name="name">The name of the constant to parse</param>
    /// <param name="result">When this method returns, contains the parsed <see cref="Orientation"/> value.</param>
    /// <param name="ignoreCase">Should we ignore the case when parsing.</param>
    /// <param name="allowMatchingMetadataAttribute">Should we allow matching metadata attributes when parsing</param>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Orientation result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

    /// <summary>
    /// Parses the span as an instance of the enum, where the name is the C# name of the constant.
    /// Similar to <c>Enum.TryParse()</c>, but returns the underlying value if the name could be matched.
    /// </summary>
    /// <param name="name">The name of the constant to parse.</param>
    /// <param name="result">When this method returns, contains the parsed <see cref="Orientation"/> value.</param>
    /// <param name="options">The options to use when parsing.</param>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,
        out Orientation result,
        EnumParseOptions options)
    {
        // A span cannot be null, so unlike the string overload there is no null guard. A default
        // span behaves as empty.
        if (options.AllowMatchingMetadataAttribute)
        {
            if (name.Equals("portrait", options.ComparisonType))
            {
                result = Orientation.Portrait;
                return true;
            }

            if (name.Equals("landscape", options.ComparisonType))
            {
                result = Orientation.Landscape;
                return true;
            }
        }

        if (name.Equals("Portrait", options.ComparisonType))
        {
            result = Orientation.Portrait;
            return true;
        }

        if (name.Equals("Landscape", options.ComparisonType))
        {
            result = Orientation.Landscape;
            return true;
        }

        // Same rule as the string overload: names win, and any int that parses is accepted whether
        // or not a constant has that value. An empty span matches no name and fails int.TryParse,
        // so it returns false.
        if (options.EnableNumberParsing && int.TryParse(name, out var num))
        {
            result = (Orientation)num;
            return true;
        }

        // As in the string overload, a failed parse still writes Portrait to result, so only the
        // return value shows success.
        result = Orientation.Portrait;
        return false;
    }

    /// <summary>
    /// Retrieves an array of the values of the constants in this enum.
    /// </summary>
    public static Orientation[] GetValues()
    {
        // A new array is built on every call, so a caller may change the result without affecting
        // later calls.
        return new Orientation[]
        {
            Orientation.Portrait,
            Orientation.Landscape,
        };
    }

    /// <summary>
    /// Retrieves an array of the values of the constants in this enum, converted to the underlying type.
    /// </summary>
    public static int[] GetValuesAsUnderlyingType()
    {
        // Built in the same order as GetValues, so index i in both arrays refers to the same
        // constant.
        return new int[]
        {
            (int)Orientation.Portrait,
            (int)Orientation.Landscape,
        };
    }

    /// <summary>
    /// Retrieves an array of the names of the constants in this enum.
    /// </summary>
    public static string[] GetNames()
    {
        // The C# names in the same order as GetValues. The metadata names are not included.
        return new string[]
        {
            "Portrait",
            "Landscape",
        };
    }

    /// <summary>
    /// Whether to allow matching metadata attribute value (i.e. EnumMember) in parsing etc.,
    /// and what comparison type to use.
    /// </summary>
    public readonly struct EnumParseOptions
    {
        private const global::System.StringComparison DefaultComparisonType = global::System.StringComparison.Ordinal;

        private readonly global::System.StringComparison? _comparisonType;
        /// <summary>
        /// Stored inverted so that default(EnumParseOptions), which zeroes every field, still
        /// leaves number parsing on. Callers who pass no options get the same default as the
        /// constructor's enableNumberParsing = true.
        /// </summary>
        private readonly bool _blockNumberParsing;

        /// <summary>
        /// Optionally allows for customization for how parsing should be performed.
        /// </summary>
        public EnumParseOptions(global::System.StringComparison comparisonType = global::System.StringComparison.Ordinal, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            // Always assigned here, so ComparisonType falls back to Ordinal only when the struct
            // was created by default.
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            // Kept inverted; see _blockNumberParsing for why a zeroed struct must mean enabled.
            _blockNumberParsing = !enableNumberParsing;
        }

        /// <summary>
        /// Nullable so that default(EnumParseOptions) yields Ordinal rather than StringComparison
        /// value 0, which is CurrentCulture. The constructor always sets a value, so null arises
        /// only from default or an uninitialized struct.
        /// </summary>
        public global::System.StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

        /// <summary>
        /// Whether to allow match <code>global::System.Runtime.Serialization.EnumMemberAttribute</code>
        /// decorated values (typically from code-gen) in parsing etc.
        /// </summary>
        public bool AllowMatchingMetadataAttribute { get; }

        /// <summary>
        /// Whether to enable parsing underlying number values.
        /// </summary>
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    /// <summary>
    /// default(SerializationOptions) means no metadata names and Transform None, which gives the
    /// plain C# name.
    /// </summary>
    public readonly struct SerializationOptions
    {
        /// <summary>
        /// Transform is stored as given. Values outside the declared members reach the default arms
        /// in ToStringFast and produce the untransformed name.
        /// </summary>
        public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
        {
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }

        public bool UseMetadataAttributes { get; }

        public SerializationTransform Transform { get; }
    }

    /// <summary>
    /// None must stay 0 so that a zeroed SerializationOptions means no transform.
    /// </summary>
    public enum SerializationTransform
    {
        None = 0,
        LowerInvariant = 1,
        UpperInvariant = 2,
    }
}
