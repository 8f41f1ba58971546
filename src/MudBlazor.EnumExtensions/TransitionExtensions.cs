#nullable enable
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace MudBlazor
{
    /// <summary>
    /// Extension methods for <see cref = "Transition"/>
    /// </summary>
    [GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class TransitionExtensions
    {
        /// <summary>
        /// The number of members in the <see cref="Transition"/> enum
        /// </summary>
        public const int Length = 4;

        /// <summary>
        /// Converts the enum value to a string.
        /// Matches the behaviour of Enum.ToString().
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>A string representation of the enum.</returns>
        public static string ToStringFast(this Transition value) =>
            value switch
            {
                Transition.None => nameof(Transition.None),
                Transition.Fade => nameof(Transition.Fade),
                Transition.Slide => nameof(Transition.Slide),
                Transition.Custom => nameof(Transition.Custom),
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
            };

        /// <summary>
        /// Converts the enum value to a string.
        /// Supports overriding behaviour with <see cref="SerializationOptions"/>.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="options">The options to apply during serialization.</param>
        /// <returns>A string representation of the enum.</returns>
        public static string ToStringFast(this Transition value, SerializationOptions options) =>
            (options.UseMetadataAttributes, options.Transform) switch
            {
                (false, SerializationTransform.LowerInvariant) => value.ToStringFastLowerInvariant(),
                (false, SerializationTransform.UpperInvariant) => value.ToStringFastUpperInvariant(),
                (false, _) => value.ToStringFast(),
                (true, SerializationTransform.LowerInvariant) => value.ToStringFastWithMetadataLowerInvariant(),
                (true, SerializationTransform.UpperInvariant) => value.ToStringFastWithMetadataUpperInvariant(),
                (true, _) => value.ToStringFastWithMetadata()
            };

        private static string ToStringFastLowerInvariant(this Transition value) =>
            value switch
            {
                Transition.None => "none",
                Transition.Fade => "fade",
                Transition.Slide => "slide",
                Transition.Custom => "custom",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
            };

        private static string ToStringFastUpperInvariant(this Transition value) =>
            value switch
            {
                Transition.None => "NONE",
                Transition.Fade => "FADE",
                Transition.Slide => "SLIDE",
                Transition.Custom => "CUSTOM",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
            };

        /// <summary>
        /// Converts the enum value to a string.
        /// If <paramref name="useMetadataAttributes"/> is set, then <see cref="EnumMemberAttribute"/> values can be used.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="useMetadataAttributes">
        /// If <c>true</c>, then serialize using the value from <see cref="EnumMemberAttribute"/> is present.
        /// If <c>false</c>, serialize with the C# enum member name and a fast <c>switch</c> statement.
        /// </param>
        /// <returns>A string representation of the enum.</returns>
        /// <remarks>
        /// If the enum does not have any <see cref="EnumMemberAttribute"/> values then the method will
        /// behave exactly as if passing in <c>false</c>. If not overriding any values with EnumMember,
        /// then it's generally recommended to pass <c>false</c>.
        /// </remarks>
        public static string ToStringFast(this Transition value, bool useMetadataAttributes)
            => useMetadataAttributes
                ? value.ToStringFastWithMetadata()
                : value.ToStringFast();

        private static string ToStringFastWithMetadata(this Transition value) =>
            value switch
            {
                Transition.None => "None",
                Transition.Fade => "Fade",
                Transition.Slide => "Slide",
                Transition.Custom => "Custom",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
            };

        private static string ToStringFastWithMetadataLowerInvariant(this Transition value) =>
            value switch
            {
                Transition.None => "none",
                Transition.Fade => "fade",
                Transition.Slide => "slide",
                Transition.Custom => "custom",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
            };

        private static string ToStringFastWithMetadataUpperInvariant(this Transition value) =>
            value switch
            {
                Transition.None => "NONE",
                Transition.Fade => "FADE",
                Transition.Slide => "SLIDE",
                Transition.Custom => "CUSTOM",
                _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture)
            };

        /// <summary>
        /// Gets the underlying type value for the enum - equivalent to casting to an int.
        /// </summary>
        /// <param name="value">The enum to convert to an int</param>
        /// <returns>The value of the enum as the underlying type</returns>
        public static int AsUnderlyingType(this Transition value) => (int)value;

        /// <summary>
        /// Determines whether the provided value is a defined value
        /// Matches the behaviour of <c>Enum.IsDefined()</c>
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <returns>True if the value is a named constant; False if the value is not a named constant.</returns>
        public static bool IsDefined(Transition value) =>
            value switch
            {
                Transition.None => true,
                Transition.Fade => true,
                Transition.Slide => true,
                Transition.Custom => true,
                _ => false,
            };

        /// <summary>
        /// Determines whether the provided string matches a named constant.
        /// Matches the behaviour of <c>Enum.IsDefined()</c>
        /// </summary>
        /// <param name="name">The name to check</param>
        /// <returns>True if the name is a named constant; False if the value is not a named constant.</returns>
        public static bool IsDefined(string name) =>
            name switch
            {
                "None" => true,
                "Fade" => true,
                "Slide" => true,
                "Custom" => true,
                _ => false,
            };

        /// <summary>
        /// Determines whether the provided string matches a named constant.
        /// </summary>
        /// <param name="name">The name to check</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If <c>true</c>, then allow matching the string representation of the value
        /// against <see cref="EnumMemberAttribute"/> values
        /// </param>
        /// <returns><c>true</c> if the name is a named constant; <c>false</c> if the value is not a named constant.</returns>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) =>
            allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(name)
                : IsDefined(name);

        private static bool IsMetadataNameDefined(string name) =>
            name switch
            {
                "None" => true,
                "Fade" => true,
                "Slide" => true,
                "Custom" => true,
                _ => IsDefined(name),
            };

        /// <summary>
        /// Determines whether the provided span of characters matches a named constant.
        /// Matches the behaviour of <c>Enum.IsDefined()</c>
        /// </summary>
        /// <param name="name">The name to check</param>
        /// <returns>True if the name is a named constant; False if the value is not a named constant.</returns>
        public static bool IsDefined(in ReadOnlySpan<char> name)
        {
            var localName = name;
            if (localName.Equals("None".AsSpan(), StringComparison.Ordinal)) return true;
            if (localName.Equals("Fade".AsSpan(), StringComparison.Ordinal)) return true;
            if (localName.Equals("Slide".AsSpan(), StringComparison.Ordinal)) return true;
            if (localName.Equals("Custom".AsSpan(), StringComparison.Ordinal)) return true;
            return false;
        }

        /// <summary>
        /// Determines whether the provided span of characters matches a named constant.
        /// </summary>
        /// <param name="name">The name to check</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If <c>true</c>, then allow matching the string representation of the value
        /// against <see cref="EnumMemberAttribute"/> values
        /// </param>
        /// <returns><c>true</c> if the name is a named constant; <c>false</c> if the value is not a named constant.</returns>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) =>
            allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(name)
                : IsDefined(name);

        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        {
            var localName = name;
            if (localName.Equals("None".AsSpan(), StringComparison.Ordinal)) return true;
            if (localName.Equals("Fade".AsSpan(), StringComparison.Ordinal)) return true;
            if (localName.Equals("Slide".AsSpan(), StringComparison.Ordinal)) return true;
            if (localName.Equals("Custom".AsSpan(), StringComparison.Ordinal)) return true;
            return IsDefined(name);
        }

        /// <summary>
        /// Parses a string containing a name or value of the enum.
        /// Throws an <see cref="ArgumentException"/> if the string matches no constant.
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <returns>The parsed value of the enum</returns>
        public static Transition Parse([NotNullWhen(true)] string name)
        {
            if (!TryParse(name, out Transition parsed))
            {
                return ThrowValueNotFound(name);
            }

            return parsed;
        }

        /// <summary>
        /// Parses a string containing a name or value of the enum.
        /// Throws an <see cref="ArgumentException"/> if the string matches no constant.
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="ignoreCase">
        /// If true, ignore case; otherwise, regard case.
        /// </param>
        /// <returns>The parsed value of the enum</returns>
        public static Transition Parse([NotNullWhen(true)] string name, bool ignoreCase)
        {
            if (!TryParse(name, out Transition parsed, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true)))
            {
                return ThrowValueNotFound(name);
            }

            return parsed;
        }

        /// <summary>
        /// Parses a string containing a name or value of the enum.
        /// Throws an <see cref="ArgumentException"/> if the string matches no constant.
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="ignoreCase">
        /// If true, ignore case; otherwise, regard case.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If <c>true</c>, then allow matching the string representation of the value
        /// against <see cref="EnumMemberAttribute"/> values
        /// </param>
        /// <returns>The parsed value of the enum</returns>
        public static Transition Parse([NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out Transition parsed, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute, enableNumberParsing: true)))
            {
                return ThrowValueNotFound(name);
            }

            return parsed;
        }

        /// <summary>
        /// Parses a string containing a name or value of the enum.
        /// Throws an <see cref="ArgumentException"/> if the string matches no constant.
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="options">Options to control the parsing of string values</param>
        /// <returns>The parsed value of the enum</returns>
        public static Transition Parse([NotNullWhen(true)] string name, EnumParseOptions options)
        {
            if (!TryParse(name, out Transition parsed, options))
            {
                return ThrowValueNotFound(name);
            }

            return parsed;
        }

        [DoesNotReturn]
        private static Transition ThrowValueNotFound(string name)
        {
            throw new ArgumentException("Requested value '" + name + "' was not found.");
        }

        /// <summary>
        /// Tries to find the corresponding enum value for the provided name
        /// Matches the implicit conversion: <c>Enum.TryParse(string, out TEnum)</c>
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="value">When this method returns, the parsed value if successful, or <see langword="default" /> when unsuccessful</param>
        /// <returns>True if parsing the name succeeded; otherwise, false.</returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out Transition value) =>
            TryParse(name, out value, default(EnumParseOptions));

        /// <summary>
        /// Tries to find the corresponding enum value for the provided name
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="value">When this method returns, the parsed value if successful, or <see langword="default" /> when unsuccessful</param>
        /// <param name="ignoreCase">
        /// If true, ignore case; otherwise, regard case.
        /// </param>
        /// <returns>True if parsing the name succeeded; otherwise, false.</returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out Transition value, bool ignoreCase) =>
            TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));

        /// <summary>
        /// Tries to find the corresponding enum value for the provided name
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="value">When this method returns, the parsed value if successful, or <see langword="default" /> when unsuccessful</param>
        /// <param name="ignoreCase">
        /// If true, ignore case; otherwise, regard case.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If <c>true</c>, then allow matching the string representation of the value
        /// against <see cref="EnumMemberAttribute"/> values
        /// </param>
        /// <returns>True if parsing the name succeeded; otherwise, false.</returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out Transition value, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute, enableNumberParsing: true));

        /// <summary>
        /// Tries to find the corresponding enum value for the provided name
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="value">When this method returns, the parsed value if successful, or <see langword="default" /> when unsuccessful</param>
        /// <param name="options">Options to control the parsing of string values</param>
        /// <returns>True if parsing the name succeeded; otherwise, false.</returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out Transition value, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute && name is not null)
            {
                if (name.Equals("None", options.ComparisonType))
                {
                    value = Transition.None;
                    return true;
                }

                if (name.Equals("Fade", options.ComparisonType))
                {
                    value = Transition.Fade;
                    return true;
                }

                if (name.Equals("Slide", options.ComparisonType))
                {
                    value = Transition.Slide;
                    return true;
                }

                if (name.Equals("Custom", options.ComparisonType))
                {
                    value = Transition.Custom;
                    return true;
                }

            }

            if (name is not null)
            {
                if (name.Equals("None", options.ComparisonType))
                {
                    value = Transition.None;
                    return true;
                }

                if (name.Equals("Fade", options.ComparisonType))
                {
                    value = Transition.Fade;
                    return true;
                }

                if (name.Equals("Slide", options.ComparisonType))
                {
                    value = Transition.Slide;
                    return true;
                }

                if (name.Equals("Custom", options.ComparisonType))
                {
                    value = Transition.Custom;
                    return true;
                }

                if (options.EnableNumberParsing && int.TryParse(name, out var underlyingValue))
                {
                    value = (Transition)underlyingValue;
                    return true;
                }

            }

            value = default;
            return false;
        }

        /// <summary>
        /// Parses a ReadOnlySpan containing a name or value of the enum.
        /// Throws an <see cref="ArgumentException"/> if the span matches no constant.
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <returns>The parsed value of the enum</returns>
        public static Transition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
        {
            if (!TryParse(in name, out Transition parsed))
            {
                return ThrowValueNotFound(name);
            }

            return parsed;
        }
        /// <summary>
        /// Parses a span of characters containing a name or value of the enum.
        /// Throws an <see cref="ArgumentException"/> if the span matches no constant.
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="ignoreCase">
        /// If true, ignore case; otherwise, regard case.
        /// </param>
        /// <returns>The parsed value of the enum</returns>
        public static Transition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
        {
            if (!TryParse(in name, out Transition parsed, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true)))
            {
                return ThrowValueNotFound(name);
            }

            return parsed;
        }
        /// <summary>
        /// Parses a span of characters containing a name or value of the enum.
        /// Throws an <see cref="ArgumentException"/> if the span matches no constant.
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="ignoreCase">
        /// If true, ignore case; otherwise, regard case.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If <c>true</c>, then allow matching the string representation of the value
        /// against <see cref="EnumMemberAttribute"/> values
        /// </param>
        /// <returns>The parsed value of the enum</returns>
        public static Transition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(in name, out Transition parsed, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute, enableNumberParsing: true)))
            {
                return ThrowValueNotFound(name);
            }

            return parsed;
        }
        /// <summary>
        /// Parses a span of characters containing a name or value of the enum.
        /// Throws an <see cref="ArgumentException"/> if the span matches no constant.
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="options">Options to control the parsing of string values</param>
        /// <returns>The parsed value of the enum</returns>
        public static Transition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
        {
            if (!TryParse(in name, out Transition parsed, options))
            {
                return ThrowValueNotFound(name);
            }

            return parsed;
        }

        [DoesNotReturn]
        private static Transition ThrowValueNotFound(in ReadOnlySpan<char> name)
        {
            throw new ArgumentException($"Requested value '{name}' was not found.");
        }

        /// <summary>
        /// Tries to find the corresponding enum value for the provided name
        /// Matches the implicit conversion: <c>Enum.TryParse(string, out TEnum)</c>
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="value">When this method returns, the parsed value if successful, or <see langword="default" /> when unsuccessful</param>
        /// <returns>True if parsing the name succeeded; otherwise, false.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1859:Use concrete types when possible for improved performance", Justification="Required for the NetEscapades.EnumGenerators use-case.")]
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Transition value) =>
            TryParse(in name, out value, default(EnumParseOptions));

        /// <summary>
        /// Tries to find the corresponding enum value for the provided name
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="value">When this method returns, the parsed value if successful, or <see langword="default" /> when unsuccessful</param>
        /// <param name="ignoreCase">
        /// If true, ignore case; otherwise, regard case.
        /// </param>
        /// <returns>True if parsing the name succeeded; otherwise, false.</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Transition value, bool ignoreCase) =>
            TryParse(in name, out value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));

        /// <summary>
        /// Tries to find the corresponding enum value for the provided name
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="result">When this method returns, the parsed value if successful, or <see langword="default" /> when unsuccessful</param>
        /// <param name="ignoreCase">
        /// If true, ignore case; otherwise, regard case.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If <c>true</c>, then allow matching the string representation of the value
        /// against <see cref="EnumMemberAttribute"/> values
        /// </param>
        /// <returns>True if parsing the name succeeded; otherwise, false.</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Transition result, bool ignoreCase, bool allowMatchingMetadataAttribute) => TryParse(in name, out result, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute, enableNumberParsing: true));

        /// <summary>
        /// Tries to find the corresponding enum value for the provided name
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <param name="result">When this method returns, the parsed value if successful, or <see langword="default" /> when unsuccessful</param>
        /// <param name="options">Options to control the parsing of string values</param>
        /// <returns>True if parsing the name succeeded; otherwise, false.</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Transition result, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                var metadataName = name;
                if (metadataName.Equals("None".AsSpan(), options.ComparisonType))
                {
                    result = Transition.None;
                    return true;
                }

                if (metadataName.Equals("Fade".AsSpan(), options.ComparisonType))
                {
                    result = Transition.Fade;
                    return true;
                }

                if (metadataName.Equals("Slide".AsSpan(), options.ComparisonType))
                {
                    result = Transition.Slide;
                    return true;
                }

                if (metadataName.Equals("Custom".AsSpan(), options.ComparisonType))
                {
                    result = Transition.Custom;
                    return true;
                }

            }

            var localName = name;
            if (localName.Equals("None".AsSpan(), options.ComparisonType))
            {
                result = Transition.None;
                return true;
            }

            if (localName.Equals("Fade".AsSpan(), options.ComparisonType))
            {
                result = Transition.Fade;
                return true;
            }

            if (localName.Equals("Slide".AsSpan(), options.ComparisonType))
            {
                result = Transition.Slide;
                return true;
            }

            if (localName.Equals("Custom".AsSpan(), options.ComparisonType))
            {
                result = Transition.Custom;
                return true;
            }


            if (options.EnableNumberParsing && int.TryParse(name, out var underlyingValue))
            {
                result = (Transition)underlyingValue;
                return true;
            }

            result = default;
            return false;
        }
        /// <summary>
        /// Retrieves an array of the values of the constants in a specified enum. Each element of the array returned by GetValues is a value in the enum.
        /// </summary>
        /// <returns>An array that contains the values of the constants in enumType</returns>
        public static Transition[] GetValues() => new Transition[]
        {
            Transition.None,
            Transition.Fade,
            Transition.Slide,
            Transition.Custom,
        };

        /// <summary>
        /// Retrieves an array of the underlying values of the constants in the enum.
        /// </summary>
        /// <returns>An array that contains the underlying values of the constants in the enum</returns>
        public static int[] GetValuesAsUnderlyingType() => new int[]
        {
            0,
            1,
            2,
            99,
        };

        /// <summary>
        /// Retrieves an array of the names of the constants in the enum.
        /// </summary>
        /// <returns>An array that contains the names of the constants in the enum</returns>
        public static string[] GetNames() => new string[]
        {
            nameof(Transition.None),
            nameof(Transition.Fade),
            nameof(Transition.Slide),
            nameof(Transition.Custom),
        };

        /// <summary>
        /// Serialization options for overriding the serialized values.
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <summary>
            /// Creates a new <see cref="SerializationOptions"/> instance.
            /// </summary>
            /// <param name="useMetadataAttributes">
            /// If <c>true</c>, then serialize using the value from <see cref="EnumMemberAttribute"/> is present.
            /// If false, serialize with the C# enum member name and a fast switch statement.
            /// </param>
            /// <param name="transform">
            /// Transformation to apply to the output. Equivalent to calling
            /// ToString().ToUpper() or ToString().ToLower().
            /// </param>
            public SerializationOptions(
                bool useMetadataAttributes = false,
                SerializationTransform transform = SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            /// <summary>
            /// If <c>true</c>, then serialize using the value from <see cref="EnumMemberAttribute"/> is present.
            /// If false, serialize with the C# enum member name and a fast switch statement.
            /// </summary>
            public bool UseMetadataAttributes { get; }

            /// <summary>
            /// Transformation to apply to the output. Equivalent to calling
            /// ToString().ToUpper() or ToString().ToLower().
            /// </summary>
            public SerializationTransform Transform { get; }
        }

        /// <summary>
        /// Struct to hold parse options without exposing fields publicly
        /// </summary>
        /// <param name="comparisonType">The string comparison option.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If <c>true</c>, then allow matching the string representation of the value
        /// against <see cref="EnumMemberAttribute"/> values
        /// </param>
        /// <param name="enableNumberParsing">
        /// If <c>true</c>, then allow parsing number values to convert to enum values
        /// </param>
        public readonly struct EnumParseOptions(System.StringComparison comparisonType = System.StringComparison.Ordinal, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            private const System.StringComparison DefaultComparisonType = System.StringComparison.Ordinal;
            private readonly System.StringComparison? _comparisonType = comparisonType;
            private readonly bool _blockNumberParsing = !enableNumberParsing;

            /// <summary>
            /// The <see cref="StringComparison"/> to use when parsing the names of the enum.
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// If <c>true</c>, then allow matching the string representation of the value
            /// against <see cref="EnumMemberAttribute"/> values.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; } = allowMatchingMetadataAttribute;

            /// <summary>
            /// If <c>true</c>, then allow string values that can be parsed with
            /// int.TryParse() to be converted to the appropriate enum constants as well.
            /// Defaults to <c>true</c>
            /// </summary>
            public bool EnableNumberParsing
            {
                get => !_blockNumberParsing;
            }
        }
        /// <summary>
        /// Kind of transformation of the output
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// Serialize with no transformation
            /// </summary>
            None,
            /// <summary>
            /// Serialize with a ToStringLowerInvariant() call
            /// </summary>
            LowerInvariant,
            /// <summary>
            /// Serialize with a ToStringUpperInvariant() call
            /// </summary>
            UpperInvariant,
        }
    }
}
