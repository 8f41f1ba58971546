#nullable enable

namespace MudBlazor
{
    [System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class SkeletonTypeExtensions
    {
        /// <summary>
        /// The number of values on the enum.
        /// </summary>
        public const int Length = 3;
        /// <summary>
        /// Converts a value to a <see cref="string"/> without boxing, and without allocating memory.
        /// </summary>
        /// <returns>If this isn't a defined value, the value is returned as a string</returns>
        public static string ToStringFast(this SkeletonType value)
        {
            return value switch
            {
                SkeletonType.Text => "Text",
                SkeletonType.Circle => "Circle",
                SkeletonType.Rectangle => "Rectangle",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }
        /// <summary>
        /// Converts a value to a <see cref="string"/> without boxing, and without allocating memory.
        /// </summary>
        /// <param name="options">Options that allow customizing serialization behavior.</param>
        /// <returns>If this isn't a defined value, the value is returned as a string</returns>
        public static string ToStringFast(this SkeletonType value, SkeletonTypeExtensions.SerializationOptions options)
        {
            return options.UseMetadataAttributes
                ? options.Transform switch
                {
                    SkeletonTypeExtensions.SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                    SkeletonTypeExtensions.SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                    _ => value.ToStringFastWithMetadata()
                }
                : options.Transform switch
                {
                    SkeletonTypeExtensions.SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                    SkeletonTypeExtensions.SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                    _ => value.ToStringFast()
                };
        }

        private static string ToStringFastLowerInvariant(this SkeletonType value)
        {
            return value switch
            {
                SkeletonType.Text => "text",
                SkeletonType.Circle => "circle",
                SkeletonType.Rectangle => "rectangle",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        private static string ToStringFastUpperInvariant(this SkeletonType value)
        {
            return value switch
            {
                SkeletonType.Text => "TEXT",
                SkeletonType.Circle => "CIRCLE",
                SkeletonType.Rectangle => "RECTANGLE",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }
        /// <summary>
        /// Converts a value to a <see cref="string"/> without boxing, and without allocating memory.
        /// </summary>
        /// <param name="useMetadataAttributes">Should the value associated with a member's metadata attribute be preferred over the member's name.</param>
        /// <returns>If this isn't a defined value, the value is returned as a string</returns>
        public static string ToStringFast(this SkeletonType value, bool useMetadataAttributes)
        {
            return useMetadataAttributes
                ? value.ToStringFastWithMetadata()
                : value.ToStringFast();
        }

        private static string ToStringFastWithMetadata(this SkeletonType value)
        {
            return value switch
            {
                SkeletonType.Text => "text",
                SkeletonType.Circle => "circle",
                SkeletonType.Rectangle => "rectangle",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        private static string ToStringFastWithMetadataLowerInvariant(this SkeletonType value)
        {
            return value switch
            {
                SkeletonType.Text => "text",
                SkeletonType.Circle => "circle",
                SkeletonType.Rectangle => "rectangle",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        private static string ToStringFastWithMetadataUpperInvariant(this SkeletonType value)
        {
            return value switch
            {
                SkeletonType.Text => "TEXT",
                SkeletonType.Circle => "CIRCLE",
                SkeletonType.Rectangle => "RECTANGLE",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };
        }
        /// <summary>
        /// Converts a value to an <see cref="int"/>.
        /// This method exists as a convenience to avoid having to constantly cast an enum to an int,
        /// but you can use the normal cast operator if you prefer (e.g. <c>(int)MyEnum.Member</c>).
        /// Using this method means you don't need to worry about the underlying type,
        /// and it will support any enums that are incorrectly generated with a different
        /// underlying type (which would otherwise generate invalid code).
        /// </summary>
        /// <returns>The value of the enum member, cast to an int</returns>
        public static int AsUnderlyingType(this SkeletonType value)
            => (int)value;
        /// <summary>
        /// Check whether the value is a named enum value.
        /// Calling <c>ToString</c> on an enum allocates memory, so
        /// this method provides a way to explicitly check for named values without allocations.
        /// </summary>
        /// <param name="value">Value to test</param>
        /// <returns>True if the value has a corresponding named value, otherwise false</returns>
        public static bool IsDefined(SkeletonType value)
        {
            return value switch
            {
                SkeletonType.Text => true,
                SkeletonType.Circle => true,
                SkeletonType.Rectangle => true,
                _ => false,
            };
        }
        /// <summary>
        /// Check whether a name exists for the given value.
        /// This method exists as a convenience to avoid having to constantly call
        /// <code>Enum.IsDefined(typeof(SkeletonType), name)</code>, which is slow because it uses reflection.
        /// </summary>
        /// <param name="name">Name to check</param>
        /// <returns>True if the name is a valid member of the enum, otherwise false</returns>
        public static bool IsDefined(string name)
            => name switch
            {
                "Text" => true,
                "Circle" => true,
                "Rectangle" => true,
                _ => false,
            };
        /// <summary>
        /// Check whether a name exists for the given value.
        /// This method exists as a convenience to avoid having to constantly call
        /// <code>Enum.IsDefined(typeof(SkeletonType), name)</code>, which is slow because it uses reflection.
        /// </summary>
        /// <param name="name">Name to check</param>
        /// <param name="allowMatchingMetadataAttribute">If <see langword="true"/>, the method will return true if the name matches a value's metadata</param>
        /// <returns>True if the name is a valid member of the enum, otherwise false</returns>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            return allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(name)
                : IsDefined(name);
        }

        private static bool IsMetadataNameDefined(string name)
            => name switch
            {
                "text" => true,
                "circle" => true,
                "rectangle" => true,
                _ => IsDefined(name),
            };
        /// <inheritdoc cref="SkeletonTypeExtensions.IsDefined(string)" />
        public static bool IsDefined(scoped in global::System.ReadOnlySpan<char> name)
        {
            scoped var span = name;
            if (span.Equals("Text".AsSpan(), global::System.StringComparison.Ordinal)) return true;
            if (span.Equals("Circle".AsSpan(), global::System.StringComparison.Ordinal)) return true;
            if (span.Equals("Rectangle".AsSpan(), global::System.StringComparison.Ordinal)) return true;
            return false;
        }
        /// <inheritdoc cref="SkeletonTypeExtensions.IsDefined(string)" />
        public static bool IsDefined(scoped in global::System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            return allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(in name)
                : IsDefined(in name);
        }

        private static bool IsMetadataNameDefined(scoped in global::System.ReadOnlySpan<char> name)
        {
            scoped var span = name;
            if (span.Equals("text".AsSpan(), global::System.StringComparison.Ordinal)) return true;
            if (span.Equals("circle".AsSpan(), global::System.StringComparison.Ordinal)) return true;
            if (span.Equals("rectangle".AsSpan(), global::System.StringComparison.Ordinal)) return true;
            return IsDefined(in name);
        }
        /// <summary>
        /// Parses a value from a string without allocating memory.
        /// This method exists as a convenience to avoid having to
        /// call <code>Enum.Parse</code>, which allocates unnecessarily.
        /// </summary>
        /// <param name="name">The name of the enum member</param>
        /// <returns>The corresponding enum member, if any.</returns>
        public static SkeletonType Parse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
			string? name)
        {
            return Parse(name, default(SkeletonTypeExtensions.EnumParseOptions));
        }

        /// <summary>
        /// Parses a value from a string without allocating memory.
        /// This method exists as a convenience to avoid having to
        /// call <code>Enum.Parse</code>, which allocates unnecessarily.
        /// </summary>
        /// <param name="name">The name of the enum member</param>
        /// <param name="ignoreCase">Optionally ignore case while parsing</param>
        /// <returns>The corresponding enum member, if any.</returns>
        public static SkeletonType Parse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
			string? name,
            bool ignoreCase)
        {
            return Parse(name, new SkeletonTypeExtensions.EnumParseOptions(
                ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal,
                allowMatchingMetadataAttribute: false,
                enableNumberParsing: true));
        }

        /// <summary>
        /// Parses a value from a string without allocating memory.
        /// This method exists as a convenience to avoid having to
        /// call <code>Enum.Parse</code>, which allocates unnecessarily.
        /// </summary>
        /// <param name="name">The name of the enum member</param>
        /// <param name="ignoreCase">Optionally ignore case while parsing</param>
        /// <param name="allowMatchingMetadataAttribute">If <see langword="true"/>, the method will return the enum member whose name or metadata attribute matches the syntactically valid string <em>name</em>. If <see langword="false"/> (default), the method only searches for enum members by name.</param>
        /// <returns>The corresponding enum member, if any.</returns>
        public static SkeletonType Parse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
			string? name,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute)
        {
            return Parse(name, new SkeletonTypeExtensions.EnumParseOptions(
                ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal,
                allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
                enableNumberParsing: true));
        }

        /// <summary>
        /// Parses a value from a string without allocating memory.
        /// This method exists as a convenience to avoid having to
        /// call <code>Enum.Parse</code>, which allocates unnecessarily.
        /// </summary>
        /// <param name="name">The name of the enum member</param>
        /// <param name="options">Options that allow customizing enum parsing behavior</param>
        /// <returns>The corresponding enum member, if any.</returns>
        public static SkeletonType Parse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
			string? name,
            SkeletonTypeExtensions.EnumParseOptions options)
        {
            return TryParse(name, out var value, options)
                ? value
                : ThrowValueNotFound(name);
        }

        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static SkeletonType ThrowValueNotFound(string? name)
            => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        public static bool TryParse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
			string? name,
			out SkeletonType value)
        {
            return TryParse(name, out value, default(SkeletonTypeExtensions.EnumParseOptions));
        }

        public static bool TryParse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
			string? name,
			out SkeletonType value,
            bool ignoreCase)
        {
            return TryParse(name, out value, new SkeletonTypeExtensions.EnumParseOptions(
                ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal,
                allowMatchingMetadataAttribute: false,
                enableNumberParsing: true));
        }

        public static bool TryParse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
			string? name,
			out SkeletonType value,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute)
        {
            return TryParse(name, out value, new SkeletonTypeExtensions.EnumParseOptions(
                ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal,
                allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
                enableNumberParsing: true));
        }

        public static bool TryParse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
			string? name,
            out SkeletonType value,
            SkeletonTypeExtensions.EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case { } when name.Equals("text", options.ComparisonType):
                        value = SkeletonType.Text;
                        return true;
                    case { } when name.Equals("circle", options.ComparisonType):
                        value = SkeletonType.Circle;
                        return true;
                    case { } when name.Equals("rectangle", options.ComparisonType):
                        value = SkeletonType.Rectangle;
                        return true;
                }
            }

