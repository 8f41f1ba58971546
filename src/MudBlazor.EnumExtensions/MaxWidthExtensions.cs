using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MudBlazor
{
    /// <summary>
    /// Switch-based formatting, parsing and lookup for MaxWidth. Every switch and array below
    /// covers the same seven members in the same order, and Length records that count.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class MaxWidthExtensions
    {
        /// <summary>
        /// Returns a string representation of the value.
        /// </summary>
        /// <remarks>
        /// Does *not* check for multiple uses of same value.
        /// </remarks>
        /// <returns>The underlying value as a string for non-defined values.</returns>
        public static string ToStringFast(this MaxWidth value)
        {
            // The fallback arm keeps undefined values printable: (MaxWidth)42 gives "42".
            // Invariant culture makes the digits and the minus sign of a value such as
            // (MaxWidth)-1 independent of the current culture.
            return value switch
            {
                MaxWidth.Large => nameof(MaxWidth.Large),
                MaxWidth.Medium => nameof(MaxWidth.Medium),
                MaxWidth.Small => nameof(MaxWidth.Small),
                MaxWidth.ExtraLarge => nameof(MaxWidth.ExtraLarge),
                MaxWidth.ExtraExtraLarge => nameof(MaxWidth.ExtraExtraLarge),
                MaxWidth.ExtraSmall => nameof(MaxWidth.ExtraSmall),
                MaxWidth.False => nameof(MaxWidth.False),
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns a string representation of the value.
        /// </summary>
        /// <remarks>
        /// Does *not* check for multiple uses of same value.
        /// </remarks>
        /// <param name="options">Options to customize formatting of enum values.</param>
        /// <returns>The underlying value as a string for non-defined values.</returns>
        public static string ToStringFast(this MaxWidth value, SerializationOptions options)
        {
            // Any Transform other than LowerInvariant or UpperInvariant falls to the untransformed
            // text. That includes None and undefined values. default(SerializationOptions)
            // therefore gives the same result as ToStringFast().
            return !options.UseMetadataAttributes
                ? options.Transform switch
                {
                    SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                    SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                    _ => value.ToStringFast(),
                }
                : options.Transform switch
                {
                    SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                    SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                    _ => value.ToStringFastWithMetadata(),
                };
        }

        /// <summary>
        /// The member names folded to lower case, so ExtraExtraLarge gives "extraextralarge".
        /// Undefined values still return their number, which has no case.
        /// </summary>
        private static string ToStringFastLowerInvariant(this MaxWidth value)
        {
            return value switch
            {
                MaxWidth.Large => "large",
                MaxWidth.Medium => "medium",
                MaxWidth.Small => "small",
                MaxWidth.ExtraLarge => "extralarge",
                MaxWidth.ExtraExtraLarge => "extraextralarge",
                MaxWidth.ExtraSmall => "extrasmall",
                MaxWidth.False => "false",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };
        }

        private static string ToStringFastUpperInvariant(this MaxWidth value)
        {
            return value switch
            {
                MaxWidth.Large => "LARGE",
                MaxWidth.Medium => "MEDIUM",
                MaxWidth.Small => "SMALL",
                MaxWidth.ExtraLarge => "EXTRALARGE",
                MaxWidth.ExtraExtraLarge => "EXTRAEXTRALARGE",
                MaxWidth.ExtraSmall => "EXTRASMALL",
                MaxWidth.False => "FALSE",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns a string representation of the value.
        /// </summary>
        /// <remarks>
        /// <para>Does *not* check for multiple uses of same value.</para>
        /// </remarks>
        /// <param name="useMetadataAttributes">
        /// <para>True to return the metadata attribute value instead of the name.</para>
        /// <para>Returns the underlying value as a string for non-defined values.</para>
        /// </param>
        public static string ToStringFast(this MaxWidth value, bool useMetadataAttributes) => 
            useMetadataAttributes
                ? value.ToStringFastWithMetadata()
                : value.ToStringFast();

        /// <summary>
        /// Returns the metadata attribute text. MaxWidth.False gives lower-case "false", while its
        /// name is "False". These strings must match the metadata literals in TryParse and
        /// IsMetadataNameDefined, or a serialized value will not parse back when
        /// allowMatchingMetadataAttribute is set.
        /// </summary>
        private static string ToStringFastWithMetadata(this MaxWidth value)
        {
            return value switch
            {
                MaxWidth.Large => "lg",
                MaxWidth.Medium => "md",
                MaxWidth.Small => "sm",
                MaxWidth.ExtraLarge => "xl",
                MaxWidth.ExtraExtraLarge => "xxl",
                MaxWidth.ExtraSmall => "xs",
                MaxWidth.False => "false",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };
        }
        
        /// <summary>
        /// Identical to ToStringFastWithMetadata because every metadata value is already lower
        /// case. A member with upper-case metadata would need its own literal here.
        /// </summary>
        private static string ToStringFastWithMetadataLowerInvariant(this MaxWidth value)
        {
            return value switch
            {
                MaxWidth.Large => "lg",
                MaxWidth.Medium => "md",
                MaxWidth.Small => "sm",
                MaxWidth.ExtraLarge => "xl",
                MaxWidth.ExtraExtraLarge => "xxl",
                MaxWidth.ExtraSmall => "xs",
                MaxWidth.False => "false",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };
        }
        
        /// <summary>
        /// Upper-case forms of the metadata. TryParse accepts these back only when ignoreCase is
        /// set, because its default comparison is Ordinal.
        /// </summary>
        private static string ToStringFastWithMetadataUpperInvariant(this MaxWidth value)
        {
            return value switch
            {
                MaxWidth.Large => "LG",
                MaxWidth.Medium => "MD",
                MaxWidth.Small => "SM",
                MaxWidth.ExtraLarge => "XL",
                MaxWidth.ExtraExtraLarge => "XXL",
                MaxWidth.ExtraSmall => "XS",
                MaxWidth.False => "FALSE",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };
        }
        
        /// <summary>
        /// A value indicating how the enum value is serialized.
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// No transform.
            /// </summary>
            None,
            /// <summary>
            /// None comes first with value 0, so a zeroed SerializationOptions carries no
            /// transform.
            /// </summary>
            LowerInvariant,
            UpperInvariant,
        }

        /// <summary>
        /// Options to tweak how the enums are serialized.
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <summary>
            /// These defaults give the same values as default(SerializationOptions): names, no
            /// metadata, no case transform.
            /// </summary>
            public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            /// <summary>
            /// True to serialize the enum value using its metadata attribute value.
            /// </summary>
            public bool UseMetadataAttributes { get; }
            
            /// <summary>
            /// A value indicating how the enum value is serialized.
            /// </summary>
            public SerializationTransform Transform { get; }
        }
        
        /// <summary>
        /// The number of members. It must equal the entries in GetValues, GetNames and
        /// GetValuesAsUnderlyingType, and the named arms of every switch in this class. Adding a
        /// member means updating all of them together.
        /// </summary>
        public const int Length = 7;
        
        /// <summary>
        /// Returns the underlying value of the enum.
        /// </summary>
        public static int AsUnderlyingType(this MaxWidth value)
            => (int)value;

        /// <summary>
        /// Returns true if the value is defined; otherwise false.
        /// </summary>
        /// <remarks>
        /// This returns true of the value is defined for any usage of the enum (either in code or for serialization)
        /// </remarks>
        public static bool IsDefined(MaxWidth value)
        {
            // Only the seven declared members return true. A value produced by a numeric cast,
            // such as the result of TryParse("42"), returns false.
            return value switch
            {
                MaxWidth.Large => true,
                MaxWidth.Medium => true,
                MaxWidth.Small => true,
                MaxWidth.ExtraLarge => true,
                MaxWidth.ExtraExtraLarge => true,
                MaxWidth.ExtraSmall => true,
                MaxWidth.False => true,
                _ => false,
            };
        }
        
        /// <summary>
        /// Returns true if the value is defined; otherwise false.
        /// </summary>
        /// <remarks>
        /// This returns true of the value is defined for any usage of the enum (either in code or for serialization)
        /// </remarks>
        public static bool IsDefined(string name)
        {
            // A switch on string constants compares ordinally and case-sensitively, so "large" is
            // not defined here. A null name matches no constant and returns false.
            return name switch
            {
                nameof(MaxWidth.Large) => true,
                nameof(MaxWidth.Medium) => true,
                nameof(MaxWidth.Small) => true,
                nameof(MaxWidth.ExtraLarge) => true,
                nameof(MaxWidth.ExtraExtraLarge) => true,
                nameof(MaxWidth.ExtraSmall) => true,
                nameof(MaxWidth.False) => true,
                _ => false,
            };
        }

        /// <summary>
        /// Returns true if the value is defined; otherwise false.
        /// </summary>
        /// <param name="name">The name of the enum</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// <para>True to check metadata attribute values see <see cref="Parse(string,bool,bool)"/> for details.</para>
        /// <para>This returns true of the value is defined for any usage of the enum (either in code or for serialization)</para>
        /// </param>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) =>
            !allowMatchingMetadataAttribute
                ? IsDefined(name)
                : IsMetadataNameDefined(name);

        private static bool IsMetadataNameDefined(string name)
        {
            // The var pattern also matches null. IsDefined(null) is false and no constant matches
            // null, so a null name returns false. Names are checked before metadata strings, but
            // the order affects only speed, not the result.
            return name switch
            {
                var s when IsDefined(s) => true,
                "lg" => true,
                "md" => true,
                "sm" => true,
                "xl" => true,
                "xxl" => true,
                "xs" => true,
                "false" => true,
                _ => false,
            };
        }

        /// <summary>
        /// Returns true if the value is defined; otherwise false.
        /// </summary>
        /// <remarks>
        /// This returns true of the value is defined for any usage of the enum (either in code or for serialization)
        /// </remarks>
        public static bool IsDefined(in ReadOnlySpan<char> name)
        {
            // An ordinal, case-sensitive comparison like the string overload. An empty span
            // returns false.
            return name switch
            {
                _ when name.Equals(nameof(MaxWidth.Large).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(MaxWidth.Medium).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(MaxWidth.Small).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(MaxWidth.ExtraLarge).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(MaxWidth.ExtraExtraLarge).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(MaxWidth.ExtraSmall).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(MaxWidth.False).AsSpan(), StringComparison.Ordinal) => true,
                _ => false,
            };
        }
        
        /// <summary>
        /// Returns true if the value is defined; otherwise false.
        /// </summary>
        /// <param name="name">The name of the enum</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// <para>True to check metadata attribute values see <see cref="Parse(string,bool,bool)"/> for details.</para>
        /// <para>This returns true of the value is defined for any usage of the enum (either in code or for serialization)</para>
        /// </param>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) =>
            !allowMatchingMetadataAttribute
                ? IsDefined(in name)
                : IsMetadataNameDefined(in name);

        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        {
            // Metadata strings are checked before names here, the reverse of the string overload.
            // The boolean result is the same either way.
            return name switch
            {
                _ when name.Equals("lg".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("md".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("sm".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("xl".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("xxl".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("xs".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("false".AsSpan(), StringComparison.Ordinal) => true,
                _ when IsDefined(in name) => true,
                _ => false,
            };
        }
  
        /// <summary>
        /// Returns the enum value for the name.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </remarks>
        /// <exception cref="ArgumentException">If the name is not found</exception>
        public static MaxWidth Parse([NotNullWhen(true)] string name)
            => TryParse(name, out var result)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>
        /// Returns the enum value for the name.
        /// </summary>
        /// <param name="name">The string value of the enum</param>
        /// <param name="ignoreCase">True to ignore case; False to regard case.</param>
        /// <remarks>
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </remarks>
        /// <exception cref="ArgumentException">If the name is not found</exception>
        public static MaxWidth Parse([NotNullWhen(true)] string name, bool ignoreCase)
            => TryParse(name, out var result, ignoreCase)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>
        /// Returns the enum value for the name.
        /// </summary>
        /// <param name="name">The string value of the enum</param>
        /// <param name="ignoreCase">True to ignore case; False to regard case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// <para>If no defined, matching enum value is found, it attempts to find a enum value with a metadata attribute matching the string value.</para>
        /// <para>See [MaxWidth] for supported metadata attributes.</para>
        /// </param>
        /// <remarks>
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </remarks>
        /// <exception cref="ArgumentException">If the name is not found</exception>
        public static MaxWidth Parse([NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out var result, ignoreCase, allowMatchingMetadataAttribute)
                ? result
                : ThrowValueNotFound(name);
        
        /// <summary>
        /// Returns the enum value for the name.
        /// </summary>
        /// <param name="name">The string value of the enum</param>
        /// <param name="options">Options to tweak the parsing behavior.</param>
        /// <exception cref="ArgumentException">If the name is not found</exception>
        public static MaxWidth Parse([NotNullWhen(true)] string name, EnumParseOptions options)
            => TryParse(name, out var result, options)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>
        /// Typed to return MaxWidth so the call can stand as the false branch of the conditional in
        /// Parse. The attribute tells flow analysis that control never comes back.
        /// </summary>
        [DoesNotReturn]
        private static MaxWidth ThrowValueNotFound(string name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Returns a value indicating whether a given name is valid according to the following rules:
        ///
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string name, out MaxWidth value)
            => TryParse(name, out value, default(EnumParseOptions));
        
        /// <summary>
        /// Returns a value indicating whether a given name is valid according to the following rules:
        ///
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="name">The string value of the enum</param>
        /// <param name="ignoreCase">True to ignore case; False to regard case.</param>
        public static bool TryParse([NotNullWhen(true)] string name, out MaxWidth value, bool ignoreCase) => 
            TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        /// <summary>
        /// Returns a value indicating whether a given name is valid according to the following rules:
        ///
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="name">The string value of the enum.</param>
        /// <param name="ignoreCase">True to ignore case; False to regard case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// <para>If no defined, matching enum value is found, it attempts to find a enum value with a metadata attribute matching the string value.</para>
        /// <para>See the aforementioned list for supported metadata attributes.</para>
        /// </param>
        public static bool TryParse([NotNullWhen(true)] string name, out MaxWidth value, bool ignoreCase, bool allowMatchingMetadataAttribute) => 
            TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
        
        /// <summary>
        /// Returns a value indicating whether a given name is valid according to the following rules:
        ///
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="name">The string value of the enum.</param>
        /// <param name="options">Options to tweak the parsing behavior.</param>
        public static bool TryParse([NotNullWhen(true)] string name, out MaxWidth value, EnumParseOptions options)
        {
            // When metadata matching is on, the metadata strings are tried before the member
            // names. A metadata string equal to another member's name would therefore win. The
            // null checks here and on the next block keep string.Equals from being called on a
            // null instance; a null name skips both blocks and returns false.
            if (options.AllowMatchingMetadataAttribute && name is not null)
            {
                // Metadata matching follows options.ComparisonType too. With the default Ordinal
                // comparison only "lg" matches; "LG" needs ignoreCase.
                if (name.Equals("lg", options.ComparisonType))
                {
                    value = MaxWidth.Large;
                    return true;
                }

                if (name.Equals("md", options.ComparisonType))
                {
                    value = MaxWidth.Medium;
                    return true;
                }

                if (name.Equals("sm", options.ComparisonType))
                {
                    value = MaxWidth.Small;
                    return true;
                }

                if (name.Equals("xl", options.ComparisonType))
                {
                    value = MaxWidth.ExtraLarge;
                    return true;
                }

                if (name.Equals("xxl", options.ComparisonType))
                {
                    value = MaxWidth.ExtraExtraLarge;
                    return true;
                }

                if (name.Equals("xs", options.ComparisonType))
                {
                    value = MaxWidth.ExtraSmall;
                    return true;
                }

                // Under OrdinalIgnoreCase the name check below would reach MaxWidth.False as well,
                // so for this member the order of the two blocks makes no difference.
                if (name.Equals("false", options.ComparisonType))
                {
                    value = MaxWidth.False;
                    return true;
                }
            }

            if (name is not null)
            {
                // Member names are compared with options.ComparisonType. With OrdinalIgnoreCase,
                // "LARGE" matches MaxWidth.Large; with the default Ordinal, only the exact name
                // does.
                if (name.Equals(nameof(MaxWidth.Large), options.ComparisonType))
                {
                    value = MaxWidth.Large;
                    return true;
                }

                if (name.Equals(nameof(MaxWidth.Medium), options.ComparisonType))
                {
                    value = MaxWidth.Medium;
                    return true;
                }

                if (name.Equals(nameof(MaxWidth.Small), options.ComparisonType))
                {
                    value = MaxWidth.Small;
                    return true;
                }

                if (name.Equals(nameof(MaxWidth.ExtraLarge), options.ComparisonType))
                {
                    value = MaxWidth.ExtraLarge;
                    return true;
                }

                if (name.Equals(nameof(MaxWidth.ExtraExtraLarge), options.ComparisonType))
                {
                    value = MaxWidth.ExtraExtraLarge;
                    return true;
                }

                if (name.Equals(nameof(MaxWidth.ExtraSmall), options.ComparisonType))
                {
                    value = MaxWidth.ExtraSmall;
                    return true;
                }

                if (name.Equals(nameof(MaxWidth.False), options.ComparisonType))
                {
                    value = MaxWidth.False;
                    return true;
                }

                // Runs only after every name has failed to match. Any int is accepted and cast
                // with no range check, so "42" succeeds as (MaxWidth)42. IsDefined returns false
                // for that value, and ToStringFast returns "42". int.TryParse here uses the
                // current culture and the default integer style, so surrounding whitespace and a
                // leading sign are accepted. A number outside the int range, such as "9999999999",
                // fails, and the method returns false.
                if (options.EnableNumberParsing && int.TryParse(name, out var number))
                {
                    // The raw number is kept as is; callers that need a declared member must check
                    // IsDefined.
                    value = (MaxWidth)number;
                    return true;
                }
            }

            // Reached for a null name, an unmatched name, or a number when number parsing is off.
            // value is then the member whose underlying value is 0, and it must not be read as a
            // parse result.
            value = default;
            return false;
        }

        /// <summary>
        /// Returns the enum value for the name.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </remarks>
        /// <exception cref="ArgumentException">If the name is not found</exception>
        public static MaxWidth Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
            => TryParse(in name, out var result)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>
        /// Returns the enum value for the name.
        /// </summary>
        /// <param name="name">The string value of the enum</param>
        /// <param name="ignoreCase">True to ignore case; False to regard case</param>
        /// <remarks>
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </remarks>
        /// <exception cref="ArgumentException">If the name is not found</exception>
        public static MaxWidth Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
            => TryParse(in name, out var result, ignoreCase)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>
        /// Returns the enum value for the name.
        /// </summary>
        /// <param name="name">The string value of the enum.</param>
        /// <param name="ignoreCase">True to ignore case; False to regard case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// <para>If no defined, matching enum value is found, it attempts to find a enum value with a metadata attribute matching the string value.</para>
        /// <para>See [MaxWidth] for supported metadata attributes.</para>
        /// </param>
        /// <remarks>
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </remarks>
        /// <exception cref="ArgumentException">If the name is not found</exception>
        public static MaxWidth Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(in name, out var result, ignoreCase, allowMatchingMetadataAttribute)
                ? result
                : ThrowValueNotFound(name);
        
        /// <summary>
        /// Returns the enum value for the name.
        /// </summary>
        /// <param name="name">The string value of the enum.</param>
        /// <param name="options">Options to tweak the parsing behavior.</param>
        /// <exception cref="ArgumentException">If the name is not found</exception>
        public static MaxWidth Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
            => TryParse(in name, out var result, options)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>
        /// A separate overload so that the span Parse methods can report the name without the
        /// caller converting it to a string first.
        /// </summary>
        [DoesNotReturn]
        private static MaxWidth ThrowValueNotFound(in ReadOnlySpan<char> name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Returns a value indicating whether a given name is valid according to the following rules:
        ///
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="name">The string value of the enum.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out MaxWidth value)
            => TryParse(in name, out value, default(EnumParseOptions));
        
        /// <summary>
        /// Returns a value indicating whether a given name is valid according to the following rules:
        ///
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="name">The string value of the enum.</param>
        /// <param name="ignoreCase">True to ignore case; False to regard case.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out MaxWidth value, bool ignoreCase) => 
            TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        /// <summary>
        /// Returns a value indicating whether a given name is valid according to the following rules:
        ///
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="name">The string value of the enum.</param>
        /// <param name="result">When this method returns, result contains MaxWidth value if the parse operation succeed.</param>
        /// <param name="ignoreCase">True to ignore case; False to regard case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// <para>If no defined, matching enum value is found, it attempts to find a enum value with a metadata attribute matching the string value.</para>
        /// <para>See [MaxWidth] for supported metadata attributes.</para>
        /// </param>
        /// <remarks>
        /// This can be expensive. Consider instead using a <see cref="System.Collections.Frozen.FrozenDictionary{ReadOnlySpan,TKey,TValue}"/>
        /// </remarks>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out MaxWidth result, bool ignoreCase, bool allowMatchingMetadataAttribute) => 
            TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
        
        /// <summary>
        /// Returns a value indicating whether a given name is valid according to the following rules:
        ///
        /// <para>
        /// The fallback order for the name is:
        /// <list type="number">
        ///   <item>
        ///     <description>ToString</description>
        ///   </item>
        ///   <item>
        ///     <description>EnumMemberAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DisplayAttribute</description>
        ///   </item>
        ///   <item>
        ///     <description>DescriptionAttribute if exists, or</description>
        ///   </item>
        ///   <item>
        ///     <description>The enum value itself as a string, eg "-1".</description>
        ///   </item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="name">The string value of the enum.</param>
        /// <param name="result">When this method returns, result contains MaxWidth value if the parse operation succeed.</param>
        /// <param name="options">Options to tweak the parsing behavior.</param>
        /// <remarks>
        /// This can be expensive. Consider instead using a <see cref="System.Collections.Frozen.FrozenDictionary{ReadOnlySpan,TKey,TValue}"/>
        /// </remarks>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out MaxWidth result, EnumParseOptions options)
        {
            // A span cannot be null, so this overload has no null guard. A null string converted
            // to a span arrives empty: it matches no name, int.TryParse fails, and the method
            // returns false.
            if (options.AllowMatchingMetadataAttribute)
            {
                // As in the string overload, metadata strings are compared with
                // options.ComparisonType and tried before the names.
                if (name.Equals("lg".AsSpan(), options.ComparisonType))
                {
                    result = MaxWidth.Large;
                    return true;
                }

                if (name.Equals("md".AsSpan(), options.ComparisonType))
                {
                    result = MaxWidth.Medium;
                    return true;
                }

                if (name.Equals("sm".AsSpan(), options.ComparisonType))
                {
                    result = MaxWidth.Small;
                    return true;
                }

                if (name.Equals("xl".AsSpan(), options.ComparisonType))
                {
                    result = MaxWidth.ExtraLarge;
                    return true;
                }

                if (name.Equals("xxl".AsSpan(), options.ComparisonType))
                {
                    result = MaxWidth.ExtraExtraLarge;
                    return true;
                }

                if (name.Equals("xs".AsSpan(), options.ComparisonType))
                {
                    result = MaxWidth.ExtraSmall;
                    return true;
                }

                if (name.Equals("false".AsSpan(), options.ComparisonType))
                {
                    result = MaxWidth.False;
                    return true;
                }
            }

            // Name matching follows options.ComparisonType, as in the string overload.
            if (name.Equals(nameof(MaxWidth.Large).AsSpan(), options.ComparisonType))
            {
                result = MaxWidth.Large;
                return true;
            }

            if (name.Equals(nameof(MaxWidth.Medium).AsSpan(), options.ComparisonType))
            {
                result = MaxWidth.Medium;
                return true;
            }

            if (name.Equals(nameof(MaxWidth.Small).AsSpan(), options.ComparisonType))
            {
                result = MaxWidth.Small;
                return true;
            }

            if (name.Equals(nameof(MaxWidth.ExtraLarge).AsSpan(), options.ComparisonType))
            {
                result = MaxWidth.ExtraLarge;
                return true;
            }

            if (name.Equals(nameof(MaxWidth.ExtraExtraLarge).AsSpan(), options.ComparisonType))
            {
                result = MaxWidth.ExtraExtraLarge;
                return true;
            }

            if (name.Equals(nameof(MaxWidth.ExtraSmall).AsSpan(), options.ComparisonType))
            {
                result = MaxWidth.ExtraSmall;
                return true;
            }

            if (name.Equals(nameof(MaxWidth.False).AsSpan(), options.ComparisonType))
            {
                result = MaxWidth.False;
                return true;
            }

            // The same unchecked cast as the string overload, so "-1" succeeds as (MaxWidth)-1.
            if (options.EnableNumberParsing && int.TryParse(name, out var number))
            {
                result = (MaxWidth)number;
                return true;
            }

            // Reached for an unmatched or empty span, or for a number when number parsing is off.
            // result is the member with underlying value 0 and is not a parse result.
            result = default;
            return false;
        }

        /// <summary>
        /// An array of the parsed enum values.
        /// </summary>
        public static MaxWidth[] GetValues()
            => new MaxWidth[]
            {
                MaxWidth.Large,
                MaxWidth.Medium,
                MaxWidth.Small,
                MaxWidth.ExtraLarge,
                MaxWidth.ExtraExtraLarge,
                MaxWidth.ExtraSmall,
                MaxWidth.False,
            };

        /// <summary>
        /// An array of the underlying values for the parsed enum.
        /// </summary>
        public static int[] GetValuesAsUnderlyingType()
            => new int[]
            {
                0,
                1,
                2,
                3,
                4,
                5,
                6,
            };
            
        /// <summary>
        /// An array of the parsed <see langword="enum"/> names.
        /// </summary>
        public static string[] GetNames()
            => new string[]
            {
                nameof(MaxWidth.Large),
                nameof(MaxWidth.Medium),
                nameof(MaxWidth.Small),
                nameof(MaxWidth.ExtraLarge),
                nameof(MaxWidth.ExtraExtraLarge),
                nameof(MaxWidth.ExtraSmall),
                nameof(MaxWidth.False),
            };

        /// <summary>
        /// Options to control how <see langword="enum"/> values are parsed.
        /// </summary>
        public readonly struct EnumParseOptions
        {
            /// <summary>
            /// Used only when _comparisonType is null, which happens only for
            /// default(EnumParseOptions).
            /// </summary>
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
            
            /// <summary>
            /// Nullable so that default(EnumParseOptions) still compares ordinally. The zeroed
            /// struct skips the constructor and leaves this null, and ComparisonType then falls
            /// back to DefaultComparisonType. The TryParse overloads that take no options pass
            /// default(EnumParseOptions) and depend on this.
            /// </summary>
            private readonly StringComparison? _comparisonType;
            /// <summary>
            /// Stored inverted so that a zeroed struct means number parsing is enabled.
            /// default(EnumParseOptions) holds false here, so EnableNumberParsing reads true, which
            /// matches the constructor's enableNumberParsing = true default. A positive flag in
            /// this field would turn number parsing off for every caller that uses default options.
            /// </summary>
            private readonly bool _blockNumberParsing;

            /// <param name="comparisonType">Specifies the culture, case, and sort rules to be used by certain overloads of the <see cref="string.Compare(string, string, StringComparison)"/>.</param>
            /// <param name="allowMatchingMetadataAttribute">
            /// <para>If no defined, matching enum value is found, it attempts to find a enum value with a metadata attribute matching the string value.</para>
            /// </param>
            /// <param name="enableNumberParsing">If no defined, matching enum value is found, it attempts to parse the string as a number.</param>
            public EnumParseOptions(StringComparison comparisonType = StringComparison.Ordinal, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                // Always non-null after this constructor. The null state exists only in a zeroed
                // struct, and both end up as Ordinal when no comparison is given.
                _comparisonType = comparisonType;
                // A zeroed struct leaves this false, so default options never match metadata
                // strings.
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                // Inverted on store; the field comment gives the reason.
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// Specifies the culture, case, and sort rules to be used by certain overloads of the <see cref="string.Compare(string, string, StringComparison)"/>.
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
            
            /// <summary>
            /// If no defined, matching enum value is found, it attempts to find a enum value with a metadata attribute matching the string value.
            /// </summary>
            /// <remarks>
            /// This toggle is mainly relevant in <see langword="TryParse"/> and <see langword="Parse"/> methods.
            /// </remarks>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// If no defined, matching enum value is found, it attempts to parse the string as a number.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }
    }
}
