#nullable enable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace MudBlazor;

/// <summary>
/// Every lookup table in this class (the switches, the TryParse chains, GetValues,
/// GetValuesAsUnderlyingType, GetNames and Length) lists the same five Severity members in the same
/// order. Adding, removing or renumbering a member means updating all of them together, or the
/// methods will disagree with each other.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class SeverityExtensions
{
    /// <summary>
    /// The total number of members in the enum
    /// </summary>
    public const int Length = 5;

    /// <summary>
    /// Creates a string representation of the value for all valid values or returns the underlying type value
    /// for invalid values. The string representation may not roundtrip back to the original enum value.
    /// The enum member name is used.
    /// This method performs case-sensitive lookups.
    /// </summary>
    /// <param name="value">The enum value to convert</param>
    /// <returns>The string representation for valid values, or the underlying value for invalid values.</returns>
    /// <remarks>
    /// If multiple enum members have the same underlying value then the first member declared with that value
    /// will be used when converting to a string representation, for example:
    ///
    /// enum Color
    /// {
    ///     Red,
    ///     Green,
    ///     Blue,
    ///     Max = Blue,
    /// }
    ///
    /// The value "Color.Blue" will be converted to the string "Blue", and so will "Color.Max". There is no way to
    /// differentiate these two values using this method. To handle such situations, you should use <see cref="ToStringFast(Severity, bool)"/>
    /// with the argument `useMetadataAttributes: true`, which allows the use of EnumMemberAttribute to disambiguate
    /// members.
    /// </remarks>
    public static string ToStringFast(this Severity value)
    {
        // For values outside the five members, the underlying int is written with the invariant
        // culture, so (Severity)7 gives "7" and (Severity)-1 gives "-1" whatever the current
        // culture. The numbers in the inline comments are the members' underlying values.
        return value switch
        {
            Severity.Normal /*  0 */ => nameof(Severity.Normal),
            Severity.Info /*    1 */ => nameof(Severity.Info),
            Severity.Success /* 2 */ => nameof(Severity.Success),
            Severity.Warning /* 3 */ => nameof(Severity.Warning),
            Severity.Error /*   4 */ => nameof(Severity.Error),
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// Creates a string representation of the value for all valid values, with optional transformations, or returns the underlying
    /// type value for invalid values.
    /// The string representation may not roundtrip back to the original enum value.
    /// </summary>
    /// <param name="value">The enum value to convert</param>
    /// <param name="options">The optional <see cref="SerializationTransform"/> to perform on the serialized string</param>
    /// <returns>The string representation for valid values, or the underlying value for invalid values.</returns>
    /// <remarks>
    /// If multiple enum members have the same underlying value then the first member declared with that value
    /// will be used when converting to a string representation, for example:
    ///
    /// enum Color
    /// {
    ///     Red,
    ///     Green,
    ///     Blue,
    ///     Max = Blue,
    /// }
    ///
    /// The value "Color.Blue" will be converted to the string "Blue", and so will "Color.Max". There is no way to
    /// differentiate these two values using this method. To handle such situations, you should use <see cref="ToStringFast(Severity, SerializationOptions)"/>
    /// with the argument `useMetadataAttributes: true`, which allows the use of EnumMemberAttribute to disambiguate
    /// members.
    /// </remarks>
    public static string ToStringFast(this Severity value, SerializationOptions options)
    {
        // The metadata choice is made before the transform, so the two are independent. For
        // example, new SerializationOptions(true) gives "normal", while new
        // SerializationOptions(false) gives "Normal".
        if (options.UseMetadataAttributes)
        {
            // Any Transform value other than LowerInvariant or UpperInvariant, including None and
            // undefined values, gets the untransformed metadata string.
            return options.Transform switch
            {
                SerializationTransform.LowerInvariant => ToStringFastWithMetadataLowerInvariant(value),
                SerializationTransform.UpperInvariant => ToStringFastWithMetadataUpperInvariant(value),
                _ => ToStringFastWithMetadata(value)
            };
        }
        
        // Any Transform value other than LowerInvariant or UpperInvariant, including None and
        // undefined values, falls back to the plain member name.
        return options.Transform switch
        {
            SerializationTransform.LowerInvariant => ToStringFastLowerInvariant(value),
            SerializationTransform.UpperInvariant => ToStringFastUpperInvariant(value),
            _ => ToStringFast(value)
        };
    }
    
    /// <summary>
    /// This returns precomputed lowercase literals for defined members, so no ToLowerInvariant call
    /// is made at run time. Undefined values give digits, which casing leaves unchanged.
    /// </summary>
    private static string ToStringFastLowerInvariant(this Severity value)
    {
        return value switch
        {
            Severity.Normal /*  0 */ => "normal",
            Severity.Info /*    1 */ => "info",
            Severity.Success /* 2 */ => "success",
            Severity.Warning /* 3 */ => "warning",
            Severity.Error /*   4 */ => "error",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// This returns precomputed uppercase literals for defined members. Undefined values give
    /// digits, as in the other variants.
    /// </summary>
    private static string ToStringFastUpperInvariant(this Severity value)
    {
        return value switch
        {
            Severity.Normal /*  0 */ => "NORMAL",
            Severity.Info /*    1 */ => "INFO",
            Severity.Success /* 2 */ => "SUCCESS",
            Severity.Warning /* 3 */ => "WARNING",
            Severity.Error /*   4 */ => "ERROR",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };
    }
    
    /// <summary>
    /// Creates a string representation of the value for all valid values or returns the underlying type value
    /// for invalid values. The string representation may not roundtrip back to the original enum value.
    /// If no attribute, or no EnumMember/Description attribute, is specified then the enum member name is used.
    /// This method performs case-sensitive lookups.
    /// </summary>
    /// <param name="value">The enum value to convert</param>
    /// <param name="useMetadataAttributes">Whether to use metadata attributes (EnumMember etc) on enum members
    /// for determining string values.</param>
    /// <returns>The string representation for valid values, or the underlying value for invalid values.</returns>
    /// <remarks>If <paramref name="useMetadataAttributes"/> is `false`, and multiple enum members have
    /// the same underlying value then the first member declared with that value will be used when converting
    /// to a string representation, for example:
    ///
    /// <code>
    /// enum Color
    /// {
    ///     Red,
    ///     Green,
    ///     Blue,
    ///     Max = Blue,
    /// }
    /// </code>
    ///
    /// The value "Color.Blue" will be converted to the string "Blue", and so will "Color.Max". There is no way to
    /// differentiate these two values using this method. To handle such situations, you should use `useMetadataAttributes: true`,
    /// which allows the use of EnumMemberAttribute to disambiguate members.
    /// </remarks>
    public static string ToStringFast(this Severity value, bool useMetadataAttributes)
    {
        // With false, this is the same as ToStringFast(). With true, each member's metadata string
        // is used, which here differs from the name only in case.
        return !useMetadataAttributes
            ? value.ToStringFast()
            : value.ToStringFastWithMetadata();
    }

    /// <summary>
    /// Every member here has a metadata string, and each equals its lowercase name. That is why
    /// this table matches ToStringFastWithMetadataLowerInvariant entry for entry.
    /// </summary>
    private static string ToStringFastWithMetadata(this Severity value)
    {
        return value switch
        {
            Severity.Normal /*  0 */ => "normal",
            Severity.Info /*    1 */ => "info",
            Severity.Success /* 2 */ => "success",
            Severity.Warning /* 3 */ => "warning",
            Severity.Error /*   4 */ => "error",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// This is identical to ToStringFastWithMetadata because the metadata strings are already
    /// lowercase.
    /// </summary>
    private static string ToStringFastWithMetadataLowerInvariant(this Severity value)
    {
        return value switch
        {
            Severity.Normal /*  0 */ => "normal",
            Severity.Info /*    1 */ => "info",
            Severity.Success /* 2 */ => "success",
            Severity.Warning /* 3 */ => "warning",
            Severity.Error /*   4 */ => "error",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// This gives the uppercase form of the metadata strings, so for this enum it returns the same
    /// results as ToStringFastUpperInvariant.
    /// </summary>
    private static string ToStringFastWithMetadataUpperInvariant(this Severity value)
    {
        return value switch
        {
            Severity.Normal /*  0 */ => "NORMAL",
            Severity.Info /*    1 */ => "INFO",
            Severity.Success /* 2 */ => "SUCCESS",
            Severity.Warning /* 3 */ => "WARNING",
            Severity.Error /*   4 */ => "ERROR",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// Retrieves the value of the enum as the underlying type
    /// </summary>
    /// <param name="value">The enum value to convert</param>
    /// <returns>The value of as the underlying type</returns>
    public static int AsUnderlyingType(this Severity value)
        => (int)value;
    
    /// <summary>
    /// Indicates whether the value is a valid enum value.
    /// </summary>
    /// <param name="value">The enum value to convert</param>
    /// <returns>True for valid values, false otherwise</returns>
    public static bool IsDefined(Severity value)
        => value switch
        {
            Severity.Normal => true,
            Severity.Info => true,
            Severity.Success => true,
            Severity.Warning => true,
            Severity.Error => true,
            _ => false,
        };

    /// <summary>
    /// Indicates whether the value is a valid enum value. This method performs
    /// case-sensitive lookups.
    /// </summary>
    /// <param name="name">The name of the enum value to check</param>
    /// <returns>True for valid values, false otherwise</returns>
    public static bool IsDefined(string name)
        => name switch
        {
            nameof(Severity.Normal) => true,
            nameof(Severity.Info) => true,
            nameof(Severity.Success) => true,
            nameof(Severity.Warning) => true,
            nameof(Severity.Error) => true,
            _ => false,
        };

    /// <summary>
    /// Indicates whether the value is a valid enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to check</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to use metadata attributes (EnumMember etc) on enum members
    /// for determining string values.</param>
    /// <returns>True for valid values, false otherwise</returns>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        => !allowMatchingMetadataAttribute
            ? IsDefined(name)
            : IsMetadataNameDefined(name);

    /// <summary>
    /// Metadata strings are tried first, then member names through IsDefined. So with metadata
    /// allowed, both "normal" and "Normal" are true, but "NORMAL" is false because the lookup is
    /// case-sensitive. Unlike TryParse, no number text is accepted, so "2" is false. A null name
    /// matches no constant pattern and gives false.
    /// </summary>
    private static bool IsMetadataNameDefined(string name)
        => name switch
        {
            "normal" => true,
            "info" => true,
            "success" => true,
            "warning" => true,
            "error" => true,
            _ => IsDefined(name),
        };

    /// <summary>
    /// Indicates whether the value is a valid enum value. This method performs
    /// case-sensitive lookups.
    /// </summary>
    /// <param name="name">The name of the enum value to check</param>
    /// <returns>True for valid values, false otherwise</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name)
        => name switch
        {
            _ when name.Equals(nameof(Severity.Normal).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(Severity.Info).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(Severity.Success).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(Severity.Warning).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(Severity.Error).AsSpan(), StringComparison.Ordinal) => true,
            _ => false,
        };

    /// <summary>
    /// Indicates whether the value is a valid enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to check</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to use metadata attributes (EnumMember etc) on enum members
    /// for determining string values.</param>
    /// <returns>True for valid values, false otherwise</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        => !allowMatchingMetadataAttribute
            ? IsDefined(in name)
            : IsMetadataNameDefined(in name);

    /// <summary>
    /// This is the span form of the string check, with the same order and the same case-sensitive
    /// rule. It accepts metadata strings first, then member names, and never digits.
    /// </summary>
    private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        => name switch
        {
            _ when "normal".AsSpan().Equals(name, StringComparison.Ordinal) => true,
            _ when "info".AsSpan().Equals(name, StringComparison.Ordinal) => true,
            _ when "success".AsSpan().Equals(name, StringComparison.Ordinal) => true,
            _ when "warning".AsSpan().Equals(name, StringComparison.Ordinal) => true,
            _ when "error".AsSpan().Equals(name, StringComparison.Ordinal) => true,
            _ => IsDefined(in name),
        };

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// This method performs case-sensitive lookups.
    /// </summary>
    /// <param name="name">The name of the enum value to convert</param>
    /// <returns>The enum values represented by the name.</returns>
    /// <exception cref="ArgumentException">If the name is not a known name of the enum</exception>
    public static Severity Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name)
    {
        // default(EnumParseOptions) means Ordinal comparison, no metadata strings, and number
        // parsing on. So Parse("Success") and Parse("2") both return Success, while
        // Parse("success") throws.
        if (!TryParse(name, out var parsedValue, default(EnumParseOptions)))
        {
            ThrowValueNotFound(name);
        }
        return parsedValue;
    }

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing</param>
    /// <returns>The enum values represented by the name.</returns>
    /// <exception cref="ArgumentException">If the name is not a known name of the enum</exception>
    public static Severity Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase)
    {
        // Only the case rule is set here. allowMatchingMetadataAttribute defaults to false, and
        // the overload below always enables number parsing.
        if (!TryParse(name, out var parsedValue, ignoreCase, allowMatchingMetadataAttribute: default))
        {
            ThrowValueNotFound(name);
        }
        return parsedValue;
    }

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to use metadata attributes (EnumMember etc) on enum members
    /// for determining string values.</param>
    /// <returns>The enum values represented by the name.</returns>
    /// <exception cref="ArgumentException">If the name is not a known name of the enum</exception>
    public static Severity Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (!TryParse(name, out var parsedValue, ignoreCase, allowMatchingMetadataAttribute))
        {
            ThrowValueNotFound(name);
        }
        return parsedValue;
    }

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="options">Options to control parsing behaviour</param>
    /// <returns>The enum values represented by the name.</returns>
    /// <exception cref="ArgumentException">If the name is not a known name of the enum</exception>
    public static Severity Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, EnumParseOptions options)
    {
        if (!TryParse(name, out var parsedValue, options))
        {
            ThrowValueNotFound(name);
        }
        return parsedValue;
    }

    /// <summary>
    /// The return type lets the method sit where a Severity is expected. DoesNotReturn tells flow
    /// analysis that the return after a failed TryParse is reached only on success.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    private static Severity ThrowValueNotFound(string? name)
        => throw new ArgumentException($"Requested value '{name}' was not found.");

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// This method performs case-sensitive lookups.
    /// When the method returns, contains the parsed value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="value">The resulting enum value, if found</param>
    /// <returns>True if the value was found, false otherwise</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Severity value)
        => TryParse(name, out value, default(EnumParseOptions));

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="value">The resulting enum value, if found</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing</param>
    /// <returns>True if the value was found, false otherwise</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Severity value, bool ignoreCase)
        => TryParse(name, out value, ignoreCase, allowMatchingMetadataAttribute: default);

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="value">The resulting enum value, if found</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to use metadata attributes (EnumMember etc) on enum members
    /// for determining string values.</param>
    /// <returns>True if the value was found, false otherwise</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Severity value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true));

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="value">The resulting enum value, if found</param>
    /// <param name="options">Options to control parsing behaviour</param>
    /// <returns>True if the value was found, false otherwise</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Severity value, EnumParseOptions options)
    {
        // A null name skips the metadata block. It then fails every name test below, and
        // int.TryParse rejects it, so TryParse(null, ...) returns false with value Normal.
        // Parse(null) throws with the message "Requested value '' was not found.".
        if (options.AllowMatchingMetadataAttribute && name is not null)
        {
            // Metadata strings are tested before member names. Each metadata string here maps to
            // the same member as its name, so the order changes no result. With OrdinalIgnoreCase,
            // "Normal" already matches here.
            if (name.Equals("normal", options.ComparisonType))
            {
                value = Severity.Normal;
                return true;
            }
            if (name.Equals("info", options.ComparisonType))
            {
                value = Severity.Info;
                return true;
            }
            if (name.Equals("success", options.ComparisonType))
            {
                value = Severity.Success;
                return true;
            }
            if (name.Equals("warning", options.ComparisonType))
            {
                value = Severity.Warning;
                return true;
            }
            if (name.Equals("error", options.ComparisonType))
            {
                value = Severity.Error;
                return true;
            }
        }

        // name?.Equals produces a bool?, so comparing with true makes a null name count as no
        // match.
        if (name?.Equals(nameof(Severity.Normal), options.ComparisonType) == true)
        {
            value = Severity.Normal;
            return true;
        }
        else if (name?.Equals(nameof(Severity.Info), options.ComparisonType) == true)
        {
            value = Severity.Info;
            return true;
        }
        else if (name?.Equals(nameof(Severity.Success), options.ComparisonType) == true)
        {
            value = Severity.Success;
            return true;
        }
        else if (name?.Equals(nameof(Severity.Warning), options.ComparisonType) == true)
        {
            value = Severity.Warning;
            return true;
        }
        else if (name?.Equals(nameof(Severity.Error), options.ComparisonType) == true)
        {
            value = Severity.Error;
            return true;
        }
        else if (options.EnableNumberParsing && int.TryParse(name, out var number))
        {
            // Any text int.TryParse accepts yields true here, even when it names no member. For
            // example, "7" gives (Severity)7 and true. Callers that need a declared member must
            // also check IsDefined. This is also what lets ToStringFast's numeric fallback parse
            // back to the same value.
            value = (Severity)number;
            return true;
        }
        // Severity.Normal is only the required out value on failure. Normal is also a valid
        // success result, so callers must check the return value rather than the out value.
        value = Severity.Normal;
        return false;
    }

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// This method performs case-sensitive lookups.
    /// </summary>
    /// <param name="name">The name of the enum value to convert</param>
    /// <returns>The enum values represented by the name.</returns>
    /// <exception cref="ArgumentException">If the name is not a known name of the enum</exception>
    public static Severity Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name)
    {
        // default(EnumParseOptions) means Ordinal comparison, no metadata strings, and number
        // parsing on. So "2" parses, but "success" throws.
        if (!TryParse(in name, out var parsedValue, default(EnumParseOptions)))
        {
            ThrowValueNotFound(in name);
        }
        return parsedValue;
    }

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing</param>
    /// <returns>The enum values represented by the name.</returns>
    /// <exception cref="ArgumentException">If the name is not a known name of the enum</exception>
    public static Severity Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
    {
        // Metadata matching is left off. The overload called here always enables number parsing.
        if (!TryParse(in name, out var parsedValue, ignoreCase, allowMatchingMetadataAttribute: default))
        {
            ThrowValueNotFound(in name);
        }
        return parsedValue;
    }

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to use metadata attributes (EnumMember etc) on enum members
    /// for determining string values.</param>
    /// <returns>The enum values represented by the name.</returns>
    /// <exception cref="ArgumentException">If the name is not a known name of the enum</exception>
    public static Severity Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (!TryParse(in name, out var parsedValue, ignoreCase, allowMatchingMetadataAttribute))
        {
            ThrowValueNotFound(in name);
        }
        return parsedValue;
    }

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="options">Options to control parsing behaviour</param>
    /// <returns>The enum values represented by the name.</returns>
    /// <exception cref="ArgumentException">If the name is not a known name of the enum</exception>
    public static Severity Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
    {
        if (!TryParse(in name, out var parsedValue, options))
        {
            ThrowValueNotFound(in name);
        }
        return parsedValue;
    }

    /// <summary>
    /// ReadOnlySpan&lt;char&gt; is a ref struct and cannot be boxed into an interpolation argument,
    /// so it is turned into a string for the message.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    private static Severity ThrowValueNotFound(in ReadOnlySpan<char> name)
        => throw new ArgumentException($"Requested value '{name.ToString()}' was not found.");

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// This method performs case-sensitive lookups.
    /// When the method returns, contains the parsed value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="value">The resulting enum value, if found</param>
    /// <returns>True if the value was found, false otherwise</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Severity value)
        => TryParse(in name, out value, default(EnumParseOptions));

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// When the method returns, contains the parsed value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="value">The resulting enum value, if found</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing</param>
    /// <returns>True if the value was found, false otherwise</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Severity value, bool ignoreCase)
        => TryParse(in name, out value, ignoreCase, allowMatchingMetadataAttribute: default);

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// When the method returns, contains the parsed value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="result">The resulting enum value, if found</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to use metadata attributes (EnumMember etc) on enum members
    /// for determining string values.</param>
    /// <returns>True if the value was found, false otherwise</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Severity result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true));

    /// <summary>
    /// Converts the name to the equivalent enum value.
    /// </summary>
    /// <param name="name">The name of the enum value to find</param>
    /// <param name="result">The resulting enum value, if found</param>
    /// <param name="options">Options to control parsing behaviour</param>
    /// <returns>True if the value was found, false otherwise</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Severity result, EnumParseOptions options)
    {
        // A span cannot be null, so no guard is needed here. An empty span matches nothing and
        // fails the number parse, so it returns false.
        if (options.AllowMatchingMetadataAttribute)
        {
            // Metadata strings are tested before member names. With OrdinalIgnoreCase both blocks
            // accept the same inputs and give the same members.
            if (name.Equals("normal".AsSpan(), options.ComparisonType))
            {
                result = Severity.Normal;
                return true;
            }
            if (name.Equals("info".AsSpan(), options.ComparisonType))
            {
                result = Severity.Info;
                return true;
            }
            if (name.Equals("success".AsSpan(), options.ComparisonType))
            {
                result = Severity.Success;
                return true;
            }
            if (name.Equals("warning".AsSpan(), options.ComparisonType))
            {
                result = Severity.Warning;
                return true;
            }
            if (name.Equals("error".AsSpan(), options.ComparisonType))
            {
                result = Severity.Error;
                return true;
            }
        }

        // Member names are always accepted, even when metadata matching is on. The metadata
        // strings are extra spellings, not replacements.
        if (name.Equals(nameof(Severity.Normal).AsSpan(), options.ComparisonType))
        {
            result = Severity.Normal;
            return true;
        }
        else if (name.Equals(nameof(Severity.Info).AsSpan(), options.ComparisonType))
        {
            result = Severity.Info;
            return true;
        }
        else if (name.Equals(nameof(Severity.Success).AsSpan(), options.ComparisonType))
        {
            result = Severity.Success;
            return true;
        }
        else if (name.Equals(nameof(Severity.Warning).AsSpan(), options.ComparisonType))
        {
            result = Severity.Warning;
            return true;
        }
        else if (name.Equals(nameof(Severity.Error).AsSpan(), options.ComparisonType))
        {
            result = Severity.Error;
            return true;
        }
        else if (options.EnableNumberParsing && int.TryParse(name, out var number))
        {
            // Any integer text, declared or not, yields true. For example, "7" gives (Severity)7.
            result = (Severity)number;
            return true;
        }
        // Severity.Normal is only the required out value on failure. Because Normal is also a real
        // result, the return value is the only reliable signal.
        result = Severity.Normal;
        return false;
    }

    /// <summary>
    /// Retrieves an array of the values of the constants in a specified enum.
    /// </summary>
    /// <returns>An array that contains the values of the constants in enumType. </returns>
    public static Severity[] GetValues()
        => new Severity[]
        {
            Severity.Normal,
            Severity.Info,
            Severity.Success,
            Severity.Warning,
            Severity.Error,
        };

    /// <summary>
    /// Retrieves an array of the values of the constants in a specified enum,
    /// where values are converted to the underlying type.
    /// </summary>
    /// <returns>An array that contains the values of the constants in enumType. </returns>
    public static int[] GetValuesAsUnderlyingType()
        => new int[]
        {
            (int)Severity.Normal,
            (int)Severity.Info,
            (int)Severity.Success,
            (int)Severity.Warning,
            (int)Severity.Error,
        };

    /// <summary>
    /// Retrieves an array of the names of the constants in a specified enum.
    /// </summary>
    /// <returns>An array of the names of the constants in enumType</returns>
    public static string[] GetNames()
        => new string[]
        {
            "Normal",
            "Info",
            "Success",
            "Warning",
            "Error",
        };

    /// <summary>
    /// Information about how to parse enums
    /// </summary>
    public readonly struct EnumParseOptions
    {
        /// <summary>
        /// This is used both as the constructor default and as the fallback when _comparisonType is
        /// null, so the two cannot drift apart.
        /// </summary>
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
        /// <summary>
        /// This is nullable so that default(EnumParseOptions), which skips the constructor and
        /// leaves every field zeroed, still gives a valid comparison. A null here falls back to
        /// Ordinal in ComparisonType.
        /// </summary>
        private readonly StringComparison? _comparisonType;
        /// <summary>
        /// The flag is stored inverted so that the all-default struct leaves number parsing on. If
        /// it were stored as "enable", default(EnumParseOptions) would turn number parsing off, and
        /// the parameterless Parse and TryParse overloads would stop accepting "2".
        /// </summary>
        private readonly bool _blockNumberParsing;

        /// <summary>
        /// Creates a new <see cref="EnumParseOptions"/>
        /// </summary>
        /// <param name="comparisonType">The way to compare the parsed string and the enum.</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to allow metadata attributes to strings returned by an enum.</param>
        /// <param name="enableNumberParsing">Whether to parse numbers.</param>
        public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            // comparisonType is stored even when it equals the default, so the ?? fallback applies
            // only to a default-constructed struct.
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            // The inverse is stored so the zeroed default keeps number parsing enabled. The
            // EnableNumberParsing property inverts it back.
            _blockNumberParsing = !enableNumberParsing;
        }

        /// <summary>
        /// The default comparison type to apply
        /// </summary>
        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

        /// <summary>
        ///  Whethe to use metadata attributes (EnumMember etc) on enum members
        /// for determining string values.
        /// </summary>
        public bool AllowMatchingMetadataAttribute { get; }

        /// <summary>
        /// Whether to parse numbers
        /// </summary>
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    /// <summary>
    /// Options for serializing enum values
    /// </summary>
    public readonly struct SerializationOptions
    {
        /// <summary>
        /// Creates a new <see cref="SerializationOptions"/>
        /// </summary>
        /// <param name="useMetadataAttributes">Whether to use metadata attributes (EnumMember etc) on enum members
        /// for determining string values.</param>
        /// <param name="transform"> Transformations to perform on the final string</param>
        public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
        {
            // default(SerializationOptions) gives false and SerializationTransform.None, the same
            // as the constructor defaults. Either way, ToStringFast(options) behaves like
            // ToStringFast().
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }

        /// <summary>
        /// Whether to use metadata attributes (EnumMember etc) on enum members
        /// for determining string values.
        /// </summary>
        public bool UseMetadataAttributes { get; }

        /// <summary>
        /// Transformations to perform on the serialized string
        /// </summary>
        public SerializationTransform Transform { get; }
    }

    /// <summary>
    /// Transformations to apply to a generated string
    /// </summary>
    public enum SerializationTransform
    {
        /// <summary>
        /// No transformation performed
        /// </summary>
        None,
        /// <summary>
        /// Perform <see cref="string.ToLowerInvariant"/>
        /// </summary>
        LowerInvariant,
        /// <summary>
        /// Perform <see cref="string.ToUpperInvariant"/>
        /// </summary>
        UpperInvariant,
    }
}
