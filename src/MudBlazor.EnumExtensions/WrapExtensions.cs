#pragma warning disable 1591

namespace MudBlazor
{
    [System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class WrapExtensions
    {
        /// <summary>Gets the number of names in <see cref="Wrap"/>.</summary>
        public const int Length = 3;

        /// <summary>
        /// Returns the name of <paramref name="value"/> as a string.
        /// </summary>
        /// <returns>
        /// The name of the enum member for <paramref name="value"/> if there is a matching member,
        /// otherwise, <see cref="int.ToString()" />.
        /// </returns>
        public static string ToStringFast(this Wrap value)
        {
            return value switch
            {
                Wrap.NoWrap => "NoWrap",
                Wrap.Wrap => "Wrap",
                Wrap.WrapReverse => "WrapReverse",
                _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns the name of <paramref name="value"/> as a string after
        /// evaluating <paramref name="options"/>.
        /// </summary>
        /// <returns>
        /// The name or metadata value of the enum member for <paramref name="value"/>, with the
        /// casing selected by <paramref name="options"/>, if there is a matching member, otherwise,
        /// the underlying integer value rendered as a string.
        /// </returns>
        public static string ToStringFast(this Wrap value, SerializationOptions options)
            => (options.UseMetadataAttributes, options.Transform) switch
            {
                (UseMetadataAttributes: false, Transform: SerializationTransform.LowerInvariant)
                    => value.ToStringFastLowerInvariant(),
                (UseMetadataAttributes: false, Transform: SerializationTransform.UpperInvariant)
                    => value.ToStringFastUpperInvariant(),
                (UseMetadataAttributes: false, Transform: _) => value.ToStringFast(),
                (UseMetadataAttributes: true, Transform: SerializationTransform.LowerInvariant)
                    => value.ToStringFastWithMetadataLowerInvariant(),
                (UseMetadataAttributes: true, Transform: SerializationTransform.UpperInvariant)
                    => value.ToStringFastWithMetadataUpperInvariant(),
                _ => value.ToStringFastWithMetadata(),
            };

        /// <summary>
        /// Returns the name of the <paramref name="value"/> as a <c>string</c> rendered as
        /// 'lower_invariant'.
        /// </summary>
        /// <param name="value">The value which is the subject of the operation.</param>
        /// <returns>
        /// The name of the enum member for <paramref name="value"/> if there is a matching
        /// member, otherwise, the input value cast to an integer and rendered as a signed
        /// integer.
        /// </returns>
        private static string ToStringFastLowerInvariant(this Wrap value)
        {
            return value switch
            {
                Wrap.NoWrap => "nowrap",
                Wrap.Wrap => "wrap",
                Wrap.WrapReverse => "wrapreverse",
                _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns the name of the <paramref name="value"/> as a <c>string</c> rendered as
        /// 'UPPER_INVARIANT'.
        /// </summary>
        /// <param name="value">The value which is the subject of the operation.</param>
        /// <returns>
        /// The name of the enum member for <paramref name="value"/> if there is a matching
        /// member, otherwise, the input value cast to an integer and rendered as a signed
        /// integer.
        /// </returns>
        private static string ToStringFastUpperInvariant(this Wrap value)
        {
            return value switch
            {
                Wrap.NoWrap => "NOWRAP",
                Wrap.Wrap => "WRAP",
                Wrap.WrapReverse => "WRAPREVERSE",
                _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns the name of <paramref name="value"/> as a string after potentially
        /// evaluating <paramref name="useMetadataAttributes"/>.
        /// </summary>
        /// <returns>
        /// The result of <see cref="ToStringFastWithMetadata(Wrap)"/> when
        /// <paramref name="useMetadataAttributes"/> is <c>true</c>, otherwise, the result of
        /// <see cref="ToStringFast(Wrap)"/>.
        /// </returns>
        public static string ToStringFast(this Wrap value, bool useMetadataAttributes)
            => useMetadataAttributes
            ? value.ToStringFastWithMetadata()
            : value.ToStringFast();

        /// <summary>
        /// Returns the name of <paramref name="value"/> as a string using values from the
        /// Display, and EnumMember attributes if specified.
        /// </summary>
        /// <returns>
        /// The name of the enum member for <paramref name="value"/> if there is a matching
        /// member or a matching Display or EnumMember attribute, otherwise,
        /// <see cref="ToStringFast(Wrap)"/>.
        /// </returns>
        private static string ToStringFastWithMetadata(this Wrap value)
        {
            return value switch
            {
                Wrap.NoWrap => "nowrap",
                Wrap.Wrap => "wrap",
                Wrap.WrapReverse => "wrap-reverse",
                _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns the name of <paramref name="value"/> as a string using values from the
        /// Display, and EnumMember attributes if specified, rendered as 'lower_invariant'.
        /// </summary>
        /// <returns>
        /// The name of the enum member for <paramref name="value"/> if there is a matching
        /// member or a matching Display or EnumMember attribute, otherwise,
        /// <see cref="ToStringFast(Wrap)"/>.
        /// </returns>
        private static string ToStringFastWithMetadataLowerInvariant(this Wrap value)
        {
            return value switch
            {
                Wrap.NoWrap => "nowrap",
                Wrap.Wrap => "wrap",
                Wrap.WrapReverse => "wrap-reverse",
                _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns the name of <paramref name="value"/> as a string using values from the
        /// Display, and EnumMember attributes if specified, rendered as 'UPPER_INVARIANT'.
        /// </summary>
        /// <returns>
        /// The name of the enum member for <paramref name="value"/> if there is a matching
        /// member or a matching Display or EnumMember attribute, otherwise,
        /// <see cref="ToStringFast(Wrap)"/>.
        /// </returns>
        private static string ToStringFastWithMetadataUpperInvariant(this Wrap value)
        {
            return value switch
            {
                Wrap.NoWrap => "NOWRAP",
                Wrap.Wrap => "WRAP",
                Wrap.WrapReverse => "WRAP-REVERSE",
                _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns the underlying value of the enum.
        /// </summary>
        public static int AsUnderlyingType(this Wrap value) => (int)value;

        /// <summary>
        /// Returns a value indicating whether a name in the enum exists.
        /// </summary>
        public static bool IsDefined(Wrap value) => value switch
        {
            Wrap.NoWrap => true,
            Wrap.Wrap => true,
            Wrap.WrapReverse => true,
            _ => false,
        };

        /// <summary>
        /// Returns a value indicating whether a name in the enum exists.
        /// </summary>
        /// <param name="name">A string containing the name of the enum member to find.</param>
        /// <returns><c>true</c> if <paramref name="name"/> is a defined member of the <see cref="Wrap"/> enumeration, otherwise <c>false</c></returns>
        public static bool IsDefined(string name) => name switch
        {
            "NoWrap" => true,
            "Wrap" => true,
            "WrapReverse" => true,
            _ => false,
        };

        /// <summary>
        /// Returns a value indicating whether a name in the enum exists.
        /// </summary>
        /// <param name="name">A string or metadata member to be analyzed for existence within the enumeration.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// A boolean value indicating whether to examine the Display, and EnumMember
        /// attributes associated with each member as an additional way to match by name the member
        /// represented by the <paramref name="name"/> parameter.
        /// </param>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
            => allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(name)
            : IsDefined(name);

        /// <summary>
        /// Returns a value indicating whether an underlying Display, or EnumMember in the
        /// <see cref="Wrap"/> enum exists.
        /// </summary>
        private static bool IsMetadataNameDefined(string name) => name switch
        {
            "nowrap" => true,
            "wrap" => true,
            "wrap-reverse" => true,
            _ => IsDefined(name),
        };

        /// <summary>
        /// Returns a value indicating whether a name in the enum exists.
        /// </summary>
        public static bool IsDefined(in System.ReadOnlySpan<char> name)
        {
            return name switch
            {
                _ when name.Equals("NoWrap".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when name.Equals("Wrap".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when name.Equals("WrapReverse".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ => false,
            };
        }

        /// <summary>
        /// Returns a value indicating whether a name in the enum exists.
        /// </summary>
        public static bool IsDefined(in System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
            => allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(in name)
            : IsDefined(in name);

        /// <summary>
        /// Returns a value indicating whether an underlying Display, or EnumMember in the
        /// <see cref="Wrap"/> enum exists.
        /// </summary>
        private static bool IsMetadataNameDefined(in System.ReadOnlySpan<char> name)
        {
            return name switch
            {
                _ when name.Equals("nowrap".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when name.Equals("wrap".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when name.Equals("wrap-reverse".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ => IsDefined(in name),
            };
        }

        /// <summary>Converts the string representation to its enum member equivalent.</summary>
        public static Wrap Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name)
        {
            if (!TryParse(name, out var member, default(EnumParseOptions)))
            {
                return ThrowValueNotFound(name);
            }

            return member;
        }

        /// <summary>Converts the string representation to its enum member equivalent.</summary>
        /// <param name="ignoreCase">Indicates whether to use a case-insensitive comparison.</param>
        public static Wrap Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase)
        {
            if (!TryParse(name, out var member, new EnumParseOptions(ignoreCase
                ? global::System.StringComparison.OrdinalIgnoreCase
                : global::System.StringComparison.Ordinal, false, true)))
            {
                return ThrowValueNotFound(name);
            }

            return member;
        }

        /// <summary>Converts the string representation to its enum member equivalent.</summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="ignoreCase">Indicates whether to use a case-insensitive comparison.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// A boolean value indicating whether to examine the Display, and EnumMember
        /// attributes associated with each member as an additional way to match by name the member
        /// represented by the <paramref name="name"/> parameter.
        /// </param>
        public static Wrap Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out var member, new EnumParseOptions(ignoreCase
                ? global::System.StringComparison.OrdinalIgnoreCase
                : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, true)))
            {
                return ThrowValueNotFound(name);
            }

            return member;
        }

        /// <summary>Converts the string representation to its enum member equivalent.</summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="options">
        /// The struct which contains configurations for various options, including case comparison, metadata
        /// name matching, and numeric string input parsing.
        /// </param>
        public static Wrap Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,
            EnumParseOptions options
            )
        {
            if (!TryParse(name, out var member, options))
            {
                return ThrowValueNotFound(name);
            }

            return member!;
        }

        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static Wrap ThrowValueNotFound(string name) =>
            throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Determines whether one or more enum names are defined for the specified enumeration type.
        /// </summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="value">When this method returns, contains an object of type <c>TEnum</c> whose value is represented by <paramref name="name"/>, if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <c>TEnum</c>. Note that this value need not be a member of the <c>TEnum</c> enumeration. This parameter is passed uninitialized.</param>
        public static bool TryParse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,
            out Wrap value)
            => TryParse(name, out value, default(EnumParseOptions));

        /// <summary>
        /// Determines whether one or more enum names are defined for the specified enumeration type.
        /// </summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="ignoreCase">Indicates whether to use a case-insensitive comparison.</param>
        /// <param name="value">When this method returns, contains an object of type <c>TEnum</c> whose value is represented by <paramref name="name"/>, if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <c>TEnum</c>. Note that this value need not be a member of the <c>TEnum</c> enumeration. This parameter is passed uninitialized.</param>
        public static bool TryParse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Wrap value, bool ignoreCase)
            => TryParse(name, out value, new EnumParseOptions(ignoreCase
                    ? global::System.StringComparison.OrdinalIgnoreCase
                    : global::System.StringComparison.Ordinal, false, true));

        /// <summary>
        /// Determines whether one or more enum names are defined for the specified enumeration type.
        /// </summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="value">When this method returns, contains an object of type <c>TEnum</c> whose value is represented by <paramref name="name"/>, if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <c>TEnum</c>. Note that this value need not be a member of the <c>TEnum</c> enumeration. This parameter is passed uninitialized.</param>
        /// <param name="ignoreCase">Indicates whether to use a case-insensitive comparison.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// A boolean value indicating whether to examine the Display, and EnumMember
        /// attributes associated with each member as an additional way to match by name the member
        /// represented by the <paramref name="name"/> parameter.
        /// </param>
        public static bool TryParse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Wrap value, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out value, new EnumParseOptions(ignoreCase
                    ? global::System.StringComparison.OrdinalIgnoreCase
                    : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, true));

        /// <summary>
        /// Determines whether one or more enum names are defined for the specified enumeration type.
        /// </summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="value">When this method returns, contains an object of type <c>TEnum</c> whose value is represented by <paramref name="name"/>, if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <c>TEnum</c>. Note that this value need not be a member of the <c>TEnum</c> enumeration. This parameter is passed uninitialized.</param>
        /// <param name="options">
        /// The struct which contains configurations for various options, including case comparison, metadata
        /// name matching, and numeric string input parsing.
        /// </param>
        public static bool TryParse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Wrap value, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case string when name.Equals("nowrap", options.ComparisonType):
                        value = Wrap.NoWrap;
                        return true;
                    case string when name.Equals("wrap", options.ComparisonType):
                        value = Wrap.Wrap;
                        return true;
                    case string when name.Equals("wrap-reverse", options.ComparisonType):
                        value = Wrap.WrapReverse;
                        return true;
                }
            }

            switch (name)
            {
                case string when name.Equals("NoWrap", options.ComparisonType):
                    value = Wrap.NoWrap;
                    return true;
                case string when name.Equals("Wrap", options.ComparisonType):
                    value = Wrap.Wrap;
                    return true;
                case string when name.Equals("WrapReverse", options.ComparisonType):
                    value = Wrap.WrapReverse;
                    return true;
            }

            if (options.EnableNumberParsing && int.TryParse(name, out var numericValue))
            {
                value = (Wrap)numericValue;
                return true;
            }
            value = default;
            return false;
        }

        /// <summary>Converts the string representation to its enum member equivalent.</summary>
        public static Wrap Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name)
        {
            if (!TryParse(in name, out var member, default(EnumParseOptions)))
            {
                return ThrowValueNotFound(in name);
            }

            return member;
        }

        /// <summary>Converts the string representation to its enum member equivalent.</summary>
        /// <param name="ignoreCase">Indicates whether to use a case-insensitive comparison.</param>
        public static Wrap Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name, bool ignoreCase)
        {
            if (!TryParse(in name, out var member, new EnumParseOptions(ignoreCase
                ? global::System.StringComparison.OrdinalIgnoreCase
                : global::System.StringComparison.Ordinal, false, true)))
            {
                return ThrowValueNotFound(in name);
            }

            return member;
        }

        /// <summary>Converts the string representation to its enum member equivalent.</summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="ignoreCase">Indicates whether to use a case-insensitive comparison.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// A boolean value indicating whether to examine the Display, and EnumMember
        /// attributes associated with each member as an additional way to match by name the member
        /// represented by the <paramref name="name"/> parameter.
        /// </param>
        public static Wrap Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(in name, out var member, new EnumParseOptions(ignoreCase
                ? global::System.StringComparison.OrdinalIgnoreCase
                : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, true)))
            {
                return ThrowValueNotFound(in name);
            }

            return member;
        }

        /// <summary>Converts the string representation to its enum member equivalent.</summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="options">
        /// The struct which contains configurations for various options, including case comparison, metadata
        /// name matching, and numeric string input parsing.
        /// </param>
        public static Wrap Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name,
            EnumParseOptions options
            )
        {
            if (!TryParse(in name, out var member, options))
            {
                return ThrowValueNotFound(in name);
            }

            return member!;
        }

        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static Wrap ThrowValueNotFound(in System.ReadOnlySpan<char> name) =>
            throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Determines whether one or more enum names are defined for the specified enumeration type.
        /// </summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="value">When this method returns, contains an object of type <c>TEnum</c> whose value is represented by <paramref name="name"/>, if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <c>TEnum</c>. Note that this value need not be a member of the <c>TEnum</c> enumeration. This parameter is passed uninitialized.</param>
        public static bool TryParse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name,
            out Wrap value)
            => TryParse(in name, out value, default(EnumParseOptions));

        /// <summary>
        /// Determines whether one or more enum names are defined for the specified enumeration type.
        /// </summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="ignoreCase">Indicates whether to use a case-insensitive comparison.</param>
        /// <param name="value">When this method returns, contains an object of type <c>TEnum</c> whose value is represented by <paramref name="name"/>, if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <c>TEnum</c>. Note that this value need not be a member of the <c>TEnum</c> enumeration. This parameter is passed uninitialized.</param>
        public static bool TryParse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name, out Wrap value, bool ignoreCase)
            => TryParse(in name, out value, new EnumParseOptions(ignoreCase
                    ? global::System.StringComparison.OrdinalIgnoreCase
                    : global::System.StringComparison.Ordinal, false, true));

        /// <summary>
        /// Determines whether one or more enum names are defined for the specified enumeration type.
        /// </summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="result">When this method returns, contains an object of type <c>TEnum</c> whose value is represented by <paramref name="name"/>, if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <c>TEnum</c>. Note that this value need not be a member of the <c>TEnum</c> enumeration. This parameter is passed uninitialized.</param>
        /// <param name="ignoreCase">Indicates whether to use a case-insensitive comparison.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// A boolean value indicating whether to examine the Display, and EnumMember
        /// attributes associated with each member as an additional way to match by name the member
        /// represented by the <paramref name="name"/> parameter.
        /// </param>
        public static bool TryParse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name, out Wrap result, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(in name, out result, new EnumParseOptions(ignoreCase
                    ? global::System.StringComparison.OrdinalIgnoreCase
                    : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, true));

        /// <summary>
        /// Determines whether one or more enum names are defined for the specified enumeration type.
        /// </summary>
        /// <param name="name">A string containing the name to convert.</param>
        /// <param name="result">When this method returns, contains an object of type <c>TEnum</c> whose value is represented by <paramref name="name"/>, if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <c>TEnum</c>. Note that this value need not be a member of the <c>TEnum</c> enumeration. This parameter is passed uninitialized.</param>
        /// <param name="options">
        /// The struct which contains configurations for various options, including case comparison, metadata
        /// name matching, and numeric string input parsing.
        /// </param>
        public static bool TryParse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name, out Wrap result, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case var _ when name.Equals("nowrap".AsSpan(), options.ComparisonType):
                        result = Wrap.NoWrap;
                        return true;
                    case var _ when name.Equals("wrap".AsSpan(), options.ComparisonType):
                        result = Wrap.Wrap;
                        return true;
                    case var _ when name.Equals("wrap-reverse".AsSpan(), options.ComparisonType):
                        result = Wrap.WrapReverse;
                        return true;
                }
            }

