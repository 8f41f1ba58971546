#pragma warning restore SA1128
#pragma warning restore SA1121
#pragma warning disable CS0618 // Direct access of obsolete enum items from other items of the same enum is OK

using System;
using System.Collections.Frozen;
using System.CodeDom.Compiler;

namespace MudBlazor
{
    /// <summary>
    /// Extensions for <see cref="MudBlazor.Width"/>.
    /// </summary>
    [GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class WidthExtensions
    {
        /// <summary>
        /// The number of defined members.
        /// </summary>
        public const int Length = 7;

        /// <summary>
        /// Converts a <see cref="Width"/> to a <see cref="string"/>.
        /// </summary>
        /// <param name="value">The value to stringify.</param>
        /// <returns>The stringified <see cref="Width"/>.</returns>
        public static string ToStringFast(this Width value) =>
             value switch
             {
                Width.xs => nameof(Width.xs),
                Width.sm => nameof(Width.sm),
                Width.md => nameof(Width.md),
                Width.lg => nameof(Width.lg),
                Width.xl => nameof(Width.xl),
                Width.xxl => nameof(Width.xxl),
                Width.False => nameof(Width.False),
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
             };
        /// <summary>
        /// Converts a <see cref="Width"/> to a <see cref="string"/> using the provided formatting options.
        /// </summary>
        /// <param name="value">The value to stringify.</param>
        /// <param name="options">Options controlling how <see cref="Width"/> values are serialized.</param>
        /// <returns>The stringified <see cref="Width"/>.</returns>
        public static string ToStringFast(this Width value, WidthExtensions.SerializationOptions options)
        {
            return options.UseMetadataAttributes
                ? options.Transform switch
                {
                    WidthExtensions.SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                    WidthExtensions.SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                    _ => value.ToStringFastWithMetadata(),
                }
                : options.Transform switch
                {
                    WidthExtensions.SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                    WidthExtensions.SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                    _ => value.ToStringFast(),
                };
        }

        private static string ToStringFastLowerInvariant(this Width value) =>
             value switch
             {
                 Width.xs => "xs",
                 Width.sm => "sm",
                 Width.md => "md",
                 Width.lg => "lg",
                 Width.xl => "xl",
                 Width.xxl => "xxl",
                 Width.False => "false",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
             };

        private static string ToStringFastUpperInvariant(this Width value) =>
             value switch
             {
                 Width.xs => "XS",
                 Width.sm => "SM",
                 Width.md => "MD",
                 Width.lg => "LG",
                 Width.xl => "XL",
                 Width.xxl => "XXL",
                 Width.False => "FALSE",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
             };


        /// <param name="value">The value to stringify.</param>
        /// <param name="useMetadataAttributes">If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.</param>
        /// <returns>The stringified <see cref="Width"/>.</returns>
        public static string ToStringFast(this Width value, bool useMetadataAttributes)
        {
            return !useMetadataAttributes
                ? value.ToStringFast()
                : value.ToStringFastWithMetadata();
        }

        private static string ToStringFastWithMetadata(this Width value) =>
             value switch
             {
                 Width.xs => "xs",
                 Width.sm => "sm",
                 Width.md => "md",
                 Width.lg => "lg",
                 Width.xl => "xl",
                 Width.xxl => "xxl",
                 Width.False => "false",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
             };

        private static string ToStringFastWithMetadataLowerInvariant(this Width value) =>
             value switch
             {
                 Width.xs => "xs",
                 Width.sm => "sm",
                 Width.md => "md",
                 Width.lg => "lg",
                 Width.xl => "xl",
                 Width.xxl => "xxl",
                 Width.False => "false",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
             };

        private static string ToStringFastWithMetadataUpperInvariant(this Width value) =>
             value switch
             {
                 Width.xs => "XS",
                 Width.sm => "SM",
                 Width.md => "MD",
                 Width.lg => "LG",
                 Width.xl => "XL",
                 Width.xxl => "XXL",
                 Width.False => "FALSE",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
             };

        /// <summary>
        /// Converts a <see cref="Width"/> to its underlying type, <see cref="int"/>.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>The <see cref="int"/> that <paramref name="value"/> is representing.</returns>
        public static int AsUnderlyingType(this Width value) => (int)value;


        /// <summary>
        /// Determines whether the specified value is defined.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>True if the value is defined; false otherwise.</returns>
        public static bool IsDefined(Width value) =>
             value switch
             {
                 Width.xs => true,
                 Width.sm => true,
                 Width.md => true,
                 Width.lg => true,
                 Width.xl => true,
                 Width.xxl => true,
                 Width.False => true,
                _ => false,
             };

        /// <summary>
        /// Determines whether the specified name is defined.
        /// </summary>
        /// <param name="name">The name check.</param>
        /// <returns>True if the value is defined; false otherwise.</returns>
        public static bool IsDefined(string name) =>
             name switch
             {
                 nameof(Width.xs) => true,
                 nameof(Width.sm) => true,
                 nameof(Width.md) => true,
                 nameof(Width.lg) => true,
                 nameof(Width.xl) => true,
                 nameof(Width.xxl) => true,
                 nameof(Width.False) => true,
                _ => false,
             };

        /// <param name="name">The name check.</param>
        /// <param name="allowMatchingMetadataAttribute">If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.</param>
        /// <returns>True if the value is defined; false otherwise.</returns>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) =>
            !allowMatchingMetadataAttribute
                ? IsDefined(name)
                : IsMetadataNameDefined(name);

        private static bool IsMetadataNameDefined(string name) =>
             name switch
             {
                 "xs" => true,
                 "sm" => true,
                 "md" => true,
                 "lg" => true,
                 "xl" => true,
                 "xxl" => true,
                 "false" => true,
                _ => IsDefined(name),
             };

        /// <param name="name">The name check.</param>
        /// <returns>True if the value is defined; false otherwise.</returns>
        public static bool IsDefined(in ReadOnlySpan<char> name)
        {
            var span = name;
            return span.Equals(nameof(Width.xs).AsSpan(), StringComparison.Ordinal)
                ? true
                : span.Equals(nameof(Width.sm).AsSpan(), StringComparison.Ordinal)
                    ? true
                    : span.Equals(nameof(Width.md).AsSpan(), StringComparison.Ordinal)
                        ? true
                        : span.Equals(nameof(Width.lg).AsSpan(), StringComparison.Ordinal)
                            ? true
                            : span.Equals(nameof(Width.xl).AsSpan(), StringComparison.Ordinal)
                                ? true
                                : span.Equals(nameof(Width.xxl).AsSpan(), StringComparison.Ordinal)
                                    ? true
                                    : span.Equals(nameof(Width.False).AsSpan(), StringComparison.Ordinal)
                                        ? true
            : false;
        }

        /// <param name="name">The name check.</param>
        /// <param name="allowMatchingMetadataAttribute">If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.</param>
        /// <returns>True if the value is defined; false otherwise.</returns>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) =>
            !allowMatchingMetadataAttribute
                ? IsDefined(in name)
                : IsMetadataNameDefined(in name);

        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        {
            var span = name;
            return span.Equals("xs".AsSpan(), StringComparison.Ordinal)
                ? true
                : span.Equals("sm".AsSpan(), StringComparison.Ordinal)
                    ? true
                    : span.Equals("md".AsSpan(), StringComparison.Ordinal)
                        ? true
                        : span.Equals("lg".AsSpan(), StringComparison.Ordinal)
                            ? true
                            : span.Equals("xl".AsSpan(), StringComparison.Ordinal)
                                ? true
                                : span.Equals("xxl".AsSpan(), StringComparison.Ordinal)
                                    ? true
                                    : span.Equals("false".AsSpan(), StringComparison.Ordinal)
                                        ? true
            : IsDefined(in name);
        }

        /// <inheritdoc cref="TryParse(string?,out MudBlazor.Width)"/>
        /// <param name="name">The name to convert.</param>
        public static MudBlazor.Width Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name)
        {
            if (!TryParse(name, out var value, default(EnumParseOptions)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }
        /// <inheritdoc cref="TryParse(string?,out MudBlazor.Width)"/>
        /// <param name="name">The name to convert.</param>
        /// <param name="ignoreCase">Whether to ignore case or not. If true, <see cref="global::System.StringComparison.OrdinalIgnoreCase"/> will be used; otherwise, <see cref="global::System.StringComparison.Ordinal"/>.</param>
        public static MudBlazor.Width Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase)
        {
            if (!TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <inheritdoc cref="TryParse(string?,out MudBlazor.Width,bool,bool)"/>
        /// <param name="name">The name to convert.</param>
        /// <param name="ignoreCase">Whether to ignore case or not. If true, <see cref="global::System.StringComparison.OrdinalIgnoreCase"/> will be used; otherwise, <see cref="global::System.StringComparison.Ordinal"/>.</param>
        /// <param name="allowMatchingMetadataAttribute">If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.</param>
        public static MudBlazor.Width Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }
        /// <inheritdoc cref="TryParse(string?,out MudBlazor.Width,MudBlazor.WidthExtensions.EnumParseOptions)"/>
        /// <param name="name">The name to convert.</param>
        /// <param name="options">Options controlling how enums are parsed.</param>
        public static MudBlazor.Width Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, MudBlazor.WidthExtensions.EnumParseOptions options)
        {
            if (!TryParse(name, out var value, options))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        
        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static MudBlazor.Width ThrowValueNotFound(string? name)
        {
            throw new System.ArgumentException($"Requested value '{name}' was not found.");
        }

        /// <summary>
        /// Retrieves an enum value from its string name.
        /// </summary>
        /// <param name="name">The name of the value to retrieve. May directly match either a member
        /// or any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/>, if applied.</param>
        /// <param name="value">When this method returns, contains the enum value equivalent to the name contained in name, if the conversion succeeded. If the conversion failed, contains .</param>
        /// <returns>true if the value was parsed successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out MudBlazor.Width value)
        {
            return TryParse(name, out value, default(EnumParseOptions));
        }

        /// <param name="name">The name to convert.</param>
        /// <param name="value">When this method returns, contains the enum value equivalent to the name contained in name, if the conversion succeeded. If the conversion failed, contains .</param>
        /// <param name="ignoreCase">Whether to ignore case or not. If true, <see cref="global::System.StringComparison.OrdinalIgnoreCase"/> will be used; otherwise, <see cref="global::System.StringComparison.Ordinal"/>.</param>
        /// <returns>true if the value was parsed successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out MudBlazor.Width value, bool ignoreCase)
        {
            return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        }

        /// <summary>
        /// Converts the string representation to a matching enum value.
        /// </summary>
        /// <param name="name">The name to convert.</param>
        /// <param name="value">When this method returns, contains the enum value equivalent to the name contained in name, if the conversion succeeded. If the conversion failed, contains .</param>
        /// <param name="ignoreCase">Whether to ignore case or not. If true, <see cref="global::System.StringComparison.OrdinalIgnoreCase"/> will be used; otherwise, <see cref="global::System.StringComparison.Ordinal"/>.</param>
        /// <param name="allowMatchingMetadataAttribute">If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.</param>
        /// <returns>true if the value was parsed successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out MudBlazor.Width value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
        }

        /// <summary>
        /// Converts the string representation to a matching enum value using the provided parsing options.
        /// </summary>
        /// <param name="name">The name to convert.</param>
        /// <param name="value">When this method returns, contains the enum value equivalent to the name contained in name, if the conversion succeeded. If the conversion failed, contains .</param>
        /// <param name="options">Options controlling how enums are parsed.</param>
        /// <returns>true if the value was parsed successfully; otherwise, false.</returns>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out MudBlazor.Width value, MudBlazor.WidthExtensions.EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute
                && name is not null)
            {
                if (name.Equals("xs", options.ComparisonType))
                {
                    value = Width.xs;
                    return true;
                }
                if (name.Equals("sm", options.ComparisonType))
                {
                    value = Width.sm;
                    return true;
                }
                if (name.Equals("md", options.ComparisonType))
                {
                    value = Width.md;
                    return true;
                }
                if (name.Equals("lg", options.ComparisonType))
                {
                    value = Width.lg;
                    return true;
                }
                if (name.Equals("xl", options.ComparisonType))
                {
                    value = Width.xl;
                    return true;
                }
                if (name.Equals("xxl", options.ComparisonType))
                {
                    value = Width.xxl;
                    return true;
                }
                if (name.Equals("false", options.ComparisonType))
                {
                    value = Width.False;
                    return true;
                }
            }
            if (name is not null)
            {
                if (name.Equals(nameof(Width.xs), options.ComparisonType))
                {
                    value = Width.xs;
                    return true;
                }
                if (name.Equals(nameof(Width.sm), options.ComparisonType))
                {
                    value = Width.sm;
                    return true;
                }
                if (name.Equals(nameof(Width.md), options.ComparisonType))
                {
                    value = Width.md;
                    return true;
                }
                if (name.Equals(nameof(Width.lg), options.ComparisonType))
                {
                    value = Width.lg;
                    return true;
                }
                if (name.Equals(nameof(Width.xl), options.ComparisonType))
                {
                    value = Width.xl;
                    return true;
                }
                if (name.Equals(nameof(Width.xxl), options.ComparisonType))
                {
                    value = Width.xxl;
                    return true;
                }
                if (name.Equals(nameof(Width.False), options.ComparisonType))
                {
                    value = Width.False;
                    return true;
                }

                if (options.EnableNumberParsing
                    && int.TryParse(name, out var number))
                {
                    value = (Width)number;
                    return true;
                }
            }

            value = default;
            return false;
        }

