#nullable enable
using System;
using System.Buffers;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using global::System.CodeDom.Compiler;
using Microsoft.AspNetCore.Components;

namespace MudBlazor
{
    /// <summary>
    /// Contains extension methods for <see cref = "global::MudBlazor.DividerType "/>.
    /// </summary>
    [GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class DividerTypeExtensions
    {
        /// <summary>
        /// The number of values in the enum 'DividerType'
        /// </summary>
        public const int Length = 3;

        /// <summary>
        /// Returns the string representation of the <see cref = "global::MudBlazor.DividerType "/> value.
        /// <remarks>
        /// <para>
        /// Note: do not rely on this value being returned if the value is not a named value
        /// Prefer to use the explicitly named methods, such as <see cref="AsStringFast"/> where possible. 
        /// </para>
        /// <para>
        /// If the value is not a named value, usually returns the value as a string.
        /// However, if multiple constants have the same value, may return one of the matching names.
        /// Do not rely on this if you have multiple aliased items and want consistent behaviour. 
        /// </para>
        /// </remarks>
        /// </summary>
        /// <param name="value">The value to convert to a string.</param>
        public static string ToStringFast(this global::MudBlazor.DividerType value)
            => value switch
            {
                global::MudBlazor.DividerType.FullWidth => nameof(global::MudBlazor.DividerType.FullWidth),
                global::MudBlazor.DividerType.Inset => nameof(global::MudBlazor.DividerType.Inset),
                global::MudBlazor.DividerType.Middle => nameof(global::MudBlazor.DividerType.Middle),
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns the string representation of the <see cref = "global::MudBlazor.DividerType "/> value.
        /// <remarks>
        /// <para>
        /// Note: do not rely on this value being returned if the value is not a named value
        /// Prefer to use the explicitly named methods, such as <see cref="AsStringFast(MudBlazor.DividerType)"/> where possible. 
        /// </para>
        /// <para>
        /// If the value is not a named value, usually returns the value as a string.
        /// However, if multiple constants have the same value, may return one of the matching names.
        /// Do not rely on this if you have multiple aliased items and want consistent behaviour. 
        /// </para>
        /// <para>
        /// Use <see cref="SerializationOptions"/> to control serialization behaviour.
        /// </para>
        /// </remarks>
        /// </summary>
        /// <param name="value">The value to convert to a string.</param>
        /// <param name="options">The serialization options. For example, including a <see cref="DescriptionAttribute"/> if available, and the casing transform to apply.</param>
        public static string ToStringFast(this global::MudBlazor.DividerType value, SerializationOptions options)
            => options switch
            {
                { UseMetadataAttributes: false, Transform: SerializationTransform.LowerInvariant } => value.ToStringFastLowerInvariant(),
                { UseMetadataAttributes: false, Transform: SerializationTransform.UpperInvariant } => value.ToStringFastUpperInvariant(),
                { UseMetadataAttributes: false } => value.ToStringFast(),
                { UseMetadataAttributes: true, Transform: SerializationTransform.LowerInvariant } => value.ToStringFastWithMetadataLowerInvariant(),
                { UseMetadataAttributes: true, Transform: SerializationTransform.UpperInvariant } => value.ToStringFastWithMetadataUpperInvariant(),
                _ => value.ToStringFastWithMetadata(),
            };

        static string ToStringFastLowerInvariant(this global::MudBlazor.DividerType value)
            => value switch
            {
                global::MudBlazor.DividerType.FullWidth => "fullwidth",
                global::MudBlazor.DividerType.Inset => "inset",
                global::MudBlazor.DividerType.Middle => "middle",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        static string ToStringFastUpperInvariant(this global::MudBlazor.DividerType value)
            => value switch
            {
                global::MudBlazor.DividerType.FullWidth => "FULLWIDTH",
                global::MudBlazor.DividerType.Inset => "INSET",
                global::MudBlazor.DividerType.Middle => "MIDDLE",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns the string representation of the <see cref = "global::MudBlazor.DividerType "/> value.
        /// <remarks>
        /// <para>
        /// Note: do not rely on this value being returned if the value is not a named value
        /// Prefer to use the explicitly named methods, such as <see cref="AsStringFast"/> where possible. 
        /// </para>
        /// <para>
        /// If the value is not a named value, usually returns the value as a string.
        /// However, if multiple constants have the same value, may return one of the matching names.
        /// Do not rely on this if you have multiple aliased items and want consistent behaviour. 
        /// </para>
        /// </remarks>
        /// </summary>
        /// <param name="value">The value to convert to a string.</param>
        /// <param name="useMetadataAttributes">Whether to use the metadata from any <see cref = "DescriptionAttribute"/> or <see cref = "DisplayAttribute"/> attributes if available.</param>
        public static string ToStringFast(this global::MudBlazor.DividerType value, bool useMetadataAttributes)
            => useMetadataAttributes
                ? value.ToStringFastWithMetadata()
                : value.ToStringFast();

        static string ToStringFastWithMetadata(this global::MudBlazor.DividerType value)
            => value switch
            {
                global::MudBlazor.DividerType.FullWidth => "fullwidth",
                global::MudBlazor.DividerType.Inset => "inset",
                global::MudBlazor.DividerType.Middle => "middle",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        static string ToStringFastWithMetadataLowerInvariant(this global::MudBlazor.DividerType value)
            => value switch
            {
                global::MudBlazor.DividerType.FullWidth => "fullwidth",
                global::MudBlazor.DividerType.Inset => "inset",
                global::MudBlazor.DividerType.Middle => "middle",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        static string ToStringFastWithMetadataUpperInvariant(this global::MudBlazor.DividerType value)
            => value switch
            {
                global::MudBlazor.DividerType.FullWidth => "FULLWIDTH",
                global::MudBlazor.DividerType.Inset => "INSET",
                global::MudBlazor.DividerType.Middle => "MIDDLE",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Converts the value to the underlying struct (in this case, <see cref="int"/>).
        /// This avoids boxing.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        public static int AsUnderlyingType(this global::MudBlazor.DividerType value)
            => (int)value;

        /// <summary>
        /// Checks whether the value is defined.
        /// </summary>
        /// <param name="value">The value to check.</param>
        public static bool IsDefined(global::MudBlazor.DividerType value)
            => value switch
            {
                global::MudBlazor.DividerType.FullWidth => true,
                global::MudBlazor.DividerType.Inset => true,
                global::MudBlazor.DividerType.Middle => true,
                _ => false,
            };

        /// <summary>
        /// Checks whether the value has a defined name.
        /// </summary>
        /// <param name="name">The name to check.</param>
        public static bool IsDefined(string name)
            => name switch
            {
                "FullWidth" => true,
                "Inset" => true,
                "Middle" => true,
                _ => false,
            };

        /// <summary>
        /// Checks whether the value has a defined name.
        /// </summary>
        /// <param name="name">The name to check.</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to use the metadata (if any) from the <see cref = "EnumMemberAttribute"/> or <see cref = "DisplayAttribute">DisplayAttribute</see>.</param>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
            => allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(name)
                : IsDefined(name);

        static bool IsMetadataNameDefined(string name)
            => name switch
            {
                "fullwidth" => true,
                "inset" => true,
                "middle" => true,
                _ => IsDefined(name),
            };

        /// <summary>
        /// Checks whether the value has a defined name.
        /// </summary>
        /// <param name="name">The name to check.</param>
        public static bool IsDefined(in ReadOnlySpan<char> name)
            => name switch
            {
                var _ when name.SequenceEqual("FullWidth".AsSpan()) => true,
                var _ when name.SequenceEqual("Inset".AsSpan()) => true,
                var _ when name.SequenceEqual("Middle".AsSpan()) => true,
                _ => false,
            };

        /// <summary>
        /// Checks whether the value has a defined name.
        /// </summary>
        /// <param name="name">The name to check.</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to use the metadata (if any) from the <see cref = "EnumMemberAttribute"/> or <see cref = "DisplayAttribute">DisplayAttribute</see>.</param>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
            => allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(in name)
                : IsDefined(in name);

        static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
            => name switch
            {
                var _ when name.SequenceEqual("fullwidth".AsSpan()) => true,
                var _ when name.SequenceEqual("inset".AsSpan()) => true,
                var _ when name.SequenceEqual("middle".AsSpan()) => true,
                _ => IsDefined(in name),
            };

        /// <summary>
        /// Retrieves an array of the values of the constants in <see cref = "global::MudBlazor.DividerType "/>.
        /// </summary>
        public static global::MudBlazor.DividerType[] GetValues()
            => new global::MudBlazor.DividerType[]
            { 
                global::MudBlazor.DividerType.FullWidth,
                global::MudBlazor.DividerType.Inset,
                global::MudBlazor.DividerType.Middle,
            };

        /// <summary>
        /// Retrieves an array of the values of the constants in <see cref = "global::MudBlazor.DividerType "/>
        /// as the underlying type (<see cref="int"/>).
        /// </summary>
        /// <remarks>
        /// When the Enum Type is uint, long or ulong, these values may be negative
        /// because they use the unchecked value.
        /// </remarks>
        public static int[] GetValuesAsUnderlyingType()
            => new int[]
            { 
                (int) global::MudBlazor.DividerType.FullWidth,
                (int) global::MudBlazor.DividerType.Inset,
                (int) global::MudBlazor.DividerType.Middle,
            };

        /// <summary>
        /// Retrieves an array of the names of the constants in <see cref = "global::MudBlazor.DividerType "/>.
        /// </summary>
        public static string[] GetNames()
            => new string[]
            { 
                nameof(global::MudBlazor.DividerType.FullWidth),
                nameof(global::MudBlazor.DividerType.Inset),
                nameof(global::MudBlazor.DividerType.Middle),
            };

        /// <summary>
        /// Retrieves the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values</remarks>
        /// </summary>
        /// <param name="name">The value to parse</param>
        /// <exception cref="ArgumentNullException"><paramref name="name"/> is <c>null</c></exception>
        /// <exception cref="ArgumentException">Requested value <paramref name="name"/> was not found.</exception>
        public static global::MudBlazor.DividerType Parse([NotNullWhen(true)] string name)
            => TryParse(name, out var value, default(EnumParseOptions))
                ? value
                : ThrowValueNotFound(name);

        /// <summary>
        /// Retrieves the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks> 
        /// </summary>
        /// <param name="name">The value to parse</param>
        /// <param name="ignoreCase">
        ///  If the parsing should ignore the case of the value.
        ///  Defaults to <c>false</c> - case sensitive.
        /// </param>
        /// <exception cref="ArgumentNullException"><paramref name="name"/> is <c>null</c></exception>
        /// <exception cref="ArgumentException">Requested value <paramref name="name"/> was not found.</exception>
        public static global::MudBlazor.DividerType Parse([NotNullWhen(true)] string name, bool ignoreCase)
            => TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                ? value
                : ThrowValueNotFound(name);

        /// <summary>
        /// Retrieves the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks> 
        /// </summary>
        /// <param name="name">The value to parse</param>
        /// <param name="ignoreCase">
        ///  If the parsing should ignore the case of the value.
        ///  Defaults to <c>false</c> - case sensitive.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">Whether to use the metadata (if any) from the <see cref = "EnumMemberAttribute"/> or <see cref = "DisplayAttribute">DisplayAttribute</see>.</param>
        /// <exception cref="ArgumentNullException"><paramref name="name"/> is <c>null</c></exception>
        /// <exception cref="ArgumentException">Requested value <paramref name="name"/> was not found.</exception>
        public static global::MudBlazor.DividerType Parse([NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))
                ? value
                : ThrowValueNotFound(name);

        /// <summary>
        /// Retrieves the value of the enum from the value.
        /// </summary>
        /// <param name="name">The value to parse</param>
        /// <param name="options">The parsing options.</param>
        /// <exception cref="ArgumentNullException"><paramref name="name"/> is <c>null</c></exception>
        /// <exception cref="ArgumentException">Requested value <paramref name="name"/> was not found.</exception>
        public static global::MudBlazor.DividerType Parse([NotNullWhen(true)] string name, EnumParseOptions options)
            => TryParse(name, out var value, options)
                ? value
                : ThrowValueNotFound(name);

        [DoesNotReturn]
        static global::MudBlazor.DividerType ThrowValueNotFound(string name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Try to retrieve the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks>
        /// </summary>
        /// <param name="name">The value to parse.</param>
        /// <param name="value">The result, stored in <paramref name="value"/>.</param>
        public static bool TryParse([NotNullWhen(true)] string name, out global::MudBlazor.DividerType value)
            => TryParse(name, out value, default(EnumParseOptions));

        /// <summary>
        /// Try to retrieve the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks>
        /// </summary>
        /// <param name="name">The value to parse.</param>
        /// <param name="value">The result, stored in <paramref name="value"/>.</param>
        /// <param name="ignoreCase">
        ///  If the parsing should ignore the case of the value.
        ///  Defaults to <c>false</c> - case sensitive.
        /// </param>
        public static bool TryParse([NotNullWhen(true)] string name, out global::MudBlazor.DividerType value, bool ignoreCase)
            => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        /// <summary>
        /// Try to retrieve the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks>
        /// </summary>
        /// <param name="name">The value to parse.</param>
        /// <param name="value">The result, stored in <paramref name="value"/>.</param>
        /// <param name="ignoreCase">
        ///  If the parsing should ignore the case of the value.
        ///  Defaults to <c>false</c> - case sensitive.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">Whether to use the metadata (if any) from the <see cref = "EnumMemberAttribute"/> or <see cref = "DisplayAttribute">DisplayAttribute</see>.</param>
        public static bool TryParse([NotNullWhen(true)] string name, out global::MudBlazor.DividerType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>
        /// Try to retrieve the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks>
        /// </summary>
        /// <param name="name">The value to parse.</param>
        /// <param name="value">The result, stored in <paramref name="value"/>.</param>
        /// <param name="options">The parsing options.</param>
        public static bool TryParse([NotNullWhen(true)] string name, out global::MudBlazor.DividerType value, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case not null when name.Equals("fullwidth", options.ComparisonType):
                        value = global::MudBlazor.DividerType.FullWidth;
                        return true;
                    case not null when name.Equals("inset", options.ComparisonType):
                        value = global::MudBlazor.DividerType.Inset;
                        return true;
                    case not null when name.Equals("middle", options.ComparisonType):
                        value = global::MudBlazor.DividerType.Middle;
                        return true;
                }
            }

            switch (name)
            {
                case not null when name.Equals("FullWidth", options.ComparisonType):
                    value = global::MudBlazor.DividerType.FullWidth;
                    return true;
                case not null when name.Equals("Inset", options.ComparisonType):
                    value = global::MudBlazor.DividerType.Inset;
                    return true;
                case not null when name.Equals("Middle", options.ComparisonType):
                    value = global::MudBlazor.DividerType.Middle;
                    return true;
            }

            if (options.EnableNumberParsing
                && int.TryParse(name, out var num))
            {
                value = (global::MudBlazor.DividerType) num;
                return true;
            }

            value = default;
            return false;
        }

        /// <summary>
        /// Retrieves the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values</remarks>
        /// </summary>
        /// <param name="name">The value to parse</param>
        /// <exception cref="ArgumentException">Requested value <paramref name="name"/> was not found.</exception>
        public static global::MudBlazor.DividerType Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
            => TryParse(in name, out var value)
                ? value
                : ThrowValueNotFound(in name);

        /// <summary>
        /// Retrieves the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks> 
        /// </summary>
        /// <param name="name">The value to parse</param>
        /// <param name="ignoreCase">
        ///  If the parsing should ignore the case of the value.
        ///  Defaults to <c>false</c> - case sensitive.
        /// </param>
        /// <exception cref="ArgumentException">Requested value <paramref name="name"/> was not found.</exception>
        public static global::MudBlazor.DividerType Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
            => TryParse(in name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                ? value
                : ThrowValueNotFound(in name);

        /// <summary>
        /// Retrieves the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks> 
        /// </summary>
        /// <param name="name">The value to parse</param>
        /// <param name="ignoreCase">
        ///  If the parsing should ignore the case of the value.
        ///  Defaults to <c>false</c> - case sensitive.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">Whether to use the metadata (if any) from the <see cref = "EnumMemberAttribute"/> or <see cref = "DisplayAttribute">DisplayAttribute</see>.</param>
        /// <exception cref="ArgumentException">Requested value <paramref name="name"/> was not found.</exception>
        public static global::MudBlazor.DividerType Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(in name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))
                ? value
                : ThrowValueNotFound(in name);

        /// <summary>
        /// Retrieves the value of the enum from the value.
        /// </summary>
        /// <param name="name">The value to parse</param>
        /// <param name="options">The parsing options.</param>
        /// <exception cref="ArgumentException">Requested value <paramref name="name"/> was not found.</exception>
        public static global::MudBlazor.DividerType Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
            => TryParse(in name, out var value, options)
                ? value
                : ThrowValueNotFound(in name);

        [DoesNotReturn]
        static global::MudBlazor.DividerType ThrowValueNotFound(in ReadOnlySpan<char> name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Try to retrieve the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks>
        /// </summary>
        /// <param name="name">The value to parse.</param>
        /// <param name="value">The result, stored in <paramref name="value"/>.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out global::MudBlazor.DividerType value)
            => TryParse(in name, out value, default(EnumParseOptions));

        /// <summary>
        /// Try to retrieve the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks>
        /// </summary>
        /// <param name="name">The value to parse.</param>
        /// <param name="value">The result, stored in <paramref name="value"/>.</param>
        /// <param name="ignoreCase">
        ///  If the parsing should ignore the case of the value.
        ///  Defaults to <c>false</c> - case sensitive.
        /// </param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out global::MudBlazor.DividerType value, bool ignoreCase)
            => TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        /// <summary>
        /// Try to retrieve the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks>
        /// </summary>
        /// <param name="name">The value to parse.</param>
        /// <param name="result">The result, stored in <paramref name="result"/>.</param>
        /// <param name="ignoreCase">
        ///  If the parsing should ignore the case of the value.
        ///  Defaults to <c>false</c> - case sensitive.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">Whether to use the metadata (if any) from the <see cref = "EnumMemberAttribute"/> or <see cref = "DisplayAttribute">DisplayAttribute</see>.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out global::MudBlazor.DividerType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>
        /// Try to retrieve the value of the enum from the value.
        /// <remarks>Is case-sensitive for string values.</remarks>
        /// </summary>
        /// <param name="name">The value to parse.</param>
        /// <param name="result">The result, stored in <paramref name="result"/>.</param>
        /// <param name="options">The parsing options.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out global::MudBlazor.DividerType result, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case var _ when name.Equals("fullwidth".AsSpan(), options.ComparisonType):
                        result = global::MudBlazor.DividerType.FullWidth;
                        return true;
                    case var _ when name.Equals("inset".AsSpan(), options.ComparisonType):
                        result = global::MudBlazor.DividerType.Inset;
                        return true;
                    case var _ when name.Equals("middle".AsSpan(), options.ComparisonType):
                        result = global::MudBlazor.DividerType.Middle;
                        return true;
                }
            }

            switch (name)
            {
                case var _ when name.Equals("FullWidth".AsSpan(), options.ComparisonType):
                    result = global::MudBlazor.DividerType.FullWidth;
                    return true;
                case var _ when name.Equals("Inset".AsSpan(), options.ComparisonType):
                    result = global::MudBlazor.DividerType.Inset;
                    return true;
                case var _ when name.Equals("Middle".AsSpan(), options.ComparisonType):
                    result = global::MudBlazor.DividerType.Middle;
                    return true;
            }

            if (options.EnableNumberParsing
                && int.TryParse(name, out var num))
            {
                result = (global::MudBlazor.DividerType) num;
                return true;
            }

            result = default;
            return false;
        }

        /// <summary>
        /// Options to control parsing enums.
        /// </summary>
        public readonly struct EnumParseOptions
        {
            const StringComparison DefaultComparisonType = StringComparison.Ordinal;
            readonly StringComparison? _comparisonType;
            readonly bool _blockNumberParsing;

            /// <summary>
            /// Initializes a new instance of the <see cref="EnumParseOptions"/> struct.
            /// </summary>
            /// <param name="comparisonType">The comparison type. Defaults to <see cref="StringComparison.Ordinal"/> if not set.</param>
            /// <param name="allowMatchingMetadataAttribute">If we should consider matching metadata for the value like <see cref="EnumMemberAttribute"/> or <see cref="DisplayAttribute"/>. Defaults to <c>false</c> if not set.</param>
            /// <param name="enableNumberParsing">If we should parse numbers numbers. Defaults to <c>true</c>.</param>
            public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// Gets the comparison type to use for the parsing.
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// Gets a value indicating whether metadata such as <see cref="EnumMemberAttribute"/> or
            /// <see cref="DisplayAttribute"/> should be considered when parsing.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// Gets a value whether number parsing should be allowed when parsing.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        /// <summary>
        /// Options to control serialization.
        /// </summary>
        public readonly struct SerializationOptions
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="SerializationOptions"/> struct.
            /// </summary>
            /// <param name="useMetadataAttributes">Whether or not to use any metadata attributes that exist in the source code or not</param>
            /// <param name="transform">Whether or not to transform the field values</param>
            public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            /// <summary>
            /// Gets a value indicating whether metadata such as <see cref="EnumMemberAttribute"/> or
            /// <see cref="DisplayAttribute"/> should be used for serialization.
            /// </summary>
            public bool UseMetadataAttributes { get; }

            /// <summary>
            /// Gets a value indicating whether to transform the name of the value when serialized
            /// </summary>
            public SerializationTransform Transform { get; }
        }

        /// <summary>
        /// Options for transforming field names when serializing
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// No transform
            /// </summary>
            None = 0,
            /// <summary>
            /// Convert field names to lower case
            /// </summary>
            LowerInvariant = 1,
            /// <summary>
            /// Convert field names to upper case
            /// </summary>
            UpperInvariant = 2,
        }
    }
}
