using System;

namespace MudBlazor;

/// <summary>
/// Extension methods for <see cref="Edge"/>.
/// </summary>
// ReSharper disable All
[global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class EdgeExtensions
{
    /// <summary>
    /// The number of members in the enum.
    /// </summary>
    public const int Length = 3;

    /// <summary>
    /// Returns the string representation from the declared name in the enum.
    /// </summary>
    public static string ToStringFast(this Edge value)
    {
        // Values outside the declared members print as their number, e.g. (Edge)7 gives "7".
        // Invariant culture keeps the sign and digits the same under any current culture.
        return value switch
        {
            Edge.False => "False",
            Edge.Start => "Start",
            Edge.End => "End",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
        };
    }

    /// <summary>
    /// Returns the string representation from the declared name in the enum or from the <see
    /// cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>,
    /// using the specified <see cref="SerializationOptions"/>.
    /// </summary>
    public static string ToStringFast(this Edge value, SerializationOptions options)
    {
        if (options.UseMetadataAttributes)
        {
            // Transform values outside the enum fall through to the untransformed output rather
            // than throwing.
            return options.Transform switch
            {
                SerializationTransform.LowerInvariant => ToStringFastWithMetadataLowerInvariant(value),
                SerializationTransform.UpperInvariant => ToStringFastWithMetadataUpperInvariant(value),
                _ => ToStringFastWithMetadata(value),
            };
        }
        return options.Transform switch
        {
            SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
            SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
            _ => ToStringFast(value),
        };
    }

    /// <summary>
    /// The casing is baked into literals, so the current culture never changes the output.
    /// </summary>
    static global::System.String ToStringFastLowerInvariant(this Edge value)
    {
        return value switch
        {
            Edge.False => "false",
            Edge.Start => "start",
            Edge.End => "end",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
        };
    }

    static global::System.String ToStringFastUpperInvariant(this Edge value)
    {
        return value switch
        {
            Edge.False => "FALSE",
            Edge.Start => "START",
            Edge.End => "END",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
        };
    }

    /// <summary>
    /// Returns the string representation for the value.
    /// If <paramref name="useMetadataAttributes"/> is true, uses the <see
    /// cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>, otherwise
    /// falls back to using the declared names.
    /// </summary>
    public static string ToStringFast(this Edge value, bool useMetadataAttributes)
    {
        if (!useMetadataAttributes)
        {
            return ToStringFast(value);
        }
        return ToStringFastWithMetadata(value);
    }

    /// <summary>
    /// The metadata names are already lowercase, so this and the LowerInvariant variant return
    /// identical text.
    /// </summary>
    static global::System.String ToStringFastWithMetadata(this Edge value)
    {
        return value switch
        {
            Edge.False => "false",
            Edge.Start => "start",
            Edge.End => "end",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
        };
    }

    static global::System.String ToStringFastWithMetadataLowerInvariant(this Edge value)
    {
        return value switch
        {
            Edge.False => "false",
            Edge.Start => "start",
            Edge.End => "end",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
        };
    }

    static global::System.String ToStringFastWithMetadataUpperInvariant(this Edge value)
    {
        return value switch
        {
            Edge.False => "FALSE",
            Edge.Start => "START",
            Edge.End => "END",
            _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
        };
    }

    /// <summary>
    /// Returns the underlying value of the enum
    /// </summary>
    public static int AsUnderlyingType(this Edge value) => (int)value;

    /// <summary>
    /// Returns true if the value is defined as a named value
    /// </summary>
    public static bool IsDefined(Edge value)
    {
        // Only the three named members return true; any other cast integer, such as (Edge)3,
        // returns false.
        return value switch
        {
            Edge.False => true,
            Edge.Start => true,
            Edge.End => true,
            _ => false,
        };
    }

    /// <summary>
    /// Returns true if the value is defined as a named value
    /// </summary>
    public static bool IsDefined(string name)
    {
        // Case-sensitive: "false" returns false here and is only accepted through the metadata
        // path.
        switch (name)
        {
            case "False":
            case "Start":
            case "End":
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Returns true if the value is defined as a named value, optionally allowing matching against metadata.
    /// </summary>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        if (!allowMatchingMetadataAttribute)
        {
            return IsDefined(name);
        }
        return IsMetadataNameDefined(name);
    }

    /// <summary>
    /// Returns true if a metadata name matching the value is defined as a named value
    /// </summary>
     static bool IsMetadataNameDefined(string name)
    {
        // A null name goes to the default branch and ends in IsDefined(name), which returns false.
        switch (name)
        {
            case "false":
            case "start":
            case "end":
                return true;

            default:
                // Falling back to declared names means allowing metadata widens the accepted set
                // rather than replacing it: "False" and "false" both pass.
                return IsDefined(name);
        }
    }

    /// <summary>
    /// Returns true if the value is defined as a named value
    /// </summary>
    public static bool IsDefined(scoped in global::System.ReadOnlySpan<char> name)
    {
        var span = name;
        // Ordinal, case-sensitive, matching the string overload's switch.
        if (global::System.MemoryExtensions.Equals(span, global::System.MemoryExtensions.AsSpan("False"), global::System.StringComparison.Ordinal))
            return true;
        if (global::System.MemoryExtensions.Equals(span, global::System.MemoryExtensions.AsSpan("Start"), global::System.StringComparison.Ordinal))
            return true;
        if (global::System.MemoryExtensions.Equals(span, global::System.MemoryExtensions.AsSpan("End"), global::System.StringComparison.Ordinal))
            return true;
        return false;
    }

    /// <summary>
    /// Returns true if the value is defined as a named value, optionally allowing matching against metadata.
    /// </summary>
    public static bool IsDefined(scoped in global::System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        if (!allowMatchingMetadataAttribute)
        {
            return IsDefined(name);
        }
        return IsMetadataNameDefined(name);
    }

    /// <summary>
    /// Returns true if a metadata name matching the value is defined as a named value
    /// </summary>
     static bool IsMetadataNameDefined(in global::System.ReadOnlySpan<char> name)
    {
        var span = name;
        if (global::System.MemoryExtensions.Equals(span, global::System.MemoryExtensions.AsSpan("false"), global::System.StringComparison.Ordinal))
            return true;
        if (global::System.MemoryExtensions.Equals(span, global::System.MemoryExtensions.AsSpan("start"), global::System.StringComparison.Ordinal))
            return true;
        if (global::System.MemoryExtensions.Equals(span, global::System.MemoryExtensions.AsSpan("end"), global::System.StringComparison.Ordinal))
            return true;

        // Same widening as the string overload: declared names still count when metadata matching
        // is on.
        return IsDefined(name);
    }

    /// <summary>
    /// Defaults are Ordinal, case-sensitive, declared names only, numbers allowed, so
    /// Parse("false") throws but Parse("0") returns Edge.False.
    /// </summary>
    public static Edge Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name)
    {
        return TryParse(name, out Edge result, new EnumParseOptions()) ? result : ThrowValueNotFound(name);
    }

    public static Edge Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase)
    {
        // The options here are equivalent to the ones for TryParse(string, out T, bool);
        // see the comments on that method for more details.
        return TryParse(name, out Edge result, new EnumParseOptions(
            comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
            allowMatchingMetadataAttribute: false,
            enableNumberParsing: true)) ? result : ThrowValueNotFound(name);
    }

    public static Edge Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out Edge result, new EnumParseOptions(
            comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
            allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
            enableNumberParsing: true)) ? result : ThrowValueNotFound(name);
    }

    public static Edge Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, EnumParseOptions options)
    {
        return TryParse(name, out Edge result, options) ? result : ThrowValueNotFound(name);
    }

    /// <summary>
    /// Typed as returning Edge only so it can stand in the false branch of the conditional;
    /// DoesNotReturn tells flow analysis the branch never completes.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    static Edge ThrowValueNotFound(string name) => throw new global::System.ArgumentException("Requested value '" + name + "' was not found.");

    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Edge value)
    {
        return TryParse(name, out value, new EnumParseOptions());
    }

    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Edge value, bool ignoreCase)
    {
        // The options here are equivalent to the ones for TryParse(string, bool, out T);
        // see the comments on that method for more details.
        return TryParse(name, out value, new EnumParseOptions(
            comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
            allowMatchingMetadataAttribute: false,
            enableNumberParsing: true));
    }

    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Edge value, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        // The options here are equivalent to the ones for TryParse(string, bool, out T);
        // see the comments on that method for more details.
        return TryParse(name, out value, new EnumParseOptions(
            comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
            allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
            enableNumberParsing: true));
    }

    public readonly struct EnumParseOptions
    {
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;

        /// <summary>
        /// The field is nullable and the number flag is stored inverted so that a zero-initialized
        /// instance, which is what new EnumParseOptions() yields for a struct, reads as Ordinal
        /// comparison with number parsing enabled, the same as the constructor defaults.
        /// </summary>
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

        /// <summary>
        /// A null field means the struct was zero-initialized, so it falls back to Ordinal rather
        /// than to the enum's zero member.
        /// </summary>
        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

        public bool AllowMatchingMetadataAttribute { get; }

        /// <summary>
        /// Inverted from the stored field so that false, the zero-initialized state, means parsing
        /// stays allowed.
        /// </summary>
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    /// <summary>
    /// A zero-initialized instance means no metadata and no transform, which gives the same text as
    /// ToStringFast(value).
    /// </summary>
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

    /// <summary>
    /// None must stay the zero member so that a zero-initialized SerializationOptions applies no
    /// transform.
    /// </summary>
    public enum SerializationTransform
    {
        None,
        LowerInvariant,
        UpperInvariant,
    }

    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Edge value, EnumParseOptions options)
    {
        // NOTE: Please keep changes here in sync with the ReadOnlySpan<char> overload below.
        if (options.AllowMatchingMetadataAttribute)
        {
            // Metadata names are tried first when allowed. With OrdinalIgnoreCase, "FALSE" already
            // matches here, and both tables map to the same members, so the order does not change
            // the result.
            if (string.Equals(name, "false", options.ComparisonType))
            {
                value = Edge.False;
                return true;
            }
            if (string.Equals(name, "start", options.ComparisonType))
            {
                value = Edge.Start;
                return true;
            }
            if (string.Equals(name, "end", options.ComparisonType))
            {
                value = Edge.End;
                return true;
            }
        }
        // Declared names are checked whether or not metadata matching is on, so "Start" parses
        // under either setting. A null name matches nothing here and also fails int.TryParse, so
        // the result is false.
        if (string.Equals(name, "False", options.ComparisonType))
        {
            value = Edge.False;
            return true;
        }
        if (string.Equals(name, "Start", options.ComparisonType))
        {
            value = Edge.Start;
            return true;
        }
        if (string.Equals(name, "End", options.ComparisonType))
        {
            value = Edge.End;
            return true;
        }
        // Number parsing runs only after every name check fails, so a name always wins. Any int is
        // accepted, not only defined values: "1" gives Edge.Start, but "42" returns true with
        // (Edge)42, which IsDefined rejects.
        if (options.EnableNumberParsing && int.TryParse(name, out var num))
        {
            value = (Edge)num;
            return true;
        }
        // On failure the out value is default, i.e. underlying 0, which is Edge.False, so callers
        // must check the return value rather than the out value.
        value = default;
        return false;
    }

    public static Edge Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name)
    {
        return TryParse(name, out Edge result, new EnumParseOptions()) ? result : ThrowValueNotFound(name);
    }

    public static Edge Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase)
    {
        // The options here are equivalent to the ones for TryParse(string, out T, bool);
        // see the comments on that method for more details.
        return TryParse(name, out Edge result, new EnumParseOptions(
            comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
            allowMatchingMetadataAttribute: false,
            enableNumberParsing: true)) ? result : ThrowValueNotFound(name);
    }

    public static Edge Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out Edge result, new EnumParseOptions(
            comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
            allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
            enableNumberParsing: true)) ? result : ThrowValueNotFound(name);
    }

    public static Edge Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, EnumParseOptions options)
    {
        return TryParse(name, out Edge result, options) ? result : ThrowValueNotFound(name);
    }

    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    static Edge ThrowValueNotFound(in ReadOnlySpan<char> name) => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out Edge value)
    {
        return TryParse(name, out value, new EnumParseOptions());
    }

    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out Edge value, bool ignoreCase)
    {
        // The options here are equivalent to the ones for TryParse(ReadOnlySpan<char>, bool, out T);
        // see the comments on that method for more details.
        return TryParse(name, out value, new EnumParseOptions(
            comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
            allowMatchingMetadataAttribute: false,
            enableNumberParsing: true));
    }

    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out Edge result, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        // The options here are equivalent to the ones for TryParse(ReadOnlySpan<char>, bool, out T);
        // see the comments on that method for more details.
        return TryParse(name, out result, new EnumParseOptions(
            comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
            allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
            enableNumberParsing: true));
    }

    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out Edge result, EnumParseOptions options)
    {
        // NOTE: Please keep changes here in sync with the string overload above.
        if (options.AllowMatchingMetadataAttribute)
        {
            if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("false"), options.ComparisonType))
            {
                result = Edge.False;
                return true;
            }
            if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("start"), options.ComparisonType))
            {
                result = Edge.Start;
                return true;
            }
            if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("end"), options.ComparisonType))
            {
                result = Edge.End;
                return true;
            }
        }
        // Keep this sequence identical to the string overload so both inputs parse to the same
        // member.
        if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("False"), options.ComparisonType))
        {
            result = Edge.False;
            return true;
        }
        if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("Start"), options.ComparisonType))
        {
            result = Edge.Start;
            return true;
        }
        if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("End"), options.ComparisonType))
        {
            result = Edge.End;
            return true;
        }
        // Same rule as the string overload: only reached after all names miss, and it accepts any
        // int, defined or not.
        if (options.EnableNumberParsing && int.TryParse(name, out var num))
        {
            result = (Edge)num;
            return true;
        }

        result = default;
        return false;
    }

    /// <summary>Retrieves an array of the values of the constants in a specified enumeration.</summary>
    public static Edge[] GetValues() => new Edge[] { Edge.False, Edge.Start, Edge.End };

    /// <summary>
    /// Kept in the same order as GetValues, so index i in both arrays names the same member.
    /// </summary>
    public static int[] GetValuesAsUnderlyingType() => new int[] { 0, 1, 2 };

    /// <summary>Retrieves an array of the names of the constants in a specified enumeration.</summary>
    public static string[] GetNames()
    {
        // Order matches GetValues and Length; a fresh array is built per call, so callers may
        // change it freely.
        return new string[]
        {
            "False",
            "Start",
            "End",
        };
    }

}
