#nullable enable
#pragma warning disable CS1591
#pragma warning disable CS0105

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace MudBlazor
{
    /// <summary>
    /// Provides conversion and query support for the <see cref="Placement"/> enum.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class PlacementExtensions
    {
        /// <summary>
        /// The number of members declared in const <see cref="Placement"/>.
        /// </summary>
        public const int Length = 6;

        /// <summary>
        /// Converts the enum member to a <see cref="String"/> representation.
        /// Lookups are performed using a switch statement for optimal JIT optimisation.
        /// <para>
        /// Ignores any current conventions and always returns the fastest exact match.
        /// </para>
        /// </summary>
        /// <returns>
        /// A <see cref="String"/> representation of the value.
        /// </returns>
        public static string ToStringFast(this Placement value) =>
            value switch
            {
                Placement.Left => nameof(Placement.Left),
                Placement.Right => nameof(Placement.Right),
                Placement.End => nameof(Placement.End),
                Placement.Start => nameof(Placement.Start),
                Placement.Top => nameof(Placement.Top),
                Placement.Bottom => nameof(Placement.Bottom),
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Converts the enum member to a <see cref="String"/> representation.
        /// Lookups are performed using a switch statement for optimal JIT optimisation.
        /// <para>
        /// Respects the conventions supplied using the <paramref name="options"/> parameter.
        /// </para>
        /// </summary>
        /// <returns>
        /// A <see cref="String"/> representation of the value.
        /// </returns>
        public static string ToStringFast(this Placement value, SerializationOptions options)
        {
            // The metadata choice is made first, and the transform then picks among precomputed
            // literals, so no casing work happens at run time. A Transform value outside the
            // declared members behaves like None.
            if (options.UseMetadataAttributes)
            {
                // The metadata names are already lowercase, so None and LowerInvariant give the
                // same text. For example, Top gives "top" either way.
                return options.Transform switch
                {
                    SerializationTransform.LowerInvariant => ToStringFastWithMetadataLowerInvariant(value),
                    SerializationTransform.UpperInvariant => ToStringFastWithMetadataUpperInvariant(value),
                    _ => ToStringFastWithMetadata(value),
                };
            }

            // Without metadata, None keeps the declared member name. Top gives "Top",
            // LowerInvariant gives "top" and UpperInvariant gives "TOP".
            return options.Transform switch
            {
                SerializationTransform.LowerInvariant => ToStringFastLowerInvariant(value),
                SerializationTransform.UpperInvariant => ToStringFastUpperInvariant(value),
                _ => ToStringFast(value),
            };
        }

        /// <summary>
        /// Undefined values fall through to their number, formatted with the invariant culture.
        /// Digits have no case, so the same fallback serves every transform. For example,
        /// (Placement)(-1) gives "-1" whatever the current culture's negative sign is.
        /// </summary>
        private static string ToStringFastLowerInvariant(this Placement value) =>
            value switch
            {
                Placement.Left => "left",
                Placement.Right => "right",
                Placement.End => "end",
                Placement.Start => "start",
                Placement.Top => "top",
                Placement.Bottom => "bottom",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
            };

        private static string ToStringFastUpperInvariant(this Placement value) =>
            value switch
            {
                Placement.Left => "LEFT",
                Placement.Right => "RIGHT",
                Placement.End => "END",
                Placement.Start => "START",
                Placement.Top => "TOP",
                Placement.Bottom => "BOTTOM",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Converts the enum member to a <see cref="String"/> representation.
        /// Lookups are performed using a switch statement for optimal JIT optimisation.
        /// Shorthand for ToStringFast(useMetadataAttributes: true).
        /// </summary>
        /// <returns>
        /// A <see cref="String"/> representation of the value.
        /// </returns>
        public static string ToStringFast(this Placement value, bool useMetadataAttributes)
        {
            // false gives the declared member name and true gives the metadata name. For example,
            // Right gives "Right" or "right".
            if (useMetadataAttributes)
            {
                return ToStringFastWithMetadata(value);
            }

            return ToStringFast(value);
        }

        /// <summary>
        /// The metadata names equal the lowercase member names, so output such as "left" parses
        /// back only with metadata matching or ignoreCase enabled. The default TryParse is
        /// case-sensitive and rejects it.
        /// </summary>
        private static string ToStringFastWithMetadata(this Placement value) =>
            value switch
            {
                Placement.Left => "left",
                Placement.Right => "right",
                Placement.End => "end",
                Placement.Start => "start",
                Placement.Top => "top",
                Placement.Bottom => "bottom",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
            };

        private static string ToStringFastWithMetadataLowerInvariant(this Placement value) =>
            value switch
            {
                Placement.Left => "left",
                Placement.Right => "right",
                Placement.End => "end",
                Placement.Start => "start",
                Placement.Top => "top",
                Placement.Bottom => "bottom",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Uppercase text such as "BOTTOM" matches neither metadata nor member names under ordinal
        /// comparison; only an OrdinalIgnoreCase parse reads it back.
        /// </summary>
        private static string ToStringFastWithMetadataUpperInvariant(this Placement value) =>
            value switch
            {
                Placement.Left => "LEFT",
                Placement.Right => "RIGHT",
                Placement.End => "END",
                Placement.Start => "START",
                Placement.Top => "TOP",
                Placement.Bottom => "BOTTOM",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Retrieves the value of the designated constant field as of the underlying type. Primarily intended for use with logging.
        /// </summary>
        /// <returns>
        /// The value of the enum member as its underlying type.
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int AsUnderlyingType(this Placement value) => (int)value;

        /// <summary>
        /// Determines whether the specified value is defined as a member of the enumeration.
        /// Name comparisons are case sensitive.
        /// </summary>
        /// <remarks>
        /// It tests whether the specified value is defined as a member of the enumeration.
        /// This version accepts a value as its input parameter.
        /// </remarks>
        /// <returns>
        /// <c>true</c> if the value is defined as an enum constant; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(Placement value) =>
            value switch
            {
                Placement.Left => true,
                Placement.Right => true,
                Placement.End => true,
                Placement.Start => true,
                Placement.Top => true,
                Placement.Bottom => true,
                _ => false,
            };

        /// <summary>
        /// Determines whether the specified name is defined as a member of the enumeration.
        /// Name comparisons are case sensitive.
        /// </summary>
        /// <remarks>
        /// It tests whether the specified name is defined as an enum constant.
        /// This version accepts a string as its input parameter.
        /// Value and metadata name parsing is case sensitive, with value names taking precedence over matching metadata names.
        /// </remarks>
        /// <returns>
        /// <c>true</c> if the value is defined as an enum constant; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(string name) =>
            name switch
            {
                "Left" => true,
                "Right" => true,
                "End" => true,
                "Start" => true,
                "Top" => true,
                "Bottom" => true,
                _ => false,
            };

        /// <summary>
        /// Determines whether the specified name is defined as a member of the enumeration, matching metadata attributes if required.
        /// </summary>
        /// <remarks>
        /// It tests whether the specified name is defined as an enum constant.
        /// This version accepts a string as its input parameter.
        /// Value and metadata name parsing is case sensitive, with value names taking precedence over matching metadata names.
        /// </remarks>
        /// <returns>
        /// <c>true</c> if the value is defined as an enum constant; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            // Metadata matching widens the check rather than replacing it. Both "left" and "Left"
            // are accepted, but "LEFT" is not, since IsDefined has no case-insensitive form.
            if (allowMatchingMetadataAttribute)
            {
                return IsMetadataNameDefined(name);
            }

            // Numeric text such as "3" is rejected here, even though TryParse accepts it.
            return IsDefined(name);
        }

        /// <summary>
        /// Unmatched names fall back to the member-name check, so member names stay valid in
        /// metadata mode.
        /// </summary>
        private static bool IsMetadataNameDefined(string name) =>
            name switch
            {
                "left" => true,
                "right" => true,
                "end" => true,
                "start" => true,
                "top" => true,
                "bottom" => true,
                _ => IsDefined(name),
            };

        /// <summary>
        /// Determines whether the specified name is defined as a member of the enumeration.
        /// Name comparisons are case sensitive.
        /// </summary>
        /// <remarks>
        /// It tests whether the specified name is defined as an enum constant.
        /// This version accepts a span of char as its input parameter.
        /// Value and metadata name parsing is case sensitive, with value names taking precedence over matching metadata names.
        /// </remarks>
        /// <returns>
        /// <c>true</c> if the value is defined as an enum constant; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(in ReadOnlySpan<char> name)
        {
            // Each guard is an ordinal, case-sensitive comparison, tried in order. An empty span
            // matches none and yields false. Unlike TryParse, numeric text is never accepted here.
            return name switch
            {
                _ when name.Equals(nameof(Placement.Left).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(Placement.Right).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(Placement.End).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(Placement.Start).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(Placement.Top).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(Placement.Bottom).AsSpan(), StringComparison.Ordinal) => true,
                _ => false,
            };
        }

        /// <summary>
        /// Determines whether the specified name is defined as a member of the enumeration, matching metadata attributes if required.
        /// </summary>
        /// <remarks>
        /// It tests whether the specified name is defined as an enum constant.
        /// This version accepts a span of char as its input parameter.
        /// Value and metadata name parsing is case sensitive, with value names taking precedence over matching metadata names.
        /// </remarks>
        /// <returns>
        /// <c>true</c> if the value is defined as an enum constant; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
                // The metadata check also accepts member names; it never accepts numbers.
                return IsMetadataNameDefined(in name);
            }

            return IsDefined(in name);
        }

        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        {
            // This follows the same order as the string form: metadata names first, then member
            // names.
            return name switch
            {
                _ when name.Equals("left".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("right".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("end".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("start".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("top".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("bottom".AsSpan(), StringComparison.Ordinal) => true,
                _ => IsDefined(in name),
            };
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// Member names are compared using ordinal comparison and are case sensitive.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// The parsed value.
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Placement Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name)
        {
            // Default options apply: case-sensitive names, no metadata names, numbers accepted.
            // "Start" and "3" both give Start, "9" returns (Placement)9 without throwing, and
            // "start" throws.
            if (!TryParse(name, out Placement value))
            {
                // ThrowValueNotFound is typed to return Placement only so that it can sit in a
                // return statement; it always throws. Keeping the throw in a separate method keeps
                // this inlined body small.
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// The parsed value.
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Placement Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase)
        {
            // ignoreCase changes only the comparison. Metadata names stay off and number parsing
            // stays on through the constructor defaults.
            if (!TryParse(name, out Placement value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// The parsed value.
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Placement Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // With metadata names on and ignoreCase true, "left", "Left" and "LEFT" all give Left.
            if (!TryParse(name, out Placement value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// The parsed value.
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Placement Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, EnumParseOptions options)
        {
            // Whether numeric text is accepted depends on options.EnableNumberParsing; with it
            // off, "3" throws.
            if (!TryParse(name, out Placement value, options))
            {
                return ThrowValueNotFound(name);
            }

            return value;
        }

        /// <summary>
        /// DoesNotReturn tells nullable flow analysis that control never continues past a call to
        /// this method.
        /// </summary>
        [DoesNotReturn]
        private static Placement ThrowValueNotFound(string? name)
        {
            // Every parse failure ends here as ArgumentException, including a null name and
            // numeric text that overflows int.
            throw new ArgumentException($"Requested value '{name}' was not found.");
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// Member names are compared using ordinal comparison and are case sensitive.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// A boolean value indicating if the parse was successful.
        /// </returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Placement value)
        {
            // A parameterless new on this struct yields its default value and does not run the
            // optional-parameter constructor. The fields are laid out so that this default still
            // means ordinal, case-sensitive names, numbers accepted and metadata names off.
            return TryParse(name, out value, new EnumParseOptions());
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// A boolean value indicating if the parse was successful.
        /// </returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Placement value, bool ignoreCase)
        {
            // Number parsing stays enabled because the constructor's enableNumberParsing default
            // is true.
            return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// A boolean value indicating if the parse was successful.
        /// </returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Placement value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// A boolean value indicating if the parse was successful.
        /// </returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out Placement value, EnumParseOptions options)
        {
            // Metadata names are tried before member names. Each metadata name is the lowercase
            // member name, so both passes map a given text to the same member, and the order never
            // changes the result.
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    // The not null guard must stay, because name.Equals is an instance call and
                    // would throw on a null name. A null name matches no case here or below and
                    // ends with false.
                    case not null when name.Equals("left", options.ComparisonType):
                        value = Placement.Left;
                        return true;
                    case not null when name.Equals("right", options.ComparisonType):
                        value = Placement.Right;
                        return true;
                    case not null when name.Equals("end", options.ComparisonType):
                        value = Placement.End;
                        return true;
                    case not null when name.Equals("start", options.ComparisonType):
                        value = Placement.Start;
                        return true;
                    case not null when name.Equals("top", options.ComparisonType):
                        value = Placement.Top;
                        return true;
                    case not null when name.Equals("bottom", options.ComparisonType):
                        value = Placement.Bottom;
                        return true;
                }
            }

            switch (name)
            {
                // These literals must match the names ToStringFast writes, or its output will no
                // longer parse back.
                case not null when name.Equals("Left", options.ComparisonType):
                    value = Placement.Left;
                    return true;
                case not null when name.Equals("Right", options.ComparisonType):
                    value = Placement.Right;
                    return true;
                case not null when name.Equals("End", options.ComparisonType):
                    value = Placement.End;
                    return true;
                case not null when name.Equals("Start", options.ComparisonType):
                    value = Placement.Start;
                    return true;
                case not null when name.Equals("Top", options.ComparisonType):
                    value = Placement.Top;
                    return true;
                case not null when name.Equals("Bottom", options.ComparisonType):
                    value = Placement.Bottom;
                    return true;
                // Numbers are tried only after every name has failed. int.TryParse accepts any
                // int, not just declared members: "3" gives Start, but "42" gives (Placement)42,
                // which IsDefined(Placement) reports as false. Text that overflows int, such as
                // "99999999999", fails. The parse uses the current culture with integer style, so
                // a leading sign and surrounding white space are accepted.
                case not null when options.EnableNumberParsing
                     && int.TryParse(name, out var number):
                    value = (Placement)number;
                    return true;
            }

            // default(Placement) is Left, the member with underlying value 0, so a failed parse
            // can be told apart from a real Left only by the return value.
            value = default;
            return false;
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// Member names are compared using ordinal comparison and are case sensitive.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// The parsed value.
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Placement Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name)
        {
            // No string is created from the span on the success path; one is built only for the
            // exception message.
            if (!TryParse(in name, out Placement value))
            {
                return ThrowValueNotFound(in name);
            }
            return value;
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// The parsed value.
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Placement Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
        {
            if (!TryParse(in name, out Placement value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            {
                return ThrowValueNotFound(in name);
            }
            return value;
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// The parsed value.
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Placement Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(in name, out Placement value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(in name);
            }
            return value;
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// The parsed value.
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Placement Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
        {
            if (!TryParse(in name, out Placement value, options))
            {
                return ThrowValueNotFound(in name);
            }

            return value;
        }

        [DoesNotReturn]
        private static Placement ThrowValueNotFound(in ReadOnlySpan<char> name)
        {
            // The span's characters are formatted into the message, so the exception holds its own
            // copy of the text.
            throw new ArgumentException($"Requested value '{name}' was not found.");
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// Member names are compared using ordinal comparison and are case sensitive.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// A boolean value indicating if the parse was successful.
        /// </returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Placement value)
        {
            // Same default-value options as the string overload: ordinal, case-sensitive, numbers
            // accepted, metadata names off.
            return TryParse(in name, out value, new EnumParseOptions());
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// A boolean value indicating if the parse was successful.
        /// </returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Placement value, bool ignoreCase)
        {
            // Number parsing stays enabled through the constructor default; only the case rule
            // changes.
            return TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// A boolean value indicating if the parse was successful.
        /// </returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Placement result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // Both flags go into the options, and number parsing keeps its default of enabled.
            return TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
        }

        /// <summary>
        /// Parses the supplied value as a <see cref="Placement"/>.
        /// </summary>
        /// <remarks>
        /// Usage of this method should be preferred to the inbuilt Enum.Parse(...) methods as this function
        /// provides ByRef semantics to callers, removing the need for intermediate variables and casting, and does not
        /// box the return value. Note that value parameters with leading '-' will be handled correctly.
        /// </remarks>
        /// <returns>
        /// A boolean value indicating if the parse was successful.
        /// </returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out Placement result, EnumParseOptions options)
        {
            // A span cannot be null, so unlike the string overload there is no null guard. An
            // empty span matches no name and fails int.TryParse, so the result is false.
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    // The string literal converts to ReadOnlySpan<char>, and the comparison
                    // honours options.ComparisonType, so OrdinalIgnoreCase also matches "LEFT"
                    // here.
                    case var span when span.Equals("left", options.ComparisonType):
                        result = Placement.Left;
                        return true;
                    case var span when span.Equals("right", options.ComparisonType):
                        result = Placement.Right;
                        return true;
                    case var span when span.Equals("end", options.ComparisonType):
                        result = Placement.End;
                        return true;
                    case var span when span.Equals("start", options.ComparisonType):
                        result = Placement.Start;
                        return true;
                    case var span when span.Equals("top", options.ComparisonType):
                        result = Placement.Top;
                        return true;
                    case var span when span.Equals("bottom", options.ComparisonType):
                        result = Placement.Bottom;
                        return true;
                }
            }

            // nameof ties these names to the member declarations, while the metadata literals
            // above stay as written.
            switch (name)
            {
                case var span when span.Equals(nameof(Placement.Left), options.ComparisonType):
                    result = Placement.Left;
                    return true;
                case var span when span.Equals(nameof(Placement.Right), options.ComparisonType):
                    result = Placement.Right;
                    return true;
                case var span when span.Equals(nameof(Placement.End), options.ComparisonType):
                    result = Placement.End;
                    return true;
                case var span when span.Equals(nameof(Placement.Start), options.ComparisonType):
                    result = Placement.Start;
                    return true;
                case var span when span.Equals(nameof(Placement.Top), options.ComparisonType):
                    result = Placement.Top;
                    return true;
                case var span when span.Equals(nameof(Placement.Bottom), options.ComparisonType):
                    result = Placement.Bottom;
                    return true;
                // The span overload of int.TryParse follows the same rules as the string form: any
                // int is accepted, defined or not, using the current culture's integer format.
                case var span when options.EnableNumberParsing
                     && int.TryParse(name, out var number):
                    result = (Placement)number;
                    return true;
            }

            // On failure result is Left, value 0. Check the return value before using result.
            result = default;
            return false;
        }

        /// <summary>
        /// Retrieves an array of the values of the constants in this enum.
        /// These values are declared in the order in which the fields are defined in this type.
        /// </summary>
        /// <returns>
        /// An array that contains the values.
        /// </returns>
        public static Placement[] GetValues()
        {
            // A new array is built on each call, so a caller may modify it without affecting other
            // callers. The index order must stay aligned with GetValuesAsUnderlyingType and
            // GetNames.
            return new Placement[]
            {
                Placement.Left,
                Placement.Right,
                Placement.End,
                Placement.Start,
                Placement.Top,
                Placement.Bottom,
            };
        }

        /// <summary>
        /// Retrieves an array of the underlying type values of the constants in this enum.
        /// These values are declared in the order in which the fields are defined in this type.
        /// </summary>
        /// <returns>
        /// An array that contains the values.
        /// </returns>
        public static int[] GetValuesAsUnderlyingType()
        {
            // Entry i is the underlying value of GetValues()[i]; for example, index 3 is Start
            // with value 3. Keep these entries in step with the enum declaration.
            return new int[]
            {
                0,
                1,
                2,
                3,
                4,
                5,
            };
        }

        /// <summary>
        /// Retrieves an array of the names of the constants of the enumeration type.
        /// </summary>
        /// <returns>
        /// An array that contains the names of the enumeration fields in the enumeration.
        /// </returns>
        public static string[] GetNames()
        {
            // Entry i names GetValues()[i]. These are the declared names, never the metadata
            // names.
            return new string[]
            {
                nameof(Placement.Left),
                nameof(Placement.Right),
                nameof(Placement.End),
                nameof(Placement.Start),
                nameof(Placement.Top),
                nameof(Placement.Bottom),
            };
        }

        /// <summary>
        /// Defines enum parse options.
        /// </summary>
        public readonly struct EnumParseOptions
        {
            /// <summary>
            /// This constant serves both as the constructor default and as the fallback for a
            /// default-initialised struct, so the two always agree.
            /// </summary>
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
            /// <summary>
            /// Nullable so that a default-initialised struct, which never runs the constructor,
            /// falls back to DefaultComparisonType instead of the zero value of StringComparison,
            /// which is CurrentCulture.
            /// </summary>
            private readonly StringComparison? _comparisonType;
            /// <summary>
            /// Stored negated so that a default-initialised struct, whose bool fields are all
            /// false, reports number parsing as enabled, matching the constructor's default of
            /// true.
            /// </summary>
            private readonly bool _blockNumberParsing;

            /// <summary>
            /// Initializes a new instance of the <see cref="EnumParseOptions"/> struct using the supplied values.
            /// </summary>
            /// <param name="comparisonType">The comparison type to use for name comparisons.</param>
            /// <param name="allowMatchingMetadataAttribute">True to allow name matching against string values in EnumMetadataAttribute attributes, false otherwise.</param>
            /// <param name="enableNumberParsing">True to enable parsing of numeric values, false otherwise.</param>
            public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                // This field is always non-null once the constructor runs; only
                // default(EnumParseOptions) leaves it null.
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                // The flag is inverted here, and EnableNumberParsing inverts it back.
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// Gets name comparison type to use. Defaults to ordinal, case sensitive comparison.
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// Gets a value indicating whether string values defined in EnumMetadataAttribute attributes should be checked when matching an enum member to a name.
            /// </summary>
            /// <remarks>
            /// When true, both the default string representations of enum members and the values of any EnumMetadataAttribute attributes will be checked during parsing.
            /// When false, only the default string representations of enum members will be checked during parsing and metadata attributes will be ignored.
            /// </remarks>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// Gets a value indicating whether numeric values should be allowed when matching an enum member to a name.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        /// <summary>
        /// Defines enum serialization options.
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SerializationOptions"/> struct using the supplied values.
            /// </summary>
            /// <param name="useMetadataAttributes">True to enable use of associated string values in EnumMetadataAttribute attributes, false otherwise.</param>
            /// <param name="transform">The serialized value transformation strategy to use while writing.</param>
            public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
            {
                // A default-initialised SerializationOptions holds false and None, which gives the
                // plain ToStringFast output.
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            /// <summary>
            /// Gets a value indicating whether to allow use of associated string values in EnumMetadataAttribute attributes.
            /// </summary>
            public bool UseMetadataAttributes { get; }

            /// <summary>
            /// Gets a value indicating what string manipulation if any should be performed when serializing string values.
            /// </summary>
            public SerializationTransform Transform { get; }
        }

        /// <summary>
        /// Defines enum serialization transformation options.
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// Specifies no transform should be performed.
            /// </summary>
            None,
            /// <summary>
            /// Specifies a lowercase transformation using invariant culture should be performed.
            /// </summary>
            LowerInvariant,
            /// <summary>
            /// Specifies an uppercase transformation using invariant culture should be performed.
            /// </summary>
            UpperInvariant,
        }
    }
}
