#nullable enable
#pragma warning disable 1591
namespace MudBlazor {
    /// <summary>
    /// These are reflection-free helpers for DropdownWidth. Every switch, array and the Length
    /// constant list the same three members, and they must be kept in step.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class DropdownWidthExtensions
    {
        /// <summary>
        /// This is the number of members. It must stay equal to the entry count in GetValues,
        /// GetValuesAsUnderlyingType and GetNames, and to the arm count in each switch.
        /// </summary>
        public const int Length = 3;
        /// <summary>
        /// This is a switch-based replacement for Enum.ToString that avoids reflection. The output
        /// for defined members is their declared name.
        /// </summary>
        public static string ToStringFast(this MudBlazor.DropdownWidth value)
        {
            // Defined members return nameof constants, so no string is built. An undefined value
            // such as (DropdownWidth)7 prints as its invariant integer "7", which TryParse reads
            // back when number parsing is enabled.
            return value switch
            {
                MudBlazor.DropdownWidth.Relative => nameof(MudBlazor.DropdownWidth.Relative),
                MudBlazor.DropdownWidth.Adaptive => nameof(MudBlazor.DropdownWidth.Adaptive),
                MudBlazor.DropdownWidth.Ignore => nameof(MudBlazor.DropdownWidth.Ignore),
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        public static string ToStringFast(this MudBlazor.DropdownWidth value, global::MudBlazor.DropdownWidthExtensions.SerializationOptions options)
        {
            // The arms are tested in order. UseMetadataAttributes true with Transform None falls
            // through to the third arm, and false with None reaches the default arm.
            // default(SerializationOptions) is false and None, so it gives the plain enum name,
            // the same as ToStringFast().
            return options switch
            {
                { UseMetadataAttributes: true, Transform: global::MudBlazor.DropdownWidthExtensions.SerializationTransform.LowerInvariant } => value.ToStringFastWithMetadataLowerInvariant(),
                { UseMetadataAttributes: true, Transform: global::MudBlazor.DropdownWidthExtensions.SerializationTransform.UpperInvariant } => value.ToStringFastWithMetadataUpperInvariant(),
                { UseMetadataAttributes: true } => value.ToStringFastWithMetadata(),
                { UseMetadataAttributes: false, Transform: global::MudBlazor.DropdownWidthExtensions.SerializationTransform.LowerInvariant } => value.ToStringFastLowerInvariant(),
                { UseMetadataAttributes: false, Transform: global::MudBlazor.DropdownWidthExtensions.SerializationTransform.UpperInvariant } => value.ToStringFastUpperInvariant(),
                _ => value.ToStringFast(),
            };
        }

        /// <summary>
        /// The lower-case spellings are fixed literals, so the result does not depend on the
        /// current culture. The undefined-value fallback is digits only, and casing cannot change
        /// it.
        /// </summary>
        private static string ToStringFastLowerInvariant(this MudBlazor.DropdownWidth value)
        {
            return value switch
            {
                MudBlazor.DropdownWidth.Relative => "relative",
                MudBlazor.DropdownWidth.Adaptive => "adaptive",
                MudBlazor.DropdownWidth.Ignore => "ignore",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// This is the upper-case counterpart. The fallback digits are the same as in the other
        /// methods, so undefined values look the same under every transform.
        /// </summary>
        private static string ToStringFastUpperInvariant(this MudBlazor.DropdownWidth value)
        {
            return value switch
            {
                MudBlazor.DropdownWidth.Relative => "RELATIVE",
                MudBlazor.DropdownWidth.Adaptive => "ADAPTIVE",
                MudBlazor.DropdownWidth.Ignore => "IGNORE",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns the enum name, optionally using Metadata.Name if requested.
        /// The string will not be allocated.
        /// </summary>
        /// <param name="value">The enum value</param>
        /// <param name="useMetadataAttributes">When true, uses the Metadata.Name attribute value if present; otherwise, uses the enum name.</param>
        /// <returns>The name of the enum value as a string, or the value as a string if not found.</returns>
        public static string ToStringFast(this MudBlazor.DropdownWidth value, bool useMetadataAttributes)
            => useMetadataAttributes ? value.ToStringFastWithMetadata() : value.ToStringFast();

        /// <summary>
        /// The metadata names here are the lower-case spellings. This method and
        /// ToStringFastLowerInvariant therefore return identical strings, for example Adaptive
        /// gives "adaptive" from both.
        /// </summary>
        private static string ToStringFastWithMetadata(this MudBlazor.DropdownWidth value)
        {
            return value switch
            {
                MudBlazor.DropdownWidth.Relative => "relative",
                MudBlazor.DropdownWidth.Adaptive => "adaptive",
                MudBlazor.DropdownWidth.Ignore => "ignore",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        private static string ToStringFastWithMetadataLowerInvariant(this MudBlazor.DropdownWidth value)
        {
            return value switch
            {
                MudBlazor.DropdownWidth.Relative => "relative",
                MudBlazor.DropdownWidth.Adaptive => "adaptive",
                MudBlazor.DropdownWidth.Ignore => "ignore",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// This upper-cases the metadata names, so it matches ToStringFastUpperInvariant for every
        /// defined member.
        /// </summary>
        private static string ToStringFastWithMetadataUpperInvariant(this MudBlazor.DropdownWidth value)
        {
            return value switch
            {
                MudBlazor.DropdownWidth.Relative => "RELATIVE",
                MudBlazor.DropdownWidth.Adaptive => "ADAPTIVE",
                MudBlazor.DropdownWidth.Ignore => "IGNORE",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns the enum value as its underlying type.
        /// </summary>
        /// <param name="value">The enum value</param>
        /// <returns>The value of the enum instance as its underlying type.</returns>
        public static int AsUnderlyingType(this MudBlazor.DropdownWidth value)
            => (int) value;

        /// <summary>
        /// Indicates whether the specified enum value is defined.
        /// </summary>
        /// <param name="value">The enum value</param>
        /// <returns>True if the value is defined; otherwise, false.</returns>
        public static bool IsDefined(MudBlazor.DropdownWidth value)
        {
            // Only the three listed members are defined. A value made by casting, such as
            // (DropdownWidth)3 or one produced by TryParse from "3", returns false.
            return value switch
            {
                MudBlazor.DropdownWidth.Relative => true,
                MudBlazor.DropdownWidth.Adaptive => true,
                MudBlazor.DropdownWidth.Ignore => true,
                _ => false,
            };
        }

        /// <summary>
        /// Indicates whether the specified enum name is defined.
        /// </summary>
        /// <param name="name">Name of the field</param>
        /// <returns>True if a field with <paramref name="name"/> exists; otherwise, false.</returns>
        public static bool IsDefined(string name)
        {
            // The match is ordinal and case-sensitive, so "relative" is false here unless metadata
            // matching is requested. A null name matches no constant and gives false.
            return name switch
            {
                nameof(MudBlazor.DropdownWidth.Relative) => true,
                nameof(MudBlazor.DropdownWidth.Adaptive) => true,
                nameof(MudBlazor.DropdownWidth.Ignore) => true,
                _ => false,
            };
        }

        /// <summary>
        /// Indicates whether the specified enum name is defined.
        /// </summary>
        /// <param name="name">Name of the field</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to check metadata attributes for a match</param>
        /// <returns>True if a field with <paramref name="name"/> exists; otherwise, false.</returns>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
            => allowMatchingMetadataAttribute ? IsMetadataNameDefined(name) : IsDefined(name);

        /// <summary>
        /// This accepts the exact lower-case metadata names and then falls back to the enum names.
        /// Both "relative" and "Relative" count as defined, but "RELATIVE" does not, because both
        /// checks are ordinal and case-sensitive.
        /// </summary>
        private static bool IsMetadataNameDefined(string name)
        {
            return name switch
            {
                "relative" => true,
                "adaptive" => true,
                "ignore" => true,
                _ => IsDefined(name),
            };
        }

        /// <summary>
        /// Indicates whether the specified enum name is defined.
        /// </summary>
        /// <param name="name">Name of the field</param>
        /// <returns>True if a field with <paramref name="name"/> exists; otherwise, false.</returns>
        public static bool IsDefined(in global::System.ReadOnlySpan<char> name)
        {
            // This is the span form of the case-sensitive name check. An empty span gives false.
            return name switch
            {
                _ when global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan(nameof(MudBlazor.DropdownWidth.Relative)), global::System.StringComparison.Ordinal) => true,
                _ when global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan(nameof(MudBlazor.DropdownWidth.Adaptive)), global::System.StringComparison.Ordinal) => true,
                _ when global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan(nameof(MudBlazor.DropdownWidth.Ignore)), global::System.StringComparison.Ordinal) => true,
                _ => false,
            };
        }

        /// <summary>
        /// Indicates whether the specified enum name is defined.
        /// </summary>
        /// <param name="name">Name of the field</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to check metadata attributes for a match</param>
        /// <returns>True if a field with <paramref name="name"/> exists; otherwise, false.</returns>
        public static bool IsDefined(in global::System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
            => allowMatchingMetadataAttribute ? IsMetadataNameDefined(name) : IsDefined(name);

        /// <summary>
        /// This mirrors the string version: lower-case metadata literals first, then the exact enum
        /// names, all ordinal.
        /// </summary>
        private static bool IsMetadataNameDefined(in global::System.ReadOnlySpan<char> name)
        {
            return name switch
            {
                _ when global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("relative"), global::System.StringComparison.Ordinal) => true,
                _ when global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("adaptive"), global::System.StringComparison.Ordinal) => true,
                _ when global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("ignore"), global::System.StringComparison.Ordinal) => true,
                _ => IsDefined(name),
            };
        }

        /// <summary>
        /// Converts the enum string value to an enum value.
        /// </summary>
        /// <param name="name">The enum string value.</param>
        /// <returns>The enum value.</returns>
        public static MudBlazor.DropdownWidth Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name)
        {
            // The default options are ordinal comparison, no metadata names, and number parsing
            // on. "Adaptive" and "1" succeed, while "adaptive" throws ArgumentException.
            if (!TryParse(name, out MudBlazor.DropdownWidth value, default(global::MudBlazor.DropdownWidthExtensions.EnumParseOptions)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// Converts the enum string value to an enum value.
        /// </summary>
        /// <param name="name">The enum string value.</param>
        /// <param name="ignoreCase">If true, ignore case when converting.</param>
        /// <returns>The enum value.</returns>
        public static MudBlazor.DropdownWidth Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase)
        {
            // ignoreCase only switches between Ordinal and OrdinalIgnoreCase. Metadata matching
            // stays off and number parsing stays on, so "ADAPTIVE" succeeds only when ignoreCase
            // is true.
            if (!TryParse(name, out MudBlazor.DropdownWidth value, new global::MudBlazor.DropdownWidthExtensions.EnumParseOptions(ignoreCase is true
                    ? global::System.StringComparison.OrdinalIgnoreCase
                    : global::System.StringComparison.Ordinal, false, true)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// Converts the enum string value to an enum value.
        /// </summary>
        /// <param name="name">The enum string value.</param>
        /// <param name="ignoreCase">If true, ignore case when converting.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, parses using the Metadata.Name value if present.</param>
        /// <returns>The enum value.</returns>
        public static MudBlazor.DropdownWidth Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // With both flags true, "IGNORE" matches through the metadata name "ignore" under
            // OrdinalIgnoreCase. Numbers are still accepted.
            if (!TryParse(name, out MudBlazor.DropdownWidth value, new global::MudBlazor.DropdownWidthExtensions.EnumParseOptions(ignoreCase is true
                    ? global::System.StringComparison.OrdinalIgnoreCase
                    : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, true)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// Converts the enum string value to an enum value with the specified parse options.
        /// </summary>
        /// <param name="name">The enum string value.</param>
        /// <param name="options">Options related to parsing enum values.</param>
        /// <returns>The enum value.</returns>
        public static MudBlazor.DropdownWidth Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, global::MudBlazor.DropdownWidthExtensions.EnumParseOptions options)
        {
            // Numbers are rejected here only if the caller built options with enableNumberParsing
            // false. A default struct allows them.
            if (!TryParse(name, out MudBlazor.DropdownWidth value, options))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// The method is typed to return DropdownWidth so that Parse can write "return
        /// ThrowValueNotFound(name)". DoesNotReturn tells flow analysis that control never
        /// continues past the call. A null name shows up as an empty quote in the message.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static MudBlazor.DropdownWidth ThrowValueNotFound(string? name)
            => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more 
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum string value.</param>
        /// <param name="value">When this method returns, contains an object of type <see cref="MudBlazor.DropdownWidth"/> whose value is represented by value.</param>
        /// <returns>true if value was converted successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out MudBlazor.DropdownWidth value)
            => TryParse(name, out value, default(global::MudBlazor.DropdownWidthExtensions.EnumParseOptions));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more 
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum string value.</param>
        /// <param name="value">When this method returns, contains an object of type <see cref="MudBlazor.DropdownWidth"/> whose value is represented by value.</param>
        /// <param name="ignoreCase">If true, ignore case when converting.</param>
        /// <returns>true if value was converted successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out MudBlazor.DropdownWidth value, bool ignoreCase)
            => TryParse(name, out value, new global::MudBlazor.DropdownWidthExtensions.EnumParseOptions(ignoreCase
                ? global::System.StringComparison.OrdinalIgnoreCase
                : global::System.StringComparison.Ordinal, false, true));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more 
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum string value.</param>
        /// <param name="value">When this method returns, contains an object of type <see cref="MudBlazor.DropdownWidth"/> whose value is represented by value.</param>
        /// <param name="ignoreCase">If true, ignore case when converting.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, parses using the Metadata.Name value if present.</param>
        /// <returns>true if value was converted successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out MudBlazor.DropdownWidth value, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out value, new global::MudBlazor.DropdownWidthExtensions.EnumParseOptions(ignoreCase
                ? global::System.StringComparison.OrdinalIgnoreCase
                : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, true));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more 
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum string value.</param>
        /// <param name="value">When this method returns, contains an object of type <see cref="MudBlazor.DropdownWidth"/> whose value is represented by value.</param>
        /// <param name="options">Options related to parsing enum values.</param>
        /// <returns>true if value was converted successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out MudBlazor.DropdownWidth value, global::MudBlazor.DropdownWidthExtensions.EnumParseOptions options)
        {
            // Metadata names are tried before enum names, but each metadata name maps to the same
            // member as its enum name, so the order never changes the result. A null name skips
            // both blocks and the number parse, and returns false.
            if (options.AllowMatchingMetadataAttribute && name is not null)
            {
                if (name.Equals("relative", options.ComparisonType))
                {
                    value = MudBlazor.DropdownWidth.Relative;
                    return true;
                }
                if (name.Equals("adaptive", options.ComparisonType))
                {
                    value = MudBlazor.DropdownWidth.Adaptive;
                    return true;
                }
                if (name.Equals("ignore", options.ComparisonType))
                {
                    value = MudBlazor.DropdownWidth.Ignore;
                    return true;
                }
            }

            // Enum names are compared with the caller's comparison type. Under OrdinalIgnoreCase,
            // "relative" matches here even when metadata matching is off.
            if (name is not null)
            {
                if (name.Equals(nameof(MudBlazor.DropdownWidth.Relative), options.ComparisonType))
                {
                    value = MudBlazor.DropdownWidth.Relative;
                    return true;
                }
                if (name.Equals(nameof(MudBlazor.DropdownWidth.Adaptive), options.ComparisonType))
                {
                    value = MudBlazor.DropdownWidth.Adaptive;
                    return true;
                }
                if (name.Equals(nameof(MudBlazor.DropdownWidth.Ignore), options.ComparisonType))
                {
                    value = MudBlazor.DropdownWidth.Ignore;
                    return true;
                }

                // Any integer is accepted, not just the three members. "7" yields (DropdownWidth)7
                // and returns true. Callers that need a real member must also call IsDefined.
                // int.TryParse(string) uses the current culture and NumberStyles.Integer, so
                // surrounding whitespace and a leading sign are allowed: " -1 " gives -1.
                if (options.EnableNumberParsing && int.TryParse(name, out var number))
                {
                    value = (MudBlazor.DropdownWidth)number;
                    return true;
                }
            }

            // default(DropdownWidth) is 0, which the value tables below pair with Relative.
            // Callers must test the bool result and not read value, because a failed parse looks
            // like Relative.
            value = default;
            return false;
        }
        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more 
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum span value.</param>
        /// <returns>The enum value.</returns>
        public static MudBlazor.DropdownWidth Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name)
        {
            // The default options apply: ordinal comparison, enum names only, and numbers
            // accepted.
            if (!TryParse(name, out MudBlazor.DropdownWidth value))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more 
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum span value.</param>
        /// <param name="ignoreCase">If true, ignore case when converting.</param>
        /// <returns>The enum value.</returns>
        public static MudBlazor.DropdownWidth Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase)
        {
            // The flag mapping matches the string overload: ignoreCase selects OrdinalIgnoreCase,
            // metadata is off, and numbers are on.
            if (!TryParse(name, out MudBlazor.DropdownWidth value, new global::MudBlazor.DropdownWidthExtensions.EnumParseOptions(ignoreCase is true
                    ? global::System.StringComparison.OrdinalIgnoreCase
                    : global::System.StringComparison.Ordinal, false, true)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more 
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum span value.</param>
        /// <param name="ignoreCase">If true, ignore case when converting.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, parses using the Metadata.Name value if present.</param>
        /// <returns>The enum value.</returns>
        public static MudBlazor.DropdownWidth Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // The flag mapping matches the string overload, with metadata names enabled as
            // requested.
            if (!TryParse(name, out MudBlazor.DropdownWidth value, new global::MudBlazor.DropdownWidthExtensions.EnumParseOptions(ignoreCase is true
                    ? global::System.StringComparison.OrdinalIgnoreCase
                    : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, true)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more 
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum span value.</param>
        /// <param name="options">Options related to parsing enum values.</param>
        /// <returns>The enum value.</returns>
        public static MudBlazor.DropdownWidth Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, global::MudBlazor.DropdownWidthExtensions.EnumParseOptions options)
        {
            if (!TryParse(name, out MudBlazor.DropdownWidth value, options))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// This is the span counterpart of the string thrower. The span is formatted into the
        /// message, so it appears as text, and an empty span gives ''.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static MudBlazor.DropdownWidth ThrowValueNotFound(in global::System.ReadOnlySpan<char> name)
            => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum span value.</param>
        /// <param name="value">When this method returns, contains an object of type <see cref="MudBlazor.DropdownWidth"/> whose value is represented by value.</param>
        /// <returns>true if value was converted successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out MudBlazor.DropdownWidth value)
            => TryParse(name, out value, default(global::MudBlazor.DropdownWidthExtensions.EnumParseOptions));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum span value.</param>
        /// <param name="value">When this method returns, contains an object of type <see cref="MudBlazor.DropdownWidth"/> whose value is represented by value.</param>
        /// <param name="ignoreCase">If true, ignore case when converting.</param>
        /// <returns>true if value was converted successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out MudBlazor.DropdownWidth value, bool ignoreCase)
            => TryParse(name, out value, new global::MudBlazor.DropdownWidthExtensions.EnumParseOptions(ignoreCase
                ? global::System.StringComparison.OrdinalIgnoreCase
                : global::System.StringComparison.Ordinal, false, true));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum span value.</param>
        /// <param name="result">When this method returns, contains an object of type <see cref="MudBlazor.DropdownWidth"/> whose value is represented by value.</param>
        /// <param name="ignoreCase">If true, ignore case when converting.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, parses using the Metadata.Name value if present.</param>
        /// <returns>true if value was converted successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out MudBlazor.DropdownWidth result, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out result, new global::MudBlazor.DropdownWidthExtensions.EnumParseOptions(ignoreCase
                ? global::System.StringComparison.OrdinalIgnoreCase
                : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, true));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more
        /// enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The enum span value.</param>
        /// <param name="result">When this method returns, contains an object of type <see cref="MudBlazor.DropdownWidth"/> whose value is represented by value.</param>
        /// <param name="options">Options related to parsing enum values.</param>
        /// <returns>true if value was converted successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out MudBlazor.DropdownWidth result, global::MudBlazor.DropdownWidthExtensions.EnumParseOptions options)
        {
            // A span cannot be null, so there is no null guard here. An empty span matches no
            // literal and reaches the number parse, which also fails on it.
            if (options.AllowMatchingMetadataAttribute)
            {
                if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("relative"), options.ComparisonType))
                {
                    result = MudBlazor.DropdownWidth.Relative;
                    return true;
                }
                if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("adaptive"), options.ComparisonType))
                {
                    result = MudBlazor.DropdownWidth.Adaptive;
                    return true;
                }
                if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan("ignore"), options.ComparisonType))
                {
                    result = MudBlazor.DropdownWidth.Ignore;
                    return true;
                }
            }

            // The enum names are compared with the caller's comparison type, so case-insensitive
            // options accept any casing of the three names.
            if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan(nameof(MudBlazor.DropdownWidth.Relative)), options.ComparisonType))
            {
                result = MudBlazor.DropdownWidth.Relative;
                return true;
            }
            if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan(nameof(MudBlazor.DropdownWidth.Adaptive)), options.ComparisonType))
            {
                result = MudBlazor.DropdownWidth.Adaptive;
                return true;
            }
            if (global::System.MemoryExtensions.Equals(name, global::System.MemoryExtensions.AsSpan(nameof(MudBlazor.DropdownWidth.Ignore)), options.ComparisonType))
            {
                result = MudBlazor.DropdownWidth.Ignore;
                return true;
            }

            // Every name check has already failed when this runs, so a member name is never read
            // as a number. An empty span fails here too and falls through to the false return. As
            // with the string overload, an undefined integer such as 5 is still returned as a
            // success.
            if (options.EnableNumberParsing && int.TryParse(name, out int number))
            {
                result = (DropdownWidth)number;
                return true;
            }

            // This is the same rule as the string overload: on failure result is 0, the value
            // paired with Relative, so only the return value tells success from failure.
            result = default;
            return false;
        }

        /// <summary>
        /// Retrieves an array of the values of the constants in a specified enumeration.
        /// </summary>
        /// <returns>An array that contains the values of the constants in enumType.</returns>
        /// <remarks>The return value is always a new copy of the array, so it can be modified in any way that's useful to the caller.</remarks>
        public static MudBlazor.DropdownWidth[] GetValues() =>
            new MudBlazor.DropdownWidth[]
            {
                DropdownWidth.Relative, DropdownWidth.Adaptive, DropdownWidth.Ignore, 
            }
            /// <summary>
            /// A new array is built on every call, so a caller that mutates the result cannot
            /// affect later callers.
            /// </summary>
            ;

        /// <summary>
        /// Retrieves an array of the values of the constants in a specified enumeration.
        /// </summary>
        /// <returns>An array that contains the underyling values of the constants in enumType.</returns>
        /// <remarks>The return value is always a new copy of the array, so it can be modified in any way that's useful to the caller.</remarks>
        public static int[] GetValuesAsUnderlyingType() =>
            new int[]
            {
                0, 1, 2, 
            }
            /// <summary>
            /// The integers are listed in the same order as GetValues, so index i in one array
            /// corresponds to index i in the other. Keep both arrays aligned if members are added
            /// or reordered.
            /// </summary>
            ;

        /// <summary>
        /// Retrieves an array of the names of the constants in a specified enumeration.
        /// </summary>
        /// <returns>A string array of the names of the constants in enumType.</returns>
        /// <remarks>The return value is always a new copy of the array, so it can be modified in any way that's useful to the caller.</remarks>
        public static string[] GetNames() =>
            new string[]
            {
                nameof(MudBlazor.DropdownWidth.Relative), nameof(MudBlazor.DropdownWidth.Adaptive), nameof(MudBlazor.DropdownWidth.Ignore), 
            }
            ;
        /// <summary>Specifies how enum values should be serialized.</summary>
        public enum SerializationTransform
        {
            /// <summary>No transformation is applied to any items.</summary>
            None,
            /// <summary>All values are lower-cased, using invariant culture.</summary>
            LowerInvariant,
            /// <summary>All values are upper-cased, using invariant culture.</summary>
            UpperInvariant,
        }

        /// <summary>Defines serialization options for enums.</summary>
        public readonly struct SerializationOptions
        {
            /// <summary>Creates a new instance of <see cref="SerializationOptions"/>.</summary>
            public SerializationOptions(
                bool useMetadataAttributes = false,
                global::MudBlazor.DropdownWidthExtensions.SerializationTransform transform = global::MudBlazor.DropdownWidthExtensions.SerializationTransform.None)
            {
                this.UseMetadataAttributes = useMetadataAttributes;
                this.Transform = transform;
            }

            /// <summary>Specifies the serialization options.</summary>
            public bool UseMetadataAttributes { get; }

            /// <summary>Specifies how values should be transformed when serializing.</summary>
            public global::MudBlazor.DropdownWidthExtensions.SerializationTransform Transform { get; }
        }

        /// <summary>Defines parse options for enums.</summary>
        public readonly struct EnumParseOptions
        {
            private const System.StringComparison DefaultComparisonType = System.StringComparison.Ordinal;

            /// <summary>
            /// This field is nullable so a zeroed struct can be told apart from an explicit choice.
            /// When it is null, ComparisonType falls back to Ordinal rather than to the zero member
            /// of StringComparison.
            /// </summary>
            private readonly System.Nullable<System.StringComparison> _comparisonType;
            private readonly bool _blockNumberParsing;

            /// <summary>Creates a new instance of <see cref="EnumParseOptions"/>.</summary>
            public EnumParseOptions(
                System.StringComparison comparisonType = System.StringComparison.Ordinal,
                bool allowMatchingMetadataAttribute = false,
                bool enableNumberParsing = true)
            {
                // Only the constructor assigns this field. For default(EnumParseOptions) it stays
                // null, and ComparisonType then reports Ordinal, the same value the constructor's
                // own default gives.
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                // The flag is stored inverted so that default(EnumParseOptions), which skips this
                // constructor and zeroes every field, still has number parsing on. A field named
                // for the enabled state would default to false and silently turn number parsing
                // off for every overload that passes default.
                _blockNumberParsing = enableNumberParsing is false;
            }

            /// <summary>Indicates how the strings should be compared to enum values.</summary>
            public System.StringComparison ComparisonType => _comparisonType.GetValueOrDefault(DefaultComparisonType);

            /// <summary>Whether to allow using a Metadata.Name in place of the enum value when parsing.</summary>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>Whether parsing a numeric value is allowed.</summary>
            public bool EnableNumberParsing => _blockNumberParsing is false;
        }
    }
}
#pragma warning restore 1591
#nullable restore
