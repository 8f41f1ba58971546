using System;

namespace MudBlazor;

[global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static partial class TimelineAlignExtensions
{
    /// <summary>The number of items in the enum '<c>TimelineAlign</c>'</summary>
    public const int Length = 3;
    
    /// <summary>
    /// Converts a '<c>TimelineAlign</c>' to a <see langword="string"/>
    /// </summary>
    /// <param name="value">The value to match</param>
    /// <returns>The stringified name, or the numeric value if not found</returns>
    public static string ToStringFast(this TimelineAlign value)
        => value switch
        {
            TimelineAlign.Default => nameof(TimelineAlign.Default),
            TimelineAlign.Start => nameof(TimelineAlign.Start),
            TimelineAlign.End => nameof(TimelineAlign.End),
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Converts a '<c>TimelineAlign</c>' to a <see langword="string"/>
    /// </summary>
    /// <param name="value">The value to match</param>
    /// <returns>The stringified name, or the numeric value if not found</returns>
    public static string ToStringFast(this TimelineAlign value, SerializationOptions options)
    {
        // UseMetadataAttributes picks the table and Transform picks the casing. Transform values
        // other than LowerInvariant and UpperInvariant, including undefined numbers, fall through
        // to the untransformed table. default(SerializationOptions) gives plain member names, the
        // same as ToStringFast(value).
        if (options.UseMetadataAttributes)
        {
            // For this enum the metadata table holds the same lowercase strings as the
            // LowerInvariant table, so None and LowerInvariant both give "default", "start" and
            // "end" here.
            return options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                _ => value.ToStringFastWithMetadata(),
            };
        }

        // Without metadata, None returns the member names as declared, such as "Start", and the
        // other two transforms give "start" or "START". Undefined values come back as their
        // invariant-culture number whatever the transform.
        return options.Transform switch
        {
            SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
            SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
            _ => value.ToStringFast(),
        };
    }

    /// <summary>
    /// Converts a '<c>TimelineAlign</c>' to a <see langword="string"/>
    /// </summary>
    /// <param name="value">The value to match</param>
    /// <returns>The stringified name, or the numeric value if not found</returns>
    private static string ToStringFastLowerInvariant(this TimelineAlign value)
        => value switch
        {
            TimelineAlign.Default => "default",
            TimelineAlign.Start => "start",
            TimelineAlign.End => "end",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Converts a '<c>TimelineAlign</c>' to a <see langword="string"/>
    /// </summary>
    /// <param name="value">The value to match</param>
    /// <returns>The stringified name, or the numeric value if not found</returns>
    private static string ToStringFastUpperInvariant(this TimelineAlign value)
        => value switch
        {
            TimelineAlign.Default => "DEFAULT",
            TimelineAlign.Start => "START",
            TimelineAlign.End => "END",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Converts a '<c>TimelineAlign</c>' to a <see langword="string"/>
    /// </summary>
    /// <param name="value">The value to match</param>
    /// <param name="useMetadataAttributes">Whether to check for <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or
    /// <see cref="global::System.Xml.Serialization.XmlEnumAttribute"/> attributes</param>
    /// <returns>The stringified name, or the numeric value if not found</returns>
    public static string ToStringFast(this TimelineAlign value, bool useMetadataAttributes)
    {
        // false gives member names such as "Start", and true gives the metadata strings such as
        // "start". Undefined values come back as their number in both cases.
        if (useMetadataAttributes == false)
        {
            return value.ToStringFast();
        }
        
        return value.ToStringFastWithMetadata();
    }

    /// <summary>
    /// Converts a '<c>TimelineAlign</c>' to a <see langword="string"/>
    /// matching [EnumMember] or [XmlEnum] attribute values
    /// </summary>
    /// <param name="value">The value to match</param>
    /// <returns>The stringified name, or the numeric value if not found</returns>
    private static string ToStringFastWithMetadata(this TimelineAlign value)
        => value switch
        {
            TimelineAlign.Default => "default",
            TimelineAlign.Start => "start",
            TimelineAlign.End => "end",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Converts a '<c>TimelineAlign</c>' to a <see langword="string"/>
    /// matching [EnumMember] or [XmlEnum] attribute values and converts the string to lowerInvariant
    /// </summary>
    /// <param name="value">The value to match</param>
    /// <returns>The stringified name, or the numeric value if not found</returns>
    private static string ToStringFastWithMetadataLowerInvariant(this TimelineAlign value)
        => value switch
        {
            TimelineAlign.Default => "default",
            TimelineAlign.Start => "start",
            TimelineAlign.End => "end",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Converts a '<c>TimelineAlign</c>' to a <see langword="string"/>
    /// matching [EnumMember] or [XmlEnum] attribute values and converts the string to upperInvariant
    /// </summary>
    /// <param name="value">The value to match</param>
    /// <returns>The stringified name, or the numeric value if not found</returns>
    private static string ToStringFastWithMetadataUpperInvariant(this TimelineAlign value)
        => value switch
        {
            TimelineAlign.Default => "DEFAULT",
            TimelineAlign.Start => "START",
            TimelineAlign.End => "END",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>Returns the underlying <see langword="int"/> value of a '<c>TimelineAlign</c>'.</summary>
    /// <returns>The underlying value</returns>
    public static int AsUnderlyingType(this TimelineAlign value) => (int)value;

    /// <summary>
    /// Indicates whether or not the specified value is defined.
    /// </summary>
    /// <param name="value">The value to check</param>
    /// <returns>Whether the value is defined</returns>
    public static bool IsDefined(TimelineAlign value)
        => value switch
        {
            TimelineAlign.Default => true,
            TimelineAlign.Start => true,
            TimelineAlign.End => true,
            _ => false,
        };
    /// <summary>
    /// Indicates whether or not the specified <see langword="string"/> is defined.
    /// </summary>
    /// <param name="name">The value to check</param>
    /// <returns>Whether the value is defined</returns>
    public static bool IsDefined(string name)
        => name switch
        {
            nameof(TimelineAlign.Default) => true,
            nameof(TimelineAlign.Start) => true,
            nameof(TimelineAlign.End) => true,
            _ => false,
        };

    /// <summary>
    /// Indicates whether or not the specified <see langword="string"/> is defined.
    /// </summary>
    /// <param name="name">The value to check</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check for
    /// <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or
    /// <see cref="global::System.Xml.Serialization.XmlEnumAttribute"/> attributes</param>
    /// <returns>Whether the value is defined</returns>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute == false)
        {
            return IsDefined(name);
        }

        // The metadata check falls back to the member names, so passing true accepts a superset:
        // "start" and "Start" both return true. All matching here is ordinal and case-sensitive,
        // so "START" returns false either way.
        return IsMetadataNameDefined(name);
    }

    /// <summary>
    /// Indicates whether or not the specified <see langword="string"/> is defined,
    /// matching metadata attribute values as well as names
    /// </summary>
    /// <param name="name">The value to check</param>
    /// <returns>Whether the value is defined</returns>
    private static bool IsMetadataNameDefined(string name)
        => name switch
        {
            "default" => true,
            "start" => true,
            "end" => true,
            _ => IsDefined(name),
        };
    /// <summary>
    /// Indicates whether or not the specified <see cref="global::System.ReadOnlySpan{T}">ReadOnlySpan&lt;char&gt;</see> is defined.
    /// </summary>
    /// <param name="name">The value to check</param>
    /// <returns>Whether the value is defined</returns>
    public static bool IsDefined(in global::System.ReadOnlySpan<char> name)
    {
        // The comparison is ordinal, so it is case-sensitive and culture-independent. Unlike
        // TryParse, numbers are never accepted, so "0" returns false even when 0 is a defined
        // value.
        var span = name;
        if (span.Equals(nameof(TimelineAlign.Default).AsSpan(), global::System.StringComparison.Ordinal))
        {
            return true;
        }
        if (span.Equals(nameof(TimelineAlign.Start).AsSpan(), global::System.StringComparison.Ordinal))
        {
            return true;
        }
        if (span.Equals(nameof(TimelineAlign.End).AsSpan(), global::System.StringComparison.Ordinal))
        {
            return true;
        }
        
        return false;
    }
    
    /// <summary>
    /// Indicates whether or not the specified <see cref="global::System.ReadOnlySpan{T}">ReadOnlySpan&lt;char&gt;</see> is defined.
    /// </summary>
    /// <param name="name">The value to check</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check for
    /// <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or
    /// <see cref="global::System.Xml.Serialization.XmlEnumAttribute"/> attributes</param>
    /// <returns>Whether the value is defined</returns>
    public static bool IsDefined(in global::System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute == false)
        {
            return IsDefined(name);
        }

        // The same rule applies as in the string overload: true accepts metadata strings and
        // member names, false accepts member names only.
        return IsMetadataNameDefined(name);
    }

    /// <summary>
    /// Indicates whether or not the specified <see cref="global::System.ReadOnlySpan{T}">ReadOnlySpan&lt;char&gt;</see> is defined,
    /// matching metadata attribute values as well as names
    /// </summary>
    /// <param name="name">The value to check</param>
    /// <returns>Whether the value is defined</returns>
    private static bool IsMetadataNameDefined(in global::System.ReadOnlySpan<char> name)
    {
        var span = name;
        // Metadata strings are checked first, and a miss falls through to the member-name check at
        // the end, so this never rejects a name that the plain overload accepts.
        if (span.Equals("default".AsSpan(), global::System.StringComparison.Ordinal))
        {
            return true;
        }
        if (span.Equals("start".AsSpan(), global::System.StringComparison.Ordinal))
        {
            return true;
        }
        if (span.Equals("end".AsSpan(), global::System.StringComparison.Ordinal))
        {
            return true;
        }
        
        return TimelineAlignExtensions.IsDefined(name);
    }
    
    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case.</summary>
    /// <param name="name">The value to match</param>
    /// <returns>'The value if found.</returns>
    /// <exception cref="global::System.ArgumentException">If the value is not found.</exception>
    public static global::MudBlazor.TimelineAlign Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name) =>
        TryParse(name, out global::MudBlazor.TimelineAlign result, new EnumParseOptions(global::System.StringComparison.Ordinal, enableNumberParsing: true))
            ? result : global::MudBlazor.TimelineAlignExtensions.ThrowValueNotFound(name!);

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="ignoreCase">Whether to ignore case</param>
    /// <returns>'The value if found.</returns>
    /// <exception cref="global::System.ArgumentException">If the value is not found.</exception>
    public static global::MudBlazor.TimelineAlign Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase) =>
        TryParse(name, out global::MudBlazor.TimelineAlign result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, enableNumberParsing: true))
            ? result : global::MudBlazor.TimelineAlignExtensions.ThrowValueNotFound(name!);
    
    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="ignoreCase">Whether to ignore case</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check for
    /// <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or
    /// <see cref="global::System.Xml.Serialization.XmlEnumAttribute"/> attributes</param>
    /// <returns>'The value if found.</returns>
    /// <exception cref="global::System.ArgumentException">If the value is not found.</exception>
    public static global::MudBlazor.TimelineAlign Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        TryParse(name, out global::MudBlazor.TimelineAlign result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true))
            ? result : global::MudBlazor.TimelineAlignExtensions.ThrowValueNotFound(name!);

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <returns>The parsed value</returns>
    /// <exception cref="global::System.ArgumentException">If the value is not found.</exception>
    public static global::MudBlazor.TimelineAlign Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, EnumParseOptions options) =>
        TryParse(name, out global::MudBlazor.TimelineAlign result, options)
            ? result : global::MudBlazor.TimelineAlignExtensions.ThrowValueNotFound(name!);

    /// <summary>
    /// It is declared to return TimelineAlign so it can sit in the conditional expressions of the
    /// Parse overloads, and DoesNotReturn tells flow analysis that no value comes back. Parse(null)
    /// also lands here and throws ArgumentException, not ArgumentNullException, with empty quotes
    /// in the message because null interpolates as an empty string.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    private static global::MudBlazor.TimelineAlign ThrowValueNotFound(string name)
        => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");
    
    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case</summary>
    /// <param name="name">The value to match</param>
    /// <returns>'The value if found.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name,
        out global::MudBlazor.TimelineAlign value
        ) => TryParse(name, out value, new EnumParseOptions(global::System.StringComparison.Ordinal, enableNumberParsing: true));

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="ignoreCase">Whether to ignore case</param>
    /// <returns>'The value if found.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name,
        out global::MudBlazor.TimelineAlign value,
        bool ignoreCase
        ) => TryParse(name, out value, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, enableNumberParsing: true));

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="ignoreCase">Whether to ignore case</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check for
    /// <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or
    /// <see cref="global::System.Xml.Serialization.XmlEnumAttribute"/> attributes</param>
    /// <returns>'The value if found.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name,
        out global::MudBlazor.TimelineAlign value,
        bool ignoreCase, bool allowMatchingMetadataAttribute
        ) => TryParse(name, out value, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true));

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="value">The parsed value, if successful</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <returns>Whether the parsing was successful.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name,
        out global::MudBlazor.TimelineAlign value,
        EnumParseOptions options)
    {
        // Metadata strings are tried before member names, with the same ComparisonType. With
        // OrdinalIgnoreCase, "START" already matches here. Each metadata string maps to the member
        // it spells, so the order changes no result as long as no metadata string equals a
        // different member's name.
        if (options.AllowMatchingMetadataAttribute)
        {
            // string.Equals is an instance call and would throw on null. A null name skips this
            // block, and since every case below requires a non-null name, it ends in the default
            // branch and returns false.
            if (name is not null)
            {
                // This uses the caller's ComparisonType, not a fixed Ordinal as IsDefined does, so
                // ignoreCase applies to metadata strings as well.
                if (name.Equals("default", options.ComparisonType))
                {
                    value = global::MudBlazor.TimelineAlign.Default;
                    return true;
                }
                if (name.Equals("start", options.ComparisonType))
                {
                    value = global::MudBlazor.TimelineAlign.Start;
                    return true;
                }
                if (name.Equals("end", options.ComparisonType))
                {
                    value = global::MudBlazor.TimelineAlign.End;
                    return true;
                }
            }
        }
        // Member names are tried before numbers, so a name always wins over number parsing; only a
        // string that matches none of them reaches int.TryParse.
        switch (name)
        {
            case not null when name.Equals(nameof(global::MudBlazor.TimelineAlign.Default), options.ComparisonType):
                value = global::MudBlazor.TimelineAlign.Default;
                return true;
            case not null when name.Equals(nameof(global::MudBlazor.TimelineAlign.Start), options.ComparisonType):
                value = global::MudBlazor.TimelineAlign.Start;
                return true;
            case not null when name.Equals(nameof(global::MudBlazor.TimelineAlign.End), options.ComparisonType):
                value = global::MudBlazor.TimelineAlign.End;
                return true;
            // This is reached only after all three names have failed. Any integer that
            // int.TryParse accepts is cast without a range check, so "42" or "-1" succeeds with a
            // value that may not be a named member; IsDefined(TimelineAlign) tells them apart. The
            // string overload of int.TryParse uses NumberStyles.Integer and the current culture,
            // so surrounding whitespace and a leading sign are accepted.
            case not null when options.EnableNumberParsing && int.TryParse(name, out int number):
                value = (global::MudBlazor.TimelineAlign)number;
                return true;
            // This is reached for null, an empty string, an unmatched name, or a number when
            // number parsing is off. value gets the zero value of the enum, which callers must
            // ignore when false is returned.
            default:
                value = default;
                return false;
        }
    }

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case.</summary>
    /// <param name="name">The value to match</param>
    /// <returns>'The value if found.</returns>
    /// <exception cref="global::System.ArgumentException">If the value is not found.</exception>
    public static global::MudBlazor.TimelineAlign Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name) =>
        TryParse(name, out global::MudBlazor.TimelineAlign result, new EnumParseOptions(global::System.StringComparison.Ordinal, enableNumberParsing: true))
            ? result : global::MudBlazor.TimelineAlignExtensions.ThrowValueNotFound(in name);

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="ignoreCase">Whether to ignore case</param>
    /// <returns>'The value if found.</returns>
    /// <exception cref="global::System.ArgumentException">If the value is not found.</exception>
    public static global::MudBlazor.TimelineAlign Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase) =>
        TryParse(name, out global::MudBlazor.TimelineAlign result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, enableNumberParsing: true))
            ? result : global::MudBlazor.TimelineAlignExtensions.ThrowValueNotFound(in name);
    
    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="ignoreCase">Whether to ignore case</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check for
    /// <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or
    /// <see cref="global::System.Xml.Serialization.XmlEnumAttribute"/> attributes</param>
    /// <returns>'The value if found.</returns>
    /// <exception cref="global::System.ArgumentException">If the value is not found.</exception>
    public static global::MudBlazor.TimelineAlign Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        TryParse(name, out global::MudBlazor.TimelineAlign result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true))
            ? result : global::MudBlazor.TimelineAlignExtensions.ThrowValueNotFound(in name);

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <returns>The parsed value</returns>
    /// <exception cref="global::System.ArgumentException">If the value is not found.</exception>
    public static global::MudBlazor.TimelineAlign Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, EnumParseOptions options) =>
        TryParse(name, out global::MudBlazor.TimelineAlign result, options)
            ? result : global::MudBlazor.TimelineAlignExtensions.ThrowValueNotFound(in name);

    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    private static global::MudBlazor.TimelineAlign ThrowValueNotFound(in global::System.ReadOnlySpan<char> name)
        => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");
    
    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case</summary>
    /// <param name="name">The value to match</param>
    /// <returns>'The value if found.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out global::MudBlazor.TimelineAlign value) =>
        TryParse(name, out value, new EnumParseOptions(global::System.StringComparison.Ordinal, enableNumberParsing: true));

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="ignoreCase">Whether to ignore case</param>
    /// <returns>'The value if found.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out global::MudBlazor.TimelineAlign value, bool ignoreCase) =>
        TryParse(name, out value, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, enableNumberParsing: true));

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="ignoreCase">Whether to ignore case</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check for
    /// <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or
    /// <see cref="global::System.Xml.Serialization.XmlEnumAttribute"/> attributes</param>
    /// <returns>'The value if found.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out global::MudBlazor.TimelineAlign result, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        TryParse(name, out result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true));

    /// <summary>Retrieves a '<c>TimelineAlign</c>' from its string representation, respecting case or not.</summary>
    /// <param name="name">The value to match</param>
    /// <param name="result">The parsed value, if successful</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <returns>Whether the parsing was successful.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out global::MudBlazor.TimelineAlign result, EnumParseOptions options)
    {
        // The span overload follows the same order as the string overload. A span cannot be null,
        // so no guard is needed; an empty or default span matches no name, fails int.TryParse and
        // returns false.
        if (options.AllowMatchingMetadataAttribute)
        {
            var span = name;
            // Like the string overload, metadata strings are compared with options.ComparisonType,
            // so ignoreCase widens these matches too.
            if (span.Equals("default".AsSpan(), options.ComparisonType))
            {
                result = global::MudBlazor.TimelineAlign.Default;
                return true;
            }
            if (span.Equals("start".AsSpan(), options.ComparisonType))
            {
                result = global::MudBlazor.TimelineAlign.Start;
                return true;
            }
            if (span.Equals("end".AsSpan(), options.ComparisonType))
            {
                result = global::MudBlazor.TimelineAlign.End;
                return true;
            }
        }
        // The name checks run whatever the metadata flag says, so metadata matching only widens
        // what is accepted and never narrows it.
        if (name.Equals(nameof(global::MudBlazor.TimelineAlign.Default).AsSpan(), options.ComparisonType))
        {
            result = global::MudBlazor.TimelineAlign.Default;
            return true;
        }
        if (name.Equals(nameof(global::MudBlazor.TimelineAlign.Start).AsSpan(), options.ComparisonType))
        {
            result = global::MudBlazor.TimelineAlign.Start;
            return true;
        }
        if (name.Equals(nameof(global::MudBlazor.TimelineAlign.End).AsSpan(), options.ComparisonType))
        {
            result = global::MudBlazor.TimelineAlign.End;
            return true;
        }
        // The same rule applies as in the string overload: any integer is accepted unchecked, so
        // "7" yields (TimelineAlign)7 whether or not that value is named. The span overload of
        // int.TryParse also uses NumberStyles.Integer and the current culture.
        if (options.EnableNumberParsing && int.TryParse(name, out int number))
        {
            result = (global::MudBlazor.TimelineAlign)number;
            return true;
        }
        // This is reached for an empty span, an unmatched name, or a number when number parsing is
        // off. result is the enum's zero value and means nothing when false is returned.
        result = default;
        return false;
    }
    /// <summary>Retrieves an array of the values of the constants in '<c>TimelineAlign</c>'.</summary>
    /// <returns>The values</returns>
    public static global::MudBlazor.TimelineAlign[] GetValues() => new global::MudBlazor.TimelineAlign[]
    {
        global::MudBlazor.TimelineAlign.Default,
        global::MudBlazor.TimelineAlign.Start,
        global::MudBlazor.TimelineAlign.End,
    };

    /// <summary>Retrieves an array of the underlying type values of the constants in a '<c>TimelineAlign</c>'.</summary>
    /// <returns>The values</returns>
    public static int[] GetValuesAsUnderlyingType() => new int[]
    {
        (int)global::MudBlazor.TimelineAlign.Default,
        (int)global::MudBlazor.TimelineAlign.Start,
        (int)global::MudBlazor.TimelineAlign.End,
    };

    /// <summary>Retrieves an array of the names of the constants in '<c>TimelineAlign</c>'.</summary>
    /// <returns>The names</returns>
    public static string[] GetNames() => new string[]
    {
        "Default",
        "Start",
        "End",
    };

    /// <summary>Options for parsing a '<c>TimelineAlign</c>' from its string representation.</summary>
    public readonly partial struct EnumParseOptions(
        global::System.StringComparison comparisonType = StringComparison.Ordinal,
        bool allowMatchingMetadataAttribute = false,
        bool enableNumberParsing = true)
    {
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
        /// <summary>
        /// This is nullable so that a struct created without running the constructor leaves it
        /// null. ComparisonType then falls back to Ordinal, so default(EnumParseOptions) behaves
        /// like the constructor defaults: ordinal matching, no metadata matching, numbers accepted.
        /// </summary>
        private readonly StringComparison? _comparisonType = comparisonType;
        /// <summary>
        /// Number parsing is stored inverted so that default(EnumParseOptions), whose fields are
        /// all zero, still reports it as enabled. A plain "enable" flag would read false there and
        /// turn number parsing off for every caller that passes default options.
        /// </summary>
        private readonly bool _blockNumberParsing = !enableNumberParsing;

        /// <summary>
        /// This is null only when the struct was created without its constructor, and that case is
        /// treated as Ordinal.
        /// </summary>
        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
        /// <summary>
        /// Metadata matching is off unless asked for, and that includes default(EnumParseOptions),
        /// since a zero bool reads false.
        /// </summary>
        public bool AllowMatchingMetadataAttribute { get; } = allowMatchingMetadataAttribute;
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    /// <summary>
    /// Options for customizing the serialization behavior of <see cref = "TimelineAlignExtensions.ToStringFast(MudBlazor.TimelineAlign, SerializationOptions)" />
    /// </summary>
    /// <param name="useMetadataAttributes">Whether the serialization should look for <see cref = "global::System.Runtime.Serialization.EnumMemberAttribute" /> or <see cref = "global::System.Xml.Serialization.XmlEnumAttribute" /> attributes</param>
    /// <param name="transform">How the serialized value should be transformed</param>
    public readonly partial struct SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
    {
        /// <summary>
        /// Whether the serialization should look for <see cref = "global::System.Runtime.Serialization.EnumMemberAttribute" /> or <see cref = "global::System.Xml.Serialization.XmlEnumAttribute" /> attributes
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "ConvertToAutoPropertyWhenPossible")]
        public bool UseMetadataAttributes { get; } = useMetadataAttributes;

        /// <summary>
        /// How the serialized value should be transformed
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "ConvertToAutoPropertyWhenPossible")]
        public SerializationTransform Transform { get; } = transform;
    }

    /// <summary>
    /// Determines how to transform the serialized value.
    /// </summary>
    public enum SerializationTransform
    {
        /// <summary>
        /// Perform no transformation. Value is returned as original.
        /// </summary>
        None = 0,

        /// <summary>
        /// Perform a <see cref = "string.ToLowerInvariant" /> transformation.
        /// </summary>
        LowerInvariant = 1,

        /// <summary>
        /// Perform a <see cref = "string.ToUpperInvariant" /> transformation.
        /// </summary>
        UpperInvariant = 2
    }
}