        /// <inheritdoc cref="Parse(string?)"/>
        /// <param name="name">The name to convert.</param>
        public static MudBlazor.Width Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name)
        {
            if (!TryParse(name, out var value, default(EnumParseOptions)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }
        /// <inheritdoc cref="Parse(string?,bool)"/>
        /// <param name="name">The name to convert.</param>
        /// <param name="ignoreCase">Whether to ignore case or not. If true, <see cref="global::System.StringComparison.OrdinalIgnoreCase"/> will be used; otherwise, <see cref="global::System.StringComparison.Ordinal"/>.</param>
        public static MudBlazor.Width Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
        {
            if (!TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        /// <inheritdoc cref="Parse(string?,bool,bool)"/>
        /// <param name="name">The name to convert.</param>
        /// <param name="ignoreCase">Whether to ignore case or not. If true, <see cref="global::System.StringComparison.OrdinalIgnoreCase"/> will be used; otherwise, <see cref="global::System.StringComparison.Ordinal"/>.</param>
        /// <param name="allowMatchingMetadataAttribute">If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.</param>
        public static MudBlazor.Width Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }
        /// <inheritdoc cref="Parse(string?, MudBlazor.WidthExtensions.EnumParseOptions)"/>
        /// <param name="name">The name to convert.</param>
        /// <param name="options">Options controlling how enums are parsed.</param>
        public static MudBlazor.Width Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, MudBlazor.WidthExtensions.EnumParseOptions options)
        {
            if (!TryParse(name, out var value, options))
            {
                return ThrowValueNotFound(name);
            }
            return value;
        }

        
        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static MudBlazor.Width ThrowValueNotFound(in ReadOnlySpan<char> name)
        {
            throw new System.ArgumentException($"Requested value '{name}' was not found.");
        }

        /// <inheritdoc cref="TryParse(string,out MudBlazor.Width)"/>
        /// <param name="name">The name to convert.</param>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out MudBlazor.Width value)
        {
            return TryParse(name, out value, default(EnumParseOptions));
        }
        /// <inheritdoc cref="TryParse(string,out MudBlazor.Width,bool)"/>
        /// <param name="name">The name to convert.</param>
        /// <param name="value">When this method returns, contains the enum value equivalent to the name contained in name, if the conversion succeeded. If the conversion failed, contains .</param>
        /// <param name="ignoreCase">Whether to ignore case or not. If true, <see cref="global::System.StringComparison.OrdinalIgnoreCase"/> will be used; otherwise, <see cref="global::System.StringComparison.Ordinal"/>.</param>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out MudBlazor.Width value, bool ignoreCase)
        {
            return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        }

        /// <summary>
        /// Converts the string representation to a matching enum value.
        /// </summary>
        /// <param name="name">The name to convert.</param>
        /// <param name="result">When this method returns, contains the enum value equivalent to the name contained in name, if the conversion succeeded. If the conversion failed, contains .</param>
        /// <param name="ignoreCase">Whether to ignore case or not. If true, <see cref="global::System.StringComparison.OrdinalIgnoreCase"/> will be used; otherwise, <see cref="global::System.StringComparison.Ordinal"/>.</param>
        /// <param name="allowMatchingMetadataAttribute">If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.</param>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out MudBlazor.Width result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            return TryParse(name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
        }

        /// <inheritdoc cref="TryParse(string,out MudBlazor.Width,MudBlazor.WidthExtensions.EnumParseOptions)"/>
        /// <param name="name">The name to convert.</param>
        /// <param name="result">When this method returns, contains the enum value equivalent to the name contained in name, if the conversion succeeded. If the conversion failed, contains .</param>
        /// <param name="options">Options controlling how enums are parsed.</param>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out MudBlazor.Width result, MudBlazor.WidthExtensions.EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                var span = name;
                if (span.Equals(nameof(Width.xs).AsSpan(), options.ComparisonType))
                {
                    result = Width.xs;
                    return true;
                }
                if (span.Equals(nameof(Width.sm).AsSpan(), options.ComparisonType))
                {
                    result = Width.sm;
                    return true;
                }
                if (span.Equals(nameof(Width.md).AsSpan(), options.ComparisonType))
                {
                    result = Width.md;
                    return true;
                }
                if (span.Equals(nameof(Width.lg).AsSpan(), options.ComparisonType))
                {
                    result = Width.lg;
                    return true;
                }
                if (span.Equals(nameof(Width.xl).AsSpan(), options.ComparisonType))
                {
                    result = Width.xl;
                    return true;
                }
                if (span.Equals(nameof(Width.xxl).AsSpan(), options.ComparisonType))
                {
                    result = Width.xxl;
                    return true;
                }
                if (span.Equals("false".AsSpan(), options.ComparisonType))
                {
                    result = Width.False;
                    return true;
                }
            }
            {
                var span = name;
                if (span.Equals(nameof(Width.xs).AsSpan(), options.ComparisonType))
                {
                    result = Width.xs;
                    return true;
                }
                if (span.Equals(nameof(Width.sm).AsSpan(), options.ComparisonType))
                {
                    result = Width.sm;
                    return true;
                }
                if (span.Equals(nameof(Width.md).AsSpan(), options.ComparisonType))
                {
                    result = Width.md;
                    return true;
                }
                if (span.Equals(nameof(Width.lg).AsSpan(), options.ComparisonType))
                {
                    result = Width.lg;
                    return true;
                }
                if (span.Equals(nameof(Width.xl).AsSpan(), options.ComparisonType))
                {
                    result = Width.xl;
                    return true;
                }
                if (span.Equals(nameof(Width.xxl).AsSpan(), options.ComparisonType))
                {
                    result = Width.xxl;
                    return true;
                }
                if (span.Equals(nameof(Width.False).AsSpan(), options.ComparisonType))
                {
                    result = Width.False;
                    return true;
                }

                if (options.EnableNumberParsing
                    && int.TryParse(name, out var number))
                {
                    result = (Width)number;
                    return true;
                }
            }

            result = default;
            return false;
        }

        /// <summary>
        /// Retrieves an array of the values of the members defined in <see cref="Width"/>.
        /// </summary>
        /// <returns>An array of the values defined in <see cref="Width"/>.</returns>
        public static Width[] GetValues()
        {
            return new[]
            {
                Width.xs,
                Width.sm,
                Width.md,
                Width.lg,
                Width.xl,
                Width.xxl,
                Width.False,
            };
        }

        /// <summary>
        /// Retrieves an array of the values of the members defined in <see cref="Width"/> as their underlying type, <see cref="int"/>.
        /// </summary>
        /// <returns>An array of the underlying values defined in <see cref="Width"/>.</returns>
        public static int[] GetValuesAsUnderlyingType()
        {
            return new[]
            {
                0,
                1,
                2,
                3,
                4,
                5,
                6,
            };
        }

        /// <summary>
        /// Retrieves an array of the names of the members defined in <see cref="Width"/>.
        /// </summary>
        /// <returns>An array of the names of the members defined in <see cref="Width"/>.</returns>
        public static string[] GetNames()
        {
            return new[]
            {
                nameof(Width.xs),
                nameof(Width.sm),
                nameof(Width.md),
                nameof(Width.lg),
                nameof(Width.xl),
                nameof(Width.xxl),
                nameof(Width.False),
            };
        }


        /// <summary>
        /// Used to configure the behavior of an enum parsed using the generated code
        /// </summary>
        public readonly struct EnumParseOptions
        {
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;

            private readonly StringComparison? _comparisonType;
            private readonly bool _blockNumberParsing = false;

            /// <param name="comparisonType">The comparison type to use when comparing names.</param>
            /// <param name="allowMatchingMetadataAttribute">If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.</param>
            /// <param name="enableNumberParsing">If true allows strings such as "1" to be parsed and converted to enum values if 1 is a valid number.</param>
            public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// The comparison type to use when comparing names
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// If true allows strings such as "1" to be parsed and converted to enum values if 1 is a valid number.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        /// <summary>
        /// Used to configure the behavior of an enum serialized using the generated code
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// Serializes values using the representation of the enum value itself.
            /// </summary>
            None = 0,
            /// <summary>
            /// Lowercases values using <see cref="System.Globalization.CultureInfo.InvariantCulture"/>.
            /// </summary>
            LowerInvariant,
            /// <summary>
            /// Uppercases values using <see cref="System.Globalization.CultureInfo.InvariantCulture"/>.
            /// </summary>
            UpperInvariant
        }

        /// <summary>
        /// Used to configure the behavior of an enum serialized using the generated code
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <param name="useMetadataAttributes">If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.</param>
            /// <param name="transform">If greater than <see cref="SerializationTransform.None"/>, applies formatting to the String values produced before serialization.</param>
            public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            /// <summary>
            /// If true, uses the strings from any <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> or <see cref="global::System.ComponentModel.DescriptionAttribute"/> if applied. If multiple values are applied to the same enum value, uses the first instance. If false, uses the name of the enum.
            /// </summary>
            public bool UseMetadataAttributes { get; }
            /// <summary>
            /// If greater than <see cref="SerializationTransform.None"/>, applies formatting to the String values produced before serialization.
            /// </summary>
            public SerializationTransform Transform { get; }
        }
    }
}