            switch (name)
            {
                case var _ when name.Equals("NoWrap".AsSpan(), options.ComparisonType):
                    result = Wrap.NoWrap;
                    return true;
                case var _ when name.Equals("Wrap".AsSpan(), options.ComparisonType):
                    result = Wrap.Wrap;
                    return true;
                case var _ when name.Equals("WrapReverse".AsSpan(), options.ComparisonType):
                    result = Wrap.WrapReverse;
                    return true;
            }

            if (options.EnableNumberParsing && int.TryParse(name, out var numericValue))
            {
                result = (Wrap)numericValue;
                return true;
            }
            result = default;
            return false;
        }

        /// <summary>Gets an array of the values defined in the <see cref="Wrap"/> enum.</summary>
        public static Wrap[] GetValues() =>
            new Wrap[]
            {
                Wrap.NoWrap,
                Wrap.Wrap,
                Wrap.WrapReverse,
            };

        /// <summary>Gets an array of the values defined in the <see cref="Wrap"/> enum.</summary>
        public static int[] GetValuesAsUnderlyingType() =>
            new int[]
            {
                (int) Wrap.NoWrap,
                (int) Wrap.Wrap,
                (int) Wrap.WrapReverse,
            };

        /// <summary>Gets an array of the names of the members defined in the <see cref="Wrap"/> enum.</summary>
        public static string[] GetNames() =>
            new string[]
            {
                "NoWrap",
                "Wrap",
                "WrapReverse",
            };

        /// <summary>
        /// A struct which contains configurations for various enum parsing options, including case
        /// comparison, metadata name matching, and numeric string input parsing.
        /// </summary>
        public readonly struct EnumParseOptions
        {
            /// <summary>Default comparison type used by <c>Wrap</c> enum parsing.</summary>
            private const global::System.StringComparison DefaultComparisonType = global::System.StringComparison.Ordinal;

            /// <summary>
            /// The value type enum member comparison system with which to evaluate the input for a
            /// match against the enum member names when parsing the input to an enum value.
            /// </summary>
            /// <remarks>
            /// When left unspecified, the comparison type defaults to
            /// <see cref="global::System.StringComparison.Ordinal"/>.
            /// </remarks>
            private readonly global::System.StringComparison? _comparisonType;

            /// <summary>
            /// Controls whether or not to attempt to parse the input value as if it were an underlying
            /// numeric value after the name matching process.
            /// </summary>
            private readonly bool _blockNumberParsing;

            /// <summary>
            /// Creates a new instance of a struct which contains configurations for various enum parsing options,
            /// including case comparison, metadata name matching, and numeric string input parsing.
            /// </summary>
            /// <param name="comparisonType">
            /// The value type enum member comparison system with which to evaluate the input for a match
            /// against the enum member names when parsing the input to an enum value.
            /// </param>
            /// <param name="allowMatchingMetadataAttribute">
            /// A boolean value indicating whether to examine the Display, and EnumMember
            /// attributes associated with each member as an additional way to match by name the member
            /// represented by the <c><see cref="string"/></c> parameter.
            /// </param>
            /// <param name="enableNumberParsing">
            /// Controls whether or not to attempt to parse the input value as if it were an underlying
            /// numeric value after the name matching process.
            /// </param>
            public EnumParseOptions(
                System.StringComparison comparisonType = DefaultComparisonType,
                bool allowMatchingMetadataAttribute = false,
                bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// The value type enum member comparison system with which to evaluate the input for a match
            /// against the enum member names when parsing the input to an enum value.
            /// </summary>
            public System.StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// A boolean value indicating whether or not to allow matching an enum member with any values contained in
            /// Display, or EnumMember attributes if specified.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// A boolean value indicating whether or not to parse string inputs that contain
            /// decimal integer values as their underlying value types' numeric equivalents.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        /// <summary>Configurations for various serialization options.</summary>
        public readonly struct SerializationOptions
        {
            /// <summary>Creates a new instance of <see cref="SerializationOptions"/>.</summary>
            /// <param name="useMetadataAttributes">
            /// States whether field metadata attributes, such as Display and EnumMember, are to be considered
            /// as an alternative to name matching.
            /// <br/>
            /// By default, metadata attributes whose values match the member name are
            /// ignored since they are the same. But since this is the serializer we heed those attributes.
            /// </param>
            /// <param name="transform">
            /// Specifies a method of casing to apply to <c>string</c> conversions output.
            /// </param>
            public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            /// <summary>
            /// States whether field metadata attributes, such as Display and EnumMember, are to be considered
            /// as an alternative to name matching.
            /// </summary>
            /// <remarks>
            /// By default, metadata attributes whose values match the member name are
            /// ignored since they are the same. But since this is the serializer we heed those attributes.
            /// </remarks>
            public bool UseMetadataAttributes { get; }

            /// <summary>
            /// Specifies a method of casing to apply to <c>string</c> conversions output.
            /// </summary>
            public SerializationTransform Transform { get; }
        }

        /// <summary>
        /// Specifies desired casing to apply to string output.
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>No transform needed. Redundant with or without serialization metadata.</summary>
            None = 0,

            /// <summary>Transforms 'A_Member_Name' to 'a_member_name'.</summary>
            LowerInvariant,

            /// <summary>Transforms 'A_Member_Name' to 'A_MEMBER_NAME'.</summary>
            UpperInvariant,
        }
    }
}
#pragma warning restore 1591