            switch (name)
            {
                case { } when name.Equals("Text", options.ComparisonType):
                    value = SkeletonType.Text;
                    return true;
                case { } when name.Equals("Circle", options.ComparisonType):
                    value = SkeletonType.Circle;
                    return true;
                case { } when name.Equals("Rectangle", options.ComparisonType):
                    value = SkeletonType.Rectangle;
                    return true;
                case { } when options.EnableNumberParsing:
                    if (int.TryParse(name, out var number))
                    {
                        value = (SkeletonType)number;
                        return true;
                    }
                    break;
            }
            value = default;
            return false;
        }
        /// <inheritdoc cref="global::MudBlazor.SkeletonTypeExtensions.Parse(string)" />
        public static SkeletonType Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
            scoped in global::System.ReadOnlySpan<char> name)
        {
            var options = new SkeletonTypeExtensions.EnumParseOptions(
                global::System.StringComparison.Ordinal,
                allowMatchingMetadataAttribute: false,
                enableNumberParsing: true);
            return TryParse(in name, out var value, options)
                ? value
                : ThrowValueNotFound(name);
        }

        /// <inheritdoc cref="global::MudBlazor.SkeletonTypeExtensions.Parse(string,bool)" />
        public static SkeletonType Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
            scoped in global::System.ReadOnlySpan<char> name,
            bool ignoreCase)
        {
            var options = new SkeletonTypeExtensions.EnumParseOptions(
                ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal,
                allowMatchingMetadataAttribute: false,
                enableNumberParsing: true);
            return TryParse(in name, out var value, options)
                ? value
                : ThrowValueNotFound(name);
        }

        /// <inheritdoc cref="global::MudBlazor.SkeletonTypeExtensions.Parse(string,bool,bool)" />
        public static SkeletonType Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
            scoped in global::System.ReadOnlySpan<char> name,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute)
        {
            var options = new SkeletonTypeExtensions.EnumParseOptions(
                ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal,
                allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
                enableNumberParsing: true);
            return TryParse(in name, out var value, options)
                ? value
                : ThrowValueNotFound(name);
        }

        /// <inheritdoc cref="global::MudBlazor.SkeletonTypeExtensions.Parse(string,global::MudBlazor.SkeletonTypeExtensions.EnumParseOptions)" />
        public static SkeletonType Parse(
            [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
            scoped in global::System.ReadOnlySpan<char> name,
            SkeletonTypeExtensions.EnumParseOptions options)
        {
            return TryParse(in name, out var value, options)
                ? value
                : ThrowValueNotFound(name);
        }

        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static SkeletonType ThrowValueNotFound(in global::System.ReadOnlySpan<char> name)
            => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        /// <inheritdoc cref="global::MudBlazor.SkeletonTypeExtensions.TryParse(string,out global::MudBlazor.SkeletonType)" />
        public static bool TryParse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
            scoped in global::System.ReadOnlySpan<char> name,
			out SkeletonType value)
        {
            return TryParse(in name, out value, default(SkeletonTypeExtensions.EnumParseOptions));
        }

        /// <inheritdoc cref="global::MudBlazor.SkeletonTypeExtensions.TryParse(string,out global::MudBlazor.SkeletonType,bool)" />
        public static bool TryParse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
            scoped in global::System.ReadOnlySpan<char> name,
			out SkeletonType value,
            bool ignoreCase)
        {
            return TryParse(in name, out value, new SkeletonTypeExtensions.EnumParseOptions(
                ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal,
                allowMatchingMetadataAttribute: false,
                enableNumberParsing: true));
        }

        /// <inheritdoc cref="global::MudBlazor.SkeletonTypeExtensions.TryParse(string,out global::MudBlazor.SkeletonType,bool,bool)" />
        public static bool TryParse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
            scoped in global::System.ReadOnlySpan<char> name,
			out SkeletonType result,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute)
        {
            return TryParse(in name, out result, new SkeletonTypeExtensions.EnumParseOptions(
                ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal,
                allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
                enableNumberParsing: true));
        }

        /// <inheritdoc cref="global::MudBlazor.SkeletonTypeExtensions.TryParse(string,out global::MudBlazor.SkeletonType,global::MudBlazor.SkeletonTypeExtensions.EnumParseOptions)" />
        public static bool TryParse(
			[global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)]
            scoped in global::System.ReadOnlySpan<char> name,
			out SkeletonType result,
            SkeletonTypeExtensions.EnumParseOptions options)
        {
            scoped var span = name;
            if (options.AllowMatchingMetadataAttribute)
            {
                if (span.Equals("text".AsSpan(), options.ComparisonType))
                {
                    result = SkeletonType.Text;
                    return true;
                }
                if (span.Equals("circle".AsSpan(), options.ComparisonType))
                {
                    result = SkeletonType.Circle;
                    return true;
                }
                if (span.Equals("rectangle".AsSpan(), options.ComparisonType))
                {
                    result = SkeletonType.Rectangle;
                    return true;
                }
            }

            if (span.Equals("Text".AsSpan(), options.ComparisonType))
            {
                result = SkeletonType.Text;
                return true;
            }
            if (span.Equals("Circle".AsSpan(), options.ComparisonType))
            {
                result = SkeletonType.Circle;
                return true;
            }
            if (span.Equals("Rectangle".AsSpan(), options.ComparisonType))
            {
                result = SkeletonType.Rectangle;
                return true;
            }
            if (options.EnableNumberParsing && int.TryParse(name, out var number))
            {
                result = (SkeletonType)number;
                return true;
            }
            result = default;
            return false;
        }
        /// <summary>
        /// Retrieves an array of the values of the constants. The array
        /// returned is sorted
        /// </summary>
        public static SkeletonType[] GetValues()
        {
            return new SkeletonType[]
            {
                SkeletonType.Text,SkeletonType.Circle,SkeletonType.Rectangle};
        }

        /// <summary>
        /// Retrieves an array of the values of the constants in their underlying type. The array
        /// returned is sorted
        /// </summary>
        public static int[] GetValuesAsUnderlyingType()
        {
            return new int[]
            {
                0, 1, 2        };
        }

        /// <summary>
        /// Retrieves an array of the names of the constants in a specified enum.
        /// </summary>
        public static string[] GetNames()
        {
            return new string[]
            {
                "Text", "Circle", "Rectangle"};
        }
        public readonly struct EnumParseOptions
        {
            private const global::System.StringComparison DefaultComparisonType = global::System.StringComparison.Ordinal;
            private readonly global::System.StringComparison? _comparisonType;
            private readonly bool _blockNumberParsing;
            /// <inheritdoc cref="global::MudBlazor.SkeletonTypeExtensions.EnumParseOptions(global::System.StringComparison, bool, bool)" />
            public EnumParseOptions(global::System.StringComparison comparisonType = global::System.StringComparison.Ordinal,
                bool allowMatchingMetadataAttribute = false,
                bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            public global::System.StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// <para>
            /// If <see langword="true"/>, the enum parsing will check whether the <c>name</c> passed matches a policy configured via
            /// <see cref="global::System.Text.Json.Serialization.JsonStringEnumMemberNameAttribute"/>, if present.
            /// </para>
            /// <para>
            /// How to configure?
            /// Apply the <see cref="global::System.Text.Json.Serialization.JsonStringEnumMemberNameAttribute"/> to enum members (Ex: <c>[JsonStringEnumMemberName("kebab-case-value")]</c>).
            /// </para>
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }
            public bool EnableNumberParsing => !_blockNumberParsing;
        }
        /// <summary>
        /// Options that allow customizing serialization behavior.
        /// </summary>
        public readonly struct SerializationOptions
        {
            public SerializationOptions(
                bool useMetadataAttributes = false,
                SkeletonTypeExtensions.SerializationTransform transform = SkeletonTypeExtensions.SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }
            /// <summary>
            /// <para>
            /// If <see langword="true"/>, the serializer will check whether the loaded enum member has a value for the <see cref="global::System.Text.Json.Serialization.JsonStringEnumMemberNameAttribute"/> metadata attribute.
            /// If it does, it uses <see cref="global::System.Text.Json.Serialization.JsonStringEnumMemberNameAttribute.Name"/> instead of the default enum member name. 
            /// </para>
            /// <para>
            /// How does it work?
            /// Apply the <see cref="global::System.Text.Json.Serialization.JsonStringEnumMemberNameAttribute"/> to enum members (Ex: <c>[JsonStringEnumMemberName("kebab-case-value")]</c>).
            /// Serializing the enum generates <c>"kebab-case-value"</c> instead of <c>EnumMemberName</c>.
            /// </para>
            /// </summary>
            public bool UseMetadataAttributes { get; }
            /// <summary>
            /// The transform to use when serializing or deserializing enum names.
            /// </summary>
            public SkeletonTypeExtensions.SerializationTransform Transform { get; }
        }
        /// <summary>
        /// The transform to use when serializing or deserializing enum names.
        /// </summary>
        public enum SerializationTransform
        {
            None,
            LowerInvariant,
            UpperInvariant
        }
    }
}
