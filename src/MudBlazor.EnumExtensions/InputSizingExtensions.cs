using System;

namespace MudBlazor;

/// <summary>
/// Length, the switch arms in every table, IsDefined, both TryParse bodies and the GetValues and
/// GetNames arrays all list the same two members. A new member must be added to each of them, or it
/// falls through to the numeric paths.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class InputSizingExtensions
{
    /// <summary>The number of defined members.</summary>
    public const int Length = 2;

    /// <summary>
    /// Retrieves the string representation of the enum value. This method is faster than
    /// the normal <see cref="Enum.ToString()"/> which internally uses reflection.
    /// </summary>
    /// <returns>The string name of the member.</returns>
    public static string ToStringFast(this InputSizing value)
        => value switch
        {
            InputSizing.Fixed => nameof(InputSizing.Fixed),
            InputSizing.Auto => nameof(InputSizing.Auto),
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),

        };

    /// <summary>
    /// Retrieves the string representation of the enum value based on the options provided. This method is faster than
    /// the normal <see cref="Enum.ToString()"/> which internally uses reflection.
    /// </summary>
    /// <returns>
    /// The string name of the member, with optional transformation applied, e.g. '<see cref="SerializationTransform.UpperInvariant"/>'
    /// converts the value to upper-case.
    /// </returns>
    public static string ToStringFast(this InputSizing value, SerializationOptions options)
    {
        // Picks one of six fixed tables from the two options. Any Transform other than
        // LowerInvariant or UpperInvariant, including undefined numeric values, uses the
        // untransformed table.
        return options.UseMetadataAttributes ? options.Transform switch
        {
            SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
            SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
            _ => value.ToStringFastWithMetadata(),
        }
        : options.Transform switch
        {
            SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
            SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
            _ => value.ToStringFast(),
        };
    }

    /// <summary>
    /// Only member names are lower-cased. An undefined value is printed as invariant-culture
    /// digits, e.g. (InputSizing)5 gives "5".
    /// </summary>
    private static string ToStringFastLowerInvariant(this InputSizing value)
        => value switch
        {
            InputSizing.Fixed => "fixed",
            InputSizing.Auto => "auto",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),

        };

    /// <summary>
    /// Only member names are upper-cased. Undefined values fall back to invariant-culture digits,
    /// as in the other tables.
    /// </summary>
    private static string ToStringFastUpperInvariant(this InputSizing value)
        => value switch
        {
            InputSizing.Fixed => "FIXED",
            InputSizing.Auto => "AUTO",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),

        };

    /// <summary>
    /// Retrieves the string representation of the enum value. This method is faster than
    /// the normal <see cref="Enum.ToString()"/> which internally uses reflection.
    /// </summary>
    /// <param name="useMetadataAttributes">
    /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then this method
    /// will return that value. If <c>false</c> this is equivalent to calling <see cref="ToStringFast()"/>
    /// </param>
    /// <returns>The string name of the member.</returns>
    public static string ToStringFast(this InputSizing value, bool useMetadataAttributes)
         => useMetadataAttributes
            ? value.ToStringFastWithMetadata()
            : value.ToStringFast();

    /// <summary>
    /// Fixed and Auto map to "fixed" and "auto". Any other value falls back to its
    /// invariant-culture number, which TryParse reads back when number parsing is enabled.
    /// </summary>
    private static string ToStringFastWithMetadata(this InputSizing value)
        => value switch
        {
            InputSizing.Fixed => "fixed",
            InputSizing.Auto => "auto",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),

        };

    private static string ToStringFastWithMetadataLowerInvariant(this InputSizing value)
        => value switch
        {
            InputSizing.Fixed => "fixed",
            InputSizing.Auto => "auto",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),

        };

    private static string ToStringFastWithMetadataUpperInvariant(this InputSizing value)
        => value switch
        {
            InputSizing.Fixed => "FIXED",
            InputSizing.Auto => "AUTO",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),

        };

    /// <summary>Retrieves the value cast to the backing type, that is, an <see cref="int"/>.</summary>
    /// <returns>The number.</returns>
    public static int AsUnderlyingType(this InputSizing value) => (int)value;

    /// <summary>
    /// Returns a value indicating whether a constant with a specified value or members with specific attribute values
    /// exists in a specified enumeration.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns><see langword="true" /> if value is a valid member in the defined in the 'MudBlazor.InputSizing' enum.</returns>
    public static bool IsDefined(InputSizing value)
        => value switch
        {
            InputSizing.Fixed => true,
            InputSizing.Auto => true,
            _ => false,

        };

    /// <summary>
    /// Returns a value indicating whether a constant with a specified value or members with specific attribute values
    /// exists in a specified enumeration.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <returns><see langword="true" /> if value is a valid member in the defined in the 'MudBlazor.InputSizing' enum.</returns>
    public static bool IsDefined(string name)
        => name switch
        {
            nameof(InputSizing.Fixed) => true,
            nameof(InputSizing.Auto) => true,
            _ => false,

        };

    /// <summary>
    /// Returns a value indicating whether a constant with a specified value or members with specific attribute values
    /// exists in a specified enumeration.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then this method
    /// will return check against that value too.
    /// </param>
    /// <returns><see langword="true" /> if value is a valid member in the defined in the 'MudBlazor.InputSizing' enum.</returns>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        => allowMatchingMetadataAttribute
        ? IsMetadataNameDefined(name)
        : IsDefined(name);

    /// <summary>
    /// Accepts the metadata strings and then falls back to the member names, so with
    /// allowMatchingMetadataAttribute set both "auto" and "Auto" count as defined. Matching is
    /// always ordinal and case-sensitive, so "AUTO" is false. A null name matches no constant and
    /// returns false.
    /// </summary>
    private static bool IsMetadataNameDefined(string name)
        => name switch
        {
            "fixed" => true,
            "auto" => true,
            _ => IsDefined(name),

        };

    /// <summary>
    /// Returns a value indicating whether a constant with a specified value or members with specific attribute values
    /// exists in a specified enumeration.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <returns><see langword="true" /> if value is a valid member in the defined in the 'MudBlazor.InputSizing' enum.</returns>
    public static bool IsDefined(in global::System.ReadOnlySpan<char> name)
    {
        var span = name;
        // Exact ordinal comparison, so different casing returns false. Unlike TryParse, number
        // text is never accepted here.
        return span.Equals(nameof(InputSizing.Fixed).AsSpan(), global::System.StringComparison.Ordinal) ? true
            : span.Equals(nameof(InputSizing.Auto).AsSpan(), global::System.StringComparison.Ordinal) ? true
            : false;
    }

    /// <summary>
    /// Returns a value indicating whether a constant with a specified value or members with specific attribute values
    /// exists in a specified enumeration.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then this method
    /// will return check against that value too.
    /// </param>
    /// <returns><see langword="true" /> if value is a valid member in the defined in the 'MudBlazor.InputSizing' enum.</returns>
    public static bool IsDefined(in global::System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        => allowMatchingMetadataAttribute
        ? IsMetadataNameDefined(in name)
        : IsDefined(in name);

    private static bool IsMetadataNameDefined(in global::System.ReadOnlySpan<char> name)
    {
        var span = name;
        // Same order as the string overload: metadata strings first, then member names through
        // IsDefined.
        return span.Equals("fixed".AsSpan(), global::System.StringComparison.Ordinal) ? true
            : span.Equals("auto".AsSpan(), global::System.StringComparison.Ordinal) ? true
            : IsDefined(in name);
    }

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The string name to parse</param>
    /// <returns>The parsed enum</returns>
    /// <exception cref="ArgumentException">Occurs when the requested name is not defined</exception>
    public static InputSizing Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name)
    {
        // The single-argument TryParse uses default options: ordinal and case-sensitive, no
        // metadata strings, number parsing on. So Parse("1") returns Auto rather than throwing.
        if (!TryParse(name, out InputSizing result))
        {
            // Reached only when TryParse returns false, and the message carries the input text. A
            // null name also ends here, so Parse throws ArgumentException, not
            // ArgumentNullException, for null.
            return ThrowValueNotFound(name);
        }

        return result;
    }

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The string name to parse</param>
    /// <param name="ignoreCase">Ignore the case of the string being parsed</param>
    /// <returns>The parsed enum</returns>
    /// <exception cref="ArgumentException">Occurs when the requested name is not defined</exception>
    public static InputSizing Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase)
    {
        // Only the comparison type follows ignoreCase. Metadata matching stays off and number
        // parsing stays on.
        if (!TryParse(name, out InputSizing result, new EnumParseOptions(comparisonType: ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true)))
        {
            return ThrowValueNotFound(name);
        }

        return result;
    }

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The string name to parse</param>
    /// <param name="ignoreCase">Ignore the case of the string being parsed</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then this method
    /// will attempt to parse the enum based on the metadata value
    /// </param>
    /// <returns>The parsed enum</returns>
    /// <exception cref="ArgumentException">Occurs when the requested name is not defined</exception>
    public static InputSizing Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        // Both flags are mapped onto an options value with number parsing always on. Use the
        // EnumParseOptions overload to turn number parsing off.
        if (!TryParse(name, out InputSizing result, new EnumParseOptions(comparisonType: ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute, enableNumberParsing: true)))
        {
            return ThrowValueNotFound(name);
        }

        return result;
    }

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The string name to parse</param>
    /// <param name="options">The options to use when parsing the string</param>
    /// <returns>The parsed enum</returns>
    /// <exception cref="ArgumentException">Occurs when the requested name is not defined</exception>
    public static InputSizing Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, EnumParseOptions options)
    {
        // Options are passed through unchanged, so default(EnumParseOptions) here behaves like
        // Parse(name).
        if (!TryParse(name, out InputSizing result, options))
        {
            return ThrowValueNotFound(name);
        }

        return result;
    }

    /// <summary>
    /// DoesNotReturn tells flow analysis that the call never completes. The InputSizing return type
    /// lets callers use it inside a return statement.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    private static InputSizing ThrowValueNotFound(string name) => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The string name to parse</param>
    /// <param name="value">When this method returns, contains the parsed value.</param>
    /// <returns>True if the string could be successfully parsed; otherwise false</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out InputSizing value)
        => TryParse(name, out value, default(EnumParseOptions));

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The string name to parse</param>
    /// <param name="value">When this method returns, contains the parsed value.</param>
    /// <param name="ignoreCase">Ignore the case of the string being parsed</param>
    /// <returns>True if the string could be successfully parsed; otherwise false</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out InputSizing value, bool ignoreCase)
        => TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The string name to parse</param>
    /// <param name="value">When this method returns, contains the parsed value.</param>
    /// <param name="ignoreCase">Ignore the case of the string being parsed</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then this method
    /// will attempt to parse the enum based on the metadata value
    /// </param>
    /// <returns>True if the string could be successfully parsed; otherwise false</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out InputSizing value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute, enableNumberParsing: true));

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The string name to parse</param>
    /// <param name="value">When this method returns, contains the parsed value.</param>
    /// <param name="options">The options to use when parsing the string</param>
    /// <returns>True if the string could be successfully parsed; otherwise false</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out InputSizing value, EnumParseOptions options)
    {
        // If the string allows matching metadata attributes, check them first
        if (options.AllowMatchingMetadataAttribute)
        {
            // Metadata strings are tried before member names, using the same ComparisonType. With
            // Ordinal, "fixed" only succeeds when metadata matching is on, because the name check
            // below needs the exact "Fixed".
            switch (name)
            {
                case string s when s.Equals("fixed", options.ComparisonType):
                    value = InputSizing.Fixed;
                    return true;
                case string s when s.Equals("auto", options.ComparisonType):
                    value = InputSizing.Auto;
                    return true;
            }
        }

        // Member names are compared with options.ComparisonType. A default options value means an
        // exact, case-sensitive ordinal match, so "AUTO" fails here and then fails number parsing
        // too.
        switch (name)
        {
            case string s when s.Equals("Fixed", options.ComparisonType):
                value = InputSizing.Fixed;
                return true;
            case string s when s.Equals("Auto", options.ComparisonType):
                value = InputSizing.Auto;
                return true;
        }
        // Any integer text succeeds here, including values that are not defined members. "7"
        // yields (InputSizing)7 and returns true, so check IsDefined afterwards if only Fixed and
        // Auto are acceptable. This Int32.TryParse overload uses NumberStyles.Integer with the
        // current culture, so surrounding whitespace and a leading sign are accepted, e.g. " -1 ".
        if (options.EnableNumberParsing && global::System.Int32.TryParse(name,  out var number))
        {
            value = (global::MudBlazor.InputSizing)number;
            return true;
        }
            // Failure leaves Fixed in the out value, so a false return must never be read as a
            // parsed Fixed. A null name ends here: the type patterns above do not match null, and
            // Int32.TryParse returns false for it.
            value = InputSizing.Fixed;
        return false;
    }

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The read-only character span to parse</param>
    /// <returns>The parsed enum</returns>
    /// <exception cref="ArgumentException">Occurs when the requested name is not defined</exception>
    public static InputSizing Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name)
    {
        // Uses the same default options as the string overload: ordinal, case-sensitive, number
        // parsing on.
        if (!TryParse(name, out InputSizing result))
        {
            return ThrowValueNotFound(name);
        }

        return result;
    }

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The read-only character span to parse</param>
    /// <param name="ignoreCase">Ignore the case of the string being parsed</param>
    /// <returns>The parsed enum</returns>
    /// <exception cref="ArgumentException">Occurs when the requested name is not defined</exception>
    public static InputSizing Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase)
    {
        if (!TryParse(name, out InputSizing result, new EnumParseOptions(comparisonType: ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true)))
        {
            return ThrowValueNotFound(name);
        }

        return result;
    }

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The read-only character span to parse</param>
    /// <param name="ignoreCase">Ignore the case of the string being parsed</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then this method
    /// will attempt to parse the enum based on the metadata value
    /// </param>
    /// <returns>The parsed enum</returns>
    /// <exception cref="ArgumentException">Occurs when the requested name is not defined</exception>
    public static InputSizing Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (!TryParse(name, out InputSizing result, new EnumParseOptions(comparisonType: ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute, enableNumberParsing: true)))
        {
            return ThrowValueNotFound(name);
        }

        return result;
    }

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The string name to parse</param>
    /// <param name="options">The options to use when parsing the string</param>
    /// <returns>The parsed enum</returns>
    /// <exception cref="ArgumentException">Occurs when the requested name is not defined</exception>
    public static InputSizing Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, EnumParseOptions options)
    {
        if (!TryParse(name, out InputSizing result, options))
        {
            return ThrowValueNotFound(name);
        }

        return result;
    }

    /// <summary>
    /// Span overload of the thrower, so the span Parse methods can report the input in the same
    /// message format as the string ones.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    private static InputSizing ThrowValueNotFound(in global::System.ReadOnlySpan<char> name) => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The read-only character span to parse</param>
    /// <param name="value">When this method returns, contains the parsed value.</param>
    /// <returns>True if the string could be successfully parsed; otherwise false</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out InputSizing value)
        => TryParse(name, out value, default(EnumParseOptions));

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The read-only character span to parse</param>
    /// <param name="value">When this method returns, contains the parsed value.</param>
    /// <param name="ignoreCase">Ignore the case of the string being parsed</param>
    /// <returns>True if the string could be successfully parsed; otherwise false</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out InputSizing value, bool ignoreCase)
        => TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The read-only character span to parse</param>
    /// <param name="result">When this method returns, contains the parsed value.</param>
    /// <param name="ignoreCase">Ignore the case of the string being parsed</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then this method
    /// will attempt to parse the enum based on the metadata value
    /// </param>
    /// <returns>True if the string could be successfully parsed; otherwise false</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out InputSizing result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(name, out result, new EnumParseOptions(comparisonType: ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute, enableNumberParsing: true));

    /// <summary>
    /// Converts a <see cref="string"/> to an equivalent <see cref="InputSizing"/>
    /// </summary>
    /// <param name="name">The read-only character span to parse</param>
    /// <param name="result">When this method returns, contains the parsed value.</param>
    /// <param name="options">The options to use when parsing the string</param>
    /// <returns>True if the string could be successfully parsed; otherwise false</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out InputSizing result, EnumParseOptions options)
    {
        // If the string allows matching metadata attributes, check them first
        if (options.AllowMatchingMetadataAttribute)
        {
            {
                var span = name;
                // Span comparisons use options.ComparisonType exactly as the string path does, so
                // both overloads accept the same inputs in the same order.
                if (span.Equals("fixed".AsSpan(), options.ComparisonType))
                {
                    result = InputSizing.Fixed;
                    return true;
                }
                if (span.Equals("auto".AsSpan(), options.ComparisonType))
                {
                    result = InputSizing.Auto;
                    return true;
                }
            }
        }
        {
            var span = name;
            if (span.Equals(nameof(InputSizing.Fixed).AsSpan(), options.ComparisonType))
            {
                result = InputSizing.Fixed;
                return true;
            }
            if (span.Equals(nameof(InputSizing.Auto).AsSpan(), options.ComparisonType))
            {
                result = InputSizing.Auto;
                return true;
            }
        }

        // Same rule as the string path: any Int32 text succeeds, whether or not it names a defined
        // member. "1" gives Auto and "42" gives (InputSizing)42. Digits are read with the current
        // culture's number format.
        if (options.EnableNumberParsing && global::System.Int32.TryParse(name,  out var number))
        {
            result = (global::MudBlazor.InputSizing)number;
            return true;
        }

        // As in the string version, failure leaves Fixed in the out value; only the bool says
        // whether parsing worked.
        result = InputSizing.Fixed;
        return false;
    }

    /// <summary>
    /// Retrieves an array of the values of the constants in a specified enumeration.
    /// This method is faster than the normal <see cref="Enum.GetValues"/> which internally
    /// uses reflection.
    /// </summary>
    /// <returns>An array that contains the values of the constants in enumType.
    /// The elements of the array are sorted by the binary values (that is, the unsigned values) of the enumeration constants.</returns>
    public static InputSizing[] GetValues() => new InputSizing[] { InputSizing.Fixed, InputSizing.Auto };

    /// <summary>
    /// Retrieves an array of the values of the constants in a specified enumeration.
    /// This method is faster than the normal <see cref="Enum.GetValues"/> which internally
    /// uses reflection.
    /// </summary>
    /// <remarks>This doesn't box the individual values.</remarks>
    /// <returns>An array that contains the values of the constants in enumType.
    /// The elements of the array are sorted by the binary values (that is, the unsigned values) of the enumeration constants.</returns>
    public static int[] GetValuesAsUnderlyingType() => new int[] { 0, 1 };

    /// <summary>
    /// Retrieves an array of the names of the constants in a specified enumeration.
    /// This method is faster than the normal <see cref="Enum.GetNames"/> which internally
    /// uses reflection.
    /// </summary>
    /// <returns>
    /// An array of the names of the constants in enumType,
    /// sorted according to the values of the constants.
    /// </returns>
    public static string[] GetNames() => new string[] { "Fixed", "Auto" };

    /// <summary>
    /// Options to use when parsing an enum.
    /// </summary>
    public readonly struct EnumParseOptions
    {
        /// <summary>
        /// Ordinal is the default both for the constructor parameter and, through the nullable
        /// field, for default(EnumParseOptions).
        /// </summary>
        private const global::System.StringComparison DefaultComparisonType = global::System.StringComparison.Ordinal;
        /// <summary>
        /// The string comparison type to use when parsing.
        /// </summary>
        public global::System.StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
        /// <summary>
        /// Kept nullable so that default(EnumParseOptions), which skips the constructor, still
        /// reports Ordinal through ComparisonType rather than StringComparison's zero member,
        /// CurrentCulture.
        /// </summary>
        private readonly global::System.StringComparison? _comparisonType;

        /// <summary>
        /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then this method
        /// will attempt to parse the enum based on the metadata value
        /// </summary>
        public bool AllowMatchingMetadataAttribute { get; }
        /// <summary>
        /// If <c>true</c>, the parse methods will be permitted to attempt to parse a numeric value.
        /// </summary>
        public bool EnableNumberParsing => !_blockNumberParsing;

        /// <summary>
        /// Stored inverted so a zero-initialised default struct has number parsing enabled,
        /// matching the constructor default of enableNumberParsing = true. The TryParse overloads
        /// that pass default(EnumParseOptions) rely on this.
        /// </summary>
        private readonly bool _blockNumberParsing;

        /// <summary>
        /// Create new parsing options to use
        /// </summary>
        /// <param name="comparisonType">The string comparison type to use when parsing. Default is <see cref="StringComparison.Ordinal"/> (case-sensitive).</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then this method
        /// will attempt to parse the enum based on the metadata value
        /// </param>
        /// <param name="enableNumberParsing">If <c>true</c>, the parse methods will be permitted to attempt to parse a numeric value</param>
        public EnumParseOptions(global::System.StringComparison comparisonType = global::System.StringComparison.Ordinal, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            // Always assigned, even when the argument is Ordinal. Only a zero-initialised struct
            // leaves the field null.
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }
    }

    /// <summary>
    /// Options to use when serializing an enum to a string.
    /// </summary>
    public readonly struct SerializationOptions
    {
        /// <summary>
        /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then <see cref="InputSizingExtensions"/> methods
        /// will return that value
        /// </summary>
        public bool UseMetadataAttributes { get; }

        /// <summary>
        /// The string name of the <see cref="InputSizing"/> (such as "<see cref="InputSizing.Fixed"/>"), optionally transformed using the specified transformation.
        /// If <see cref="SerializationOptions.UseMetadataAttributes"/> is
        /// set to <c>true</c>, and the enum value is attributed with a <see cref="EnumMemberAttribute"/> with <see cref="EnumMemberAttribute.Value"/> set,
        /// then this will return that value. Note that "transformations" are not applied to values set via a <see cref="EnumMemberAttribute"/>
        /// </summary>
        public SerializationTransform Transform { get; }

        /// <summary>
        /// Create new serializationoptions for string serialization of an enum.
        /// </summary>
        /// <param name="useMetadataAttributes">
        /// If <c>true</c>, and the enum is decorated with a <see cref="EnumMemberAttribute"/> which has <see cref="EnumMemberAttribute.Value"/> set, then <see cref="InputSizingExtensions"/> methods
        /// will return that value.
        /// </param>
        /// <param name="transform">The transform to apply to the output</param>
        public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
        {
            // With the parameter defaults, and equally with default(SerializationOptions), the
            // result is false and None, so ToStringFast(options) then gives the same result as
            // ToStringFast().
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }
    }

    /// <summary>
    /// Options for transforming the text.
    /// </summary>
    public enum SerializationTransform
    {
        /// <summary>
        /// The value will not be transformed
        /// </summary>
        None = 0,

        /// <summary>
        /// The value will be lower-cased using the invariant culture
        /// </summary>
        LowerInvariant = 1,

        /// <summary>
        /// The value will be upper-cased using the invariant culture
        /// </summary>
        UpperInvariant = 2,
    }
}
