using System;

namespace MudBlazor
{
    [global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class JustifyExtensions
    {
        /// <summary>
        /// Length is the number of declared members. It must stay equal to the entry count in
        /// GetValues, GetNames and GetValuesAsUnderlyingType.
        /// </summary>
        public const int Length = 6;
        /// <summary>
        /// Converts a <see cref="Justify"/> enum value to a string with minimal allocations.
        /// </summary>
        public static string ToStringFast(this Justify value)
            => value switch
            {
                Justify.FlexStart => nameof(Justify.FlexStart),
                Justify.Center => nameof(Justify.Center),
                Justify.FlexEnd => nameof(Justify.FlexEnd),
                Justify.SpaceBetween => nameof(Justify.SpaceBetween),
                Justify.SpaceAround => nameof(Justify.SpaceAround),
                Justify.SpaceEvenly => nameof(Justify.SpaceEvenly),
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Converts a <see cref="Justify"/> enum value to a string with minimal allocations.
        /// </summary>
        public static string ToStringFast(this Justify value, SerializationOptions options)
        {
            // The arm order matters. The metadata-plus-transform arms must come before the bare
            // UseMetadataAttributes arm, or that arm would catch them and the transform would be
            // lost. A default SerializationOptions has no metadata and Transform None, so it
            // reaches the plain ToStringFast.
            return options switch
            {
                { UseMetadataAttributes: true, Transform: SerializationTransform.LowerInvariant } => value.ToStringFastWithMetadataLowerInvariant(),
                { UseMetadataAttributes: true, Transform: SerializationTransform.UpperInvariant } => value.ToStringFastWithMetadataUpperInvariant(),
                { UseMetadataAttributes: true } => value.ToStringFastWithMetadata(),
                { Transform: SerializationTransform.LowerInvariant } => value.ToStringFastLowerInvariant(),
                { Transform: SerializationTransform.UpperInvariant } => value.ToStringFastUpperInvariant(),
                _ => value.ToStringFast(),
            };
        }

        /// <summary>
        /// This lowercases the member name itself, giving "flexstart" and not the metadata "start".
        /// It parses back only with ignoreCase, since the name pass then matches "FlexStart".
        /// </summary>
        private static string ToStringFastLowerInvariant(this Justify value)
            => value switch
            {
                Justify.FlexStart => "flexstart",
                Justify.Center => "center",
                Justify.FlexEnd => "flexend",
                Justify.SpaceBetween => "spacebetween",
                Justify.SpaceAround => "spacearound",
                Justify.SpaceEvenly => "spaceevenly",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Like the lowercase form, this parses back only with ignoreCase. "FLEXSTART" matches the
        /// member name, while "SPACE-BETWEEN" needs ignoreCase plus metadata matching.
        /// </summary>
        private static string ToStringFastUpperInvariant(this Justify value)
            => value switch
            {
                Justify.FlexStart => "FLEXSTART",
                Justify.Center => "CENTER",
                Justify.FlexEnd => "FLEXEND",
                Justify.SpaceBetween => "SPACEBETWEEN",
                Justify.SpaceAround => "SPACEAROUND",
                Justify.SpaceEvenly => "SPACEEVENLY",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Converts a <see cref="Justify"/> enum value to a string with minimal allocations.
        /// </summary>
        /// <param name="useMetadataAttributes">When true, derive the name from the <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/> attribute, if it exists.</param>
        public static string ToStringFast(this Justify value, bool useMetadataAttributes)
        {
            // False gives the member name, such as "FlexStart". True gives the metadata name, such
            // as "start".
            if (useMetadataAttributes is false)
            {
                return value.ToStringFast();
            }
            return value.ToStringFastWithMetadata();
        }

        /// <summary>
        /// Each member maps to its metadata name, such as SpaceBetween to "space-between". A value
        /// outside the six members falls to its number in invariant culture, so (Justify)7 gives
        /// "7". TryParse reads that back only while number parsing is enabled.
        /// </summary>
        private static string ToStringFastWithMetadata(this Justify value)
            => value switch
            {
                Justify.FlexStart => "start",
                Justify.Center => "center",
                Justify.FlexEnd => "end",
                Justify.SpaceBetween => "space-between",
                Justify.SpaceAround => "space-around",
                Justify.SpaceEvenly => "space-evenly",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// The metadata names are already lowercase, so this returns exactly what
        /// ToStringFastWithMetadata returns.
        /// </summary>
        private static string ToStringFastWithMetadataLowerInvariant(this Justify value)
            => value switch
            {
                Justify.FlexStart => "start",
                Justify.Center => "center",
                Justify.FlexEnd => "end",
                Justify.SpaceBetween => "space-between",
                Justify.SpaceAround => "space-around",
                Justify.SpaceEvenly => "space-evenly",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// This output matches the metadata pass only under OrdinalIgnoreCase.
        /// </summary>
        private static string ToStringFastWithMetadataUpperInvariant(this Justify value)
            => value switch
            {
                Justify.FlexStart => "START",
                Justify.Center => "CENTER",
                Justify.FlexEnd => "END",
                Justify.SpaceBetween => "SPACE-BETWEEN",
                Justify.SpaceAround => "SPACE-AROUND",
                Justify.SpaceEvenly => "SPACE-EVENLY",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Get the value of the enum converted to the underlying integral type for the <see cref="Justify"/>
        /// </summary>
        public static int AsUnderlyingType(this Justify value) => (int)value;

        /// <summary>
        /// Determines whether the <see cref="Justify"/> contains the specified value.
        /// </summary>
        public static bool IsDefined(Justify value)
            => value switch
            {
                Justify.FlexStart => true,
                Justify.Center => true,
                Justify.FlexEnd => true,
                Justify.SpaceBetween => true,
                Justify.SpaceAround => true,
                Justify.SpaceEvenly => true,
                _ => false,
            };

        /// <summary>
        /// Determines whether the <see cref="Justify"/> contains a specific value.
        /// </summary>
        /// <param name="name">The name.</param>
        public static bool IsDefined(string name)
            => name switch
            {
                nameof(Justify.FlexStart) => true,
                nameof(Justify.Center) => true,
                nameof(Justify.FlexEnd) => true,
                nameof(Justify.SpaceBetween) => true,
                nameof(Justify.SpaceAround) => true,
                nameof(Justify.SpaceEvenly) => true,
                _ => false,
            };

        /// <summary>
        /// Determines whether the <see cref="Justify"/> contains a specific value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, match to the <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/> attribute, if it exists.</param>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            // This check is ordinal and case-sensitive, and it never reads numbers. "center" and
            // "0" both return false here, even though TryParse with default options accepts "0".
            if (allowMatchingMetadataAttribute == false)
            {
                return name switch
                {
                    nameof(Justify.FlexStart) => true,
                    nameof(Justify.Center) => true,
                    nameof(Justify.FlexEnd) => true,
                    nameof(Justify.SpaceBetween) => true,
                    nameof(Justify.SpaceAround) => true,
                    nameof(Justify.SpaceEvenly) => true,
                    _ => false,
                };
            }
            return IsMetadataNameDefined(name);
        }

        /// <summary>
        /// A member name also counts when metadata matching is allowed, so "FlexStart" returns true
        /// here, as does "start". Both checks are ordinal and case-sensitive.
        /// </summary>
        private static bool IsMetadataNameDefined(string name)
           => name switch
           {
               "start" => true,
               "center" => true,
               "end" => true,
               "space-between" => true,
               "space-around" => true,
               "space-evenly" => true,
               _ => IsDefined(name),
           };

        /// <summary>
        /// Determines whether the <see cref="Justify"/> contains a specific value.
        /// </summary>
        /// <param name="name">The name.</param>
        public static bool IsDefined(in global::System.ReadOnlySpan<char> name)
        {
            var span = name;
            return span switch
            {
                _ when span.Equals(nameof(Justify.FlexStart).AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals(nameof(Justify.Center).AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals(nameof(Justify.FlexEnd).AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals(nameof(Justify.SpaceBetween).AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals(nameof(Justify.SpaceAround).AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals(nameof(Justify.SpaceEvenly).AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ => false,
            };
        }

        /// <summary>
        /// Determines whether the <see cref="Justify"/> contains a specific value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, match to the <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/> attribute, if it exists.</param>
        public static bool IsDefined(in global::System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            // With the flag false only member names count. With it true, metadata names count as
            // well.
            if (allowMatchingMetadataAttribute == false)
            {
                // The span check, like the string one, is case-sensitive and does not accept
                // numbers.
                return IsDefined(in name);
            }

            return IsMetadataNameDefined(in name);
        }

        /// <summary>
        /// This is the span form of the string check above. It matches the metadata names first,
        /// then the member names, always ordinally.
        /// </summary>
        private static bool IsMetadataNameDefined(in global::System.ReadOnlySpan<char> name)
        {
            var span = name;
            return span switch
            {
                _ when span.Equals("start".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals("center".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals("end".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals("space-between".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals("space-around".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ when span.Equals("space-evenly".AsSpan(), global::System.StringComparison.Ordinal) => true,
                _ => IsDefined(in name),
            };
        }

        /// <summary>
        /// Retrieves an enum value for the specified string representation.
        /// </summary>
        /// <param name="name">The name of the enum member to find.</param>
        public static Justify Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name)
        {
            // The default options are Ordinal, no metadata and numbers allowed. Parse("start")
            // therefore throws, while Parse("3") returns SpaceBetween.
            if (!TryParse(name, out var result, new EnumParseOptions()))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// Retrieves an enum value for the specified string representation.
        /// </summary>
        /// <param name="name">The name of the enum member to find.</param>
        /// <param name="ignoreCase">Specify comparing case-insensitive or not.</param>
        public static Justify Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase)
        {
            // The ignoreCase overloads always turn metadata matching off, so Parse("start", true)
            // still throws.
            if (!TryParse(name, out var result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false)))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// Retrieves an enum value for the specified string representation.
        /// </summary>
        /// <param name="name">The name of the enum member to find.</param>
        /// <param name="ignoreCase">Specify comparing case-insensitive or not.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, match to the <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/> attribute, if it exists.</param>
        public static Justify Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out var result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// Retrieves an enum value for the specified string representation.
        /// </summary>
        /// <param name="name">The name of the enum member to find.</param>
        public static Justify Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, EnumParseOptions options)
        {
            // A default(EnumParseOptions) behaves the same as new EnumParseOptions(), as the
            // struct's field layout ensures.
            if (!TryParse(name, out var result, options))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// A struct's `new EnumParseOptions()` and `default` skip the constructor below and zero
        /// every field. The fields are therefore stored so that all-zero still means Ordinal
        /// comparison, no metadata matching and number parsing on, the same result as calling the
        /// constructor with its defaults.
        /// </summary>
        public readonly struct EnumParseOptions
        {
            private const System.StringComparison DefaultComparisonType = System.StringComparison.Ordinal;

            private readonly System.StringComparison? _comparisonType;
            private readonly bool _blockNumberParsing;

            /// <summary>
            /// The defaults here equal the zeroed struct: Ordinal, no metadata, numbers enabled.
            /// </summary>
            public EnumParseOptions(System.StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                // This is false unless set, so only member names match by default.
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                // This is stored inverted so that a zeroed struct leaves number parsing enabled.
                // Storing `enableNumberParsing` directly would make `default(EnumParseOptions)`
                // reject "3".
                _blockNumberParsing = enableNumberParsing is false;
            }

            /// <summary>
            /// A null here only arises from a zeroed struct, and it falls back to Ordinal.
            /// </summary>
            public System.StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
            public bool AllowMatchingMetadataAttribute { get; }
            public bool EnableNumberParsing => _blockNumberParsing is false;
        }

        /// <summary>
        /// Its zero value means plain member names with no case change.
        /// </summary>
        public readonly struct SerializationOptions
        {
            public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            public bool UseMetadataAttributes { get; }
            public SerializationTransform Transform { get; }
        }

        /// <summary>
        /// None must stay the zero value, so that a default SerializationOptions applies no
        /// transform.
        /// </summary>
        public enum SerializationTransform
        {
            None,
            LowerInvariant,
            UpperInvariant,
        }

        /// <summary>
        /// This always throws. It is typed to return Justify so that callers can write `return
        /// ThrowValueNotFound(name)` in a method that must return a value. DoesNotReturn tells flow
        /// analysis that nothing after the call runs.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static Justify ThrowValueNotFound(string name)
            => throw new global::System.ArgumentException("Requested value '" + name + "' was not found.");

        /// <summary>
        /// Gets the <see cref="Justify"/> value for the specified string representation.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The result.</param>
        /// <returns>True if parsing is successful; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Justify value)
            => TryParse(name, out value, new EnumParseOptions());

        /// <summary>
        /// Gets the <see cref="Justify"/> value for the specified string representation.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The result.</param>
        /// <param name="ignoreCase">Specify comparing case-insensitive or not.</param>
        /// <returns>True if parsing is successful; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Justify value, bool ignoreCase)
            => TryParse(name, out value, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false));

        /// <summary>
        /// Gets the <see cref="Justify"/> value for the specified string representation.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The result.</param>
        /// <param name="ignoreCase">Specify comparing case-insensitive or not.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, match to the <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/> attribute, if it exists.</param>
        /// <returns>True if parsing is successful; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Justify value, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out value, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>
        /// Gets the <see cref="Justify"/> value for the specified string representation.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The result.</param>
        /// <param name="options">The options that control matching.</param>
        /// <returns>True if parsing is successful; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out Justify value, EnumParseOptions options)
        {
            // A null name fails without throwing. The string Parse overloads then throw
            // ArgumentException with an empty name in the message.
            if (name is null)
            {
                value = default;
                return false;
            }

            // A single comparison governs both passes. With OrdinalIgnoreCase, "START",
            // "flexstart" and "Space-Evenly" all match.
            var comparison = options.ComparisonType;
            Justify? match = null;
            if (options.AllowMatchingMetadataAttribute)
            {
                // Metadata names map to members as "start" to FlexStart, "end" to FlexEnd and the
                // "space-*" names to their Space members. A null result here lets the name pass
                // below run.
                match = name switch
                {
                    _ when name.Equals("start", comparison) => Justify.FlexStart,
                    _ when name.Equals("center", comparison) => Justify.Center,
                    _ when name.Equals("end", comparison) => Justify.FlexEnd,
                    _ when name.Equals("space-between", comparison) => Justify.SpaceBetween,
                    _ when name.Equals("space-around", comparison) => Justify.SpaceAround,
                    _ when name.Equals("space-evenly", comparison) => Justify.SpaceEvenly,
                    _ => null,
                };
            }

            // Member names are tried only when the metadata pass is off or found nothing, so a
            // metadata name always wins. "center" and "Center" both give Center, so the order
            // never changes the result for those two. With Ordinal comparison, "Center" fails the
            // metadata pass and is then matched here.
            match ??= name switch
            {
                _ when name.Equals(nameof(Justify.FlexStart), comparison) => Justify.FlexStart,
                _ when name.Equals(nameof(Justify.Center), comparison) => Justify.Center,
                _ when name.Equals(nameof(Justify.FlexEnd), comparison) => Justify.FlexEnd,
                _ when name.Equals(nameof(Justify.SpaceBetween), comparison) => Justify.SpaceBetween,
                _ when name.Equals(nameof(Justify.SpaceAround), comparison) => Justify.SpaceAround,
                _ when name.Equals(nameof(Justify.SpaceEvenly), comparison) => Justify.SpaceEvenly,
                _ => null,
            };

            // Numbers are tried last and only when no name matched. Any int is accepted, not just
            // the six members: "42" returns true with (Justify)42, and "-1" gives (Justify)(-1).
            // int.TryParse uses NumberStyles.Integer, so " 3 " with surrounding spaces or a
            // leading sign still parses, with " 3 " giving SpaceBetween.
            if (match is null && options.EnableNumberParsing && int.TryParse(name, out var number))
            {
                match = (Justify)number;
            }

            // On failure the out value is default, which is FlexStart (0). The return value, not
            // the out value, tells success.
            value = match.GetValueOrDefault();
            return match.HasValue;
        }

        /// <summary>
        /// Retrieves an enum value for the specified character span.
        /// </summary>
        /// <param name="name">The name of the enum member to find.</param>
        public static Justify Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name)
        {
            // The span overloads mirror the string ones, except that a span cannot be null. An
            // empty span fails every name comparison and int.TryParse, so Parse throws.
            if (!TryParse(in name, out var result, new EnumParseOptions()))
            {
                return ThrowValueNotFound(in name);
            }
            return result;
        }

        /// <summary>
        /// Retrieves an enum value for the specified character span.
        /// </summary>
        /// <param name="name">The name of the enum member to find.</param>
        /// <param name="ignoreCase">Specify comparing case-insensitive or not.</param>
        public static Justify Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase)
        {
            if (!TryParse(in name, out var result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false)))
            {
                return ThrowValueNotFound(in name);
            }
            return result;
        }

        /// <summary>
        /// Retrieves an enum value for the specified character span.
        /// </summary>
        /// <param name="name">The name of the enum member to find.</param>
        /// <param name="ignoreCase">Specify comparing case-insensitive or not.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, match to the <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/> attribute, if it exists.</param>
        public static Justify Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(in name, out var result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(in name);
            }
            return result;
        }

        /// <summary>
        /// Retrieves an enum value for the specified character span.
        /// </summary>
        /// <param name="name">The name of the enum member to find.</param>
        /// <param name="options">The options that control matching.</param>
        public static Justify Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, EnumParseOptions options)
        {
            if (!TryParse(in name, out var result, options))
            {
                return ThrowValueNotFound(in name);
            }
            return result;
        }

        /// <summary>
        /// This is the span counterpart of the string thrower. It also always throws
        /// ArgumentException.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static Justify ThrowValueNotFound(in global::System.ReadOnlySpan<char> name)
            => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Gets the <see cref="Justify"/> value for the specified character span.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The result.</param>
        /// <returns>True if parsing is successful; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out Justify value)
            => TryParse(in name, out value, new EnumParseOptions());

        /// <summary>
        /// Gets the <see cref="Justify"/> value for the specified character span.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The result.</param>
        /// <param name="ignoreCase">Specify comparing case-insensitive or not.</param>
        /// <returns>True if parsing is successful; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out Justify value, bool ignoreCase)
            => TryParse(in name, out value, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false));

        /// <summary>
        /// Gets the <see cref="Justify"/> value for the specified character span.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="result">The result.</param>
        /// <param name="ignoreCase">Specify comparing case-insensitive or not.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, match to the <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/> attribute, if it exists.</param>
        /// <returns>True if parsing is successful; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out Justify result, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(in name, out result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>
        /// Gets the <see cref="Justify"/> value for the specified character span.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="result">The result.</param>
        /// <param name="options">The options that control matching.</param>
        /// <returns>True if parsing is successful; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in global::System.ReadOnlySpan<char> name, out Justify result, EnumParseOptions options)
        {
            var span = name;
            var comparison = options.ComparisonType;
            Justify? match = null;
            if (options.AllowMatchingMetadataAttribute)
            {
                match = span switch
                {
                    _ when span.Equals("start".AsSpan(), comparison) => Justify.FlexStart,
                    _ when span.Equals("center".AsSpan(), comparison) => Justify.Center,
                    _ when span.Equals("end".AsSpan(), comparison) => Justify.FlexEnd,
                    _ when span.Equals("space-between".AsSpan(), comparison) => Justify.SpaceBetween,
                    _ when span.Equals("space-around".AsSpan(), comparison) => Justify.SpaceAround,
                    _ when span.Equals("space-evenly".AsSpan(), comparison) => Justify.SpaceEvenly,
                    _ => null,
                };
            }

            // This pass, as in the string TryParse, runs only when the metadata pass is off or
            // found nothing. The metadata name wins when both could match.
            match ??= span switch
            {
                _ when span.Equals(nameof(Justify.FlexStart).AsSpan(), comparison) => Justify.FlexStart,
                _ when span.Equals(nameof(Justify.Center).AsSpan(), comparison) => Justify.Center,
                _ when span.Equals(nameof(Justify.FlexEnd).AsSpan(), comparison) => Justify.FlexEnd,
                _ when span.Equals(nameof(Justify.SpaceBetween).AsSpan(), comparison) => Justify.SpaceBetween,
                _ when span.Equals(nameof(Justify.SpaceAround).AsSpan(), comparison) => Justify.SpaceAround,
                _ when span.Equals(nameof(Justify.SpaceEvenly).AsSpan(), comparison) => Justify.SpaceEvenly,
                _ => null,
            };

            // This is the same rule as for strings: any int counts, undefined members included,
            // and only after both name passes failed.
            if (match is null && options.EnableNumberParsing && int.TryParse(span, out var number))
            {
                match = (Justify)number;
            }

            // On failure, result is FlexStart (0). Check the return value.
            result = match.GetValueOrDefault();
            return match.HasValue;
        }

        /// <summary>
        /// Retrieves an array of the values of the members defined in <see cref="Justify"/>.
        /// </summary>
        public static Justify[] GetValues()
            => new[]
            {
                Justify.FlexStart,
                Justify.Center,
                Justify.FlexEnd,
                Justify.SpaceBetween,
                Justify.SpaceAround,
                Justify.SpaceEvenly,
            };

        /// <summary>
        /// Retrieves an array of the values of the members defined in <see cref="Justify"/>, as their underlying type.
        /// </summary>
        public static int[] GetValuesAsUnderlyingType()
            => new[]
            {
                0,
                1,
                2,
                3,
                4,
                5,
            };

        /// <summary>
        /// Retrieves an array of the names of the members defined in <see cref="Justify"/>.
        /// </summary>
        public static string[] GetNames()
            => new[]
            {
                nameof(Justify.FlexStart),
                nameof(Justify.Center),
                nameof(Justify.FlexEnd),
                nameof(Justify.SpaceBetween),
                nameof(Justify.SpaceAround),
                nameof(Justify.SpaceEvenly),
            };
    }
}
