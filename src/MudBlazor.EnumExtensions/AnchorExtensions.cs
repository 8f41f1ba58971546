#pragma warning disable CS9113 // Parameter is unread - needed to distinguish extension classes

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MudBlazor
{
    [GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("csharpsquid", "S3358:Ternary operators should not be nested", Justification = "Generated code")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("csharpsquid", "S6575:Always call IComparable<T>.CompareTo directly", Justification = "Generated code")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("csharpsquid", "S927:Rename parameter to match the interface declaration", Justification = "Generated code")]
    public static class AnchorExtensions
    {
        public const int Length = 6;

        public static string ToStringFast(this Anchor value) => value switch
        {
            Anchor.Left => nameof(Anchor.Left),
            Anchor.Right => nameof(Anchor.Right),
            Anchor.Start => nameof(Anchor.Start),
            Anchor.End => nameof(Anchor.End),
            Anchor.Top => nameof(Anchor.Top),
            Anchor.Bottom => nameof(Anchor.Bottom),
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

        /// <summary>
        /// Returns the string representation of the <see cref="Anchor" />.
        /// </summary>
        /// <param name="value">The value to format.</param>
        /// <param name="options">Options to customize how the value is serialized.</param>
        /// <returns>The name.</returns>
        public static string ToStringFast(this Anchor value, SerializationOptions options)
        {
            if (options.UseMetadataAttributes)
            {
                return options.Transform switch
                {
                    SerializationTransform.LowerInvariant => ToStringFastWithMetadataLowerInvariant(value),
                    SerializationTransform.UpperInvariant => ToStringFastWithMetadataUpperInvariant(value),
                    _ => ToStringFastWithMetadata(value),
                };
            }

            return options.Transform switch
            {
                SerializationTransform.LowerInvariant => ToStringFastLowerInvariant(value),
                SerializationTransform.UpperInvariant => ToStringFastUpperInvariant(value),
                _ => ToStringFast(value),
            };
        }

        private static string ToStringFastLowerInvariant(this Anchor value) => value switch
        {
            Anchor.Left => "left",
            Anchor.Right => "right",
            Anchor.Start => "start",
            Anchor.End => "end",
            Anchor.Top => "top",
            Anchor.Bottom => "bottom",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

        private static string ToStringFastUpperInvariant(this Anchor value) => value switch
        {
            Anchor.Left => "LEFT",
            Anchor.Right => "RIGHT",
            Anchor.Start => "START",
            Anchor.End => "END",
            Anchor.Top => "TOP",
            Anchor.Bottom => "BOTTOM",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

        /// <summary>
        /// Returns the string value of the <see cref="Anchor"/>.
        /// </summary>
        /// <param name="value">The value to convert to a string.</param>
        /// <param name="useMetadataAttributes">Whether to allow a matching metadata attribute.</param>
        /// <returns>The string representation of the enum.</returns>
        public static string ToStringFast(this Anchor value, bool useMetadataAttributes) =>
            useMetadataAttributes
                ? ToStringFastWithMetadata(value)
                : ToStringFast(value);

        private static string ToStringFastWithMetadata(this Anchor value) => value switch
        {
            Anchor.Left => "left",
            Anchor.Right => "right",
            Anchor.Start => "start",
            Anchor.End => "end",
            Anchor.Top => "top",
            Anchor.Bottom => "bottom",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

        private static string ToStringFastWithMetadataLowerInvariant(this Anchor value) => value switch
        {
            Anchor.Left => "left",
            Anchor.Right => "right",
            Anchor.Start => "start",
            Anchor.End => "end",
            Anchor.Top => "top",
            Anchor.Bottom => "bottom",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

        private static string ToStringFastWithMetadataUpperInvariant(this Anchor value) => value switch
        {
            Anchor.Left => "LEFT",
            Anchor.Right => "RIGHT",
            Anchor.Start => "START",
            Anchor.End => "END",
            Anchor.Top => "TOP",
            Anchor.Bottom => "BOTTOM",
            _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

        /// <summary>Returns the underlying value of the <see cref="Anchor"/>.</summary>
        /// <param name="value">The value to get the underlying value for.</param>
        /// <returns>The underlying value.</returns>
        /// <remarks>This method is used to provide the underlying value of the <see cref="Anchor"/>
        /// without boxing.
        /// </remarks>
        public static int AsUnderlyingType(this Anchor value) => (int)value;

        /// <summary>Determines whether a value is defined.</summary>
        /// <param name="value">The value to check existence for.</param>
        /// <returns>True if the value is defined; otherwise, false.</returns>
        public static bool IsDefined(Anchor value) => value switch
        {
            Anchor.Left => true,
            Anchor.Right => true,
            Anchor.Start => true,
            Anchor.End => true,
            Anchor.Top => true,
            Anchor.Bottom => true,
            _ => false,
        };

        /// <summary>Determines whether a name is defined.</summary>
        /// <param name="name">The name to check existence for.</param>
        /// <returns>True if the name is defined; otherwise, false.</returns>
        /// <remarks>If the name is <see langword="null"/> or empty string, then the result will be <see langword="false"/>.</remarks>
        public static bool IsDefined([NotNullWhen(true)] string? name) => name switch
        {
            "Left" => true,
            "Right" => true,
            "Start" => true,
            "End" => true,
            "Top" => true,
            "Bottom" => true,
            _ => false,
        };

        /// <summary>
        /// Determines whether the specified name, which is a string, is defined in this enum.
        /// </summary>
        /// <param name="name">The name to check existence for.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If true then <see cref="Anchor"/> values that match the string name or value in a <see cref="DescriptionAttribute"/>, <see cref="DisplayAttribute"/>, <see cref="EnumMemberAttribute"/> or <see cref="XmlEnumAttribute"/> will be included.
        /// </param>
        /// <returns>True if the name is defined; otherwise, false.</returns>
        /// <remarks>If the name is <see langword="null"/> or empty string, then the result will be <see langword="false"/>.</remarks>
        public static bool IsDefined([NotNullWhen(true)] string? name, bool allowMatchingMetadataAttribute) =>
            allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(name)
                : IsDefined(name);

        private static bool IsMetadataNameDefined([NotNullWhen(true)] string? name) => name switch
        {
            "left" => true,
            "right" => true,
            "start" => true,
            "end" => true,
            "top" => true,
            "bottom" => true,
            _ => IsDefined(name),
        };

        /// <summary>Determines whether a name is defined.</summary>
        /// <param name="name">The name to check existence for.</param>
        /// <returns>True if the name is defined; otherwise, false.</returns>
        /// <remarks>If the name is <see langword="null"/> or empty string, then the result will be <see langword="false"/>.</remarks>
        public static bool IsDefined(in ReadOnlySpan<char> name)
        {
            var span = name;
            return
                span.Equals("Left".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("Right".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("Start".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("End".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("Top".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("Bottom".AsSpan(), global::System.StringComparison.Ordinal);
        }

        /// <summary>
        /// Determines whether the specified name is defined.
        /// </summary>
        /// <param name="name">The name to check existence for.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If true then <see cref="Anchor"/> values that match the string name or value in a <see cref="DescriptionAttribute"/>, <see cref="DisplayAttribute"/>, <see cref="EnumMemberAttribute"/> or <see cref="XmlEnumAttribute"/> will be included.
        /// </param>
        /// <returns>True if the name is defined; otherwise, false.</returns>
        /// <remarks>If the name is <see langword="null"/> or empty string, then the result will be <see langword="false"/>.</remarks>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) =>
            allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(name)
                : IsDefined(name);

        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        {
            var span = name;
            return
                span.Equals("left".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("right".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("start".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("end".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("top".AsSpan(), global::System.StringComparison.Ordinal) ||
                span.Equals("bottom".AsSpan(), global::System.StringComparison.Ordinal) ||
                IsDefined(in name);
        }

        /// <summary>Retrieves an array of the values.</summary>
        public static Anchor[] GetValues() => new Anchor[]
        {
            Anchor.Left,
            Anchor.Right,
            Anchor.Start,
            Anchor.End,
            Anchor.Top,
            Anchor.Bottom
        };

        /// <summary>Retrieves an array of the values.</summary>
        /// <remarks>This method is used to provide the underlying values of the <see cref="Anchor"/>
        /// without boxing.</remarks>
        public static int[] GetValuesAsUnderlyingType() => new int[]
        {
            (int)Anchor.Left,
            (int)Anchor.Right,
            (int)Anchor.Start,
            (int)Anchor.End,
            (int)Anchor.Top,
            (int)Anchor.Bottom
        };

        /// <summary>Retrieves an array of the names.</summary>
        public static string[] GetNames() => new string[]
        {
            nameof(Anchor.Left),
            nameof(Anchor.Right),
            nameof(Anchor.Start),
            nameof(Anchor.End),
            nameof(Anchor.Top),
            nameof(Anchor.Bottom)
        };

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse.</param>
        /// <returns>The enum value.</returns>
        /// <exception cref="ArgumentException">If the string does not match a defined name.</exception>
        public static Anchor Parse([NotNullWhen(true)] string? name) =>
            !TryParse(name, out Anchor result, default(EnumParseOptions))
                ? ThrowValueNotFound(name)
                : result;
        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="ignoreCase">If true, ignores case; otherwise, regards case.</param>
        /// <returns>The enum value.</returns>
        /// <exception cref="ArgumentException">If the string does not match a defined name.</exception>
        public static Anchor Parse([NotNullWhen(true)] string? name, bool ignoreCase) =>
            !TryParse(name, out Anchor result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal))
                ? ThrowValueNotFound(name)
                : result;

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="ignoreCase">If true, ignores case; otherwise, regards case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If true then <see cref="Anchor"/> values that match the string name or value in a <see cref="DescriptionAttribute"/>, <see cref="DisplayAttribute"/>, <see cref="EnumMemberAttribute"/> or <see cref="XmlEnumAttribute"/> can be used.
        /// </param>
        /// <returns>The enum value.</returns>
        /// <exception cref="ArgumentException">If the string does not match a defined name.</exception>
        public static Anchor Parse(
            [NotNullWhen(true)] string? name,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute) =>
            !TryParse(name, out Anchor result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute))
                ? ThrowValueNotFound(name)
                : result;

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="options">Options to use during parsing.</param>
        /// <returns>The enum value.</returns>
        /// <exception cref="ArgumentException">If the string does not match a defined name.</exception>
        public static Anchor Parse([NotNullWhen(true)] string? name, EnumParseOptions options) =>
            !TryParse(name, out Anchor result, options)
                ? ThrowValueNotFound(name)
                : result;

        [DoesNotReturn]
        private static Anchor ThrowValueNotFound(string? name) => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse.</param>
        /// <param name="value">The enum value.</param>
        /// <returns>True if parsed; otherwise, false.</returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out Anchor value) =>
            TryParse(name, out value, default(EnumParseOptions));

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="ignoreCase">If true, ignores case; otherwise, regards case.</param>
        /// <param name="value">The enum value.</param>
        /// <returns>True if parsed; otherwise, false.</returns>
        public static bool TryParse(
            [NotNullWhen(true)] string? name,
            out Anchor value,
            bool ignoreCase)
        {
            return TryParse(name, out value, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal));
        }

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="ignoreCase">If true, ignores case; otherwise, regards case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If true then <see cref="Anchor"/> values that match the string name or value in a <see cref="DescriptionAttribute"/>, <see cref="DisplayAttribute"/>, <see cref="EnumMemberAttribute"/> or <see cref="XmlEnumAttribute"/> can be used.
        /// </param>
        /// <param name="value">The enum value.</param>
        /// <returns>True if parsed; otherwise, false.</returns>
        public static bool TryParse(
            [NotNullWhen(true)] string? name,
            out Anchor value,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute) =>
            TryParse(name, out value, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="value">The enum value.</param>
        /// <param name="options">Options to use during parsing.</param>
        /// <returns>True if parsed; otherwise, false.</returns>
        public static bool TryParse(
            [NotNullWhen(true)] string? name,
            out Anchor value,
            EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute && name is not null)
            {
                if (name.Equals("left", options.ComparisonType)) { value = Anchor.Left; return true; }
                if (name.Equals("right", options.ComparisonType)) { value = Anchor.Right; return true; }
                if (name.Equals("start", options.ComparisonType)) { value = Anchor.Start; return true; }
                if (name.Equals("end", options.ComparisonType)) { value = Anchor.End; return true; }
                if (name.Equals("top", options.ComparisonType)) { value = Anchor.Top; return true; }
                if (name.Equals("bottom", options.ComparisonType)) { value = Anchor.Bottom; return true; }
            }

            if (name is not null)
            {
                if (name.Equals("Left", options.ComparisonType)) { value = Anchor.Left; return true; }
                if (name.Equals("Right", options.ComparisonType)) { value = Anchor.Right; return true; }
                if (name.Equals("Start", options.ComparisonType)) { value = Anchor.Start; return true; }
                if (name.Equals("End", options.ComparisonType)) { value = Anchor.End; return true; }
                if (name.Equals("Top", options.ComparisonType)) { value = Anchor.Top; return true; }
                if (name.Equals("Bottom", options.ComparisonType)) { value = Anchor.Bottom; return true; }

                if (options.EnableNumberParsing && int.TryParse(name, out var number))
                {
                    value = (Anchor)number;
                    return true;
                }
            }

            value = default;
            return false;
        }

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse.</param>
        /// <returns>The enum value.</returns>
        /// <exception cref="ArgumentException">If the string does not match a defined name.</exception>
        public static Anchor Parse([NotNullWhen(true)] in ReadOnlySpan<char> name) =>
            !TryParse(in name, out Anchor result, default(EnumParseOptions))
                ? ThrowValueNotFound(in name)
                : result;

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="ignoreCase">If true, ignores case; otherwise, regards case.</param>
        /// <returns>The enum value.</returns>
        /// <exception cref="ArgumentException">If the string does not match a defined name.</exception>
        public static Anchor Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase) =>
            !TryParse(in name, out Anchor result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal))
                ? ThrowValueNotFound(in name)
                : result;

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="ignoreCase">If true, ignores case; otherwise, regards case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If true then <see cref="Anchor"/> values that match the string name or value in a <see cref="DescriptionAttribute"/>, <see cref="DisplayAttribute"/>, <see cref="EnumMemberAttribute"/> or <see cref="XmlEnumAttribute"/> will be included.
        /// </param>
        /// <returns>The enum value.</returns>
        /// <exception cref="ArgumentException">If the string does not match a defined name.</exception>
        public static Anchor Parse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute) =>
            !TryParse(in name, out Anchor result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute))
                ? ThrowValueNotFound(in name)
                : result;

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="options">Options to use during parsing.</param>
        /// <returns>The enum value.</returns>
        /// <exception cref="ArgumentException">If the string does not match a defined name.</exception>
        public static Anchor Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) =>
            !TryParse(in name, out Anchor result, options)
                ? ThrowValueNotFound(in name)
                : result;

        [DoesNotReturn]
        private static Anchor ThrowValueNotFound(in ReadOnlySpan<char> name) => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse.</param>
        /// <param name="value">The enum value.</param>
        /// <returns>True if parsed; otherwise, false.</returns>
        public static bool TryParse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            out Anchor value) =>
            TryParse(in name, out value, default(EnumParseOptions));

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="ignoreCase">If true, ignores case; otherwise, regards case.</param>
        /// <param name="value">The enum value.</param>
        /// <returns>True if parsed; otherwise, false.</returns>
        public static bool TryParse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            out Anchor value,
            bool ignoreCase)
        {
            return TryParse(in name, out value, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal));
        }

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="ignoreCase">If true, ignores case; otherwise, regards case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// If true then <see cref="Anchor"/> values that match the string name or value in a <see cref="DescriptionAttribute"/>, <see cref="DisplayAttribute"/>, <see cref="EnumMemberAttribute"/> or <see cref="XmlEnumAttribute"/> will be included.
        /// </param>
        /// <param name="result">The enum value.</param>
        /// <returns>True if parsed; otherwise, false.</returns>
        public static bool TryParse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            out Anchor result,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute) =>
            TryParse(in name, out result, new EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>
        /// Converts a string to its enum equivalent.
        /// </summary>
        /// <param name="name">The name to parse for.</param>
        /// <param name="result">The enum value.</param>
        /// <param name="options">Options to use during parsing.</param>
        /// <returns>True if parsed; otherwise, false.</returns>
        public static bool TryParse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            out Anchor result,
            EnumParseOptions options)
        {
            ReadOnlySpan<char> span;

            if (options.AllowMatchingMetadataAttribute)
            {
                span = name;
                if (span.Equals("left".AsSpan(), options.ComparisonType)) { result = Anchor.Left; return true; }
                if (span.Equals("right".AsSpan(), options.ComparisonType)) { result = Anchor.Right; return true; }
                if (span.Equals("start".AsSpan(), options.ComparisonType)) { result = Anchor.Start; return true; }
                if (span.Equals("end".AsSpan(), options.ComparisonType)) { result = Anchor.End; return true; }
                if (span.Equals("top".AsSpan(), options.ComparisonType)) { result = Anchor.Top; return true; }
                if (span.Equals("bottom".AsSpan(), options.ComparisonType)) { result = Anchor.Bottom; return true; }
            }

            span = name;
            if (span.Equals("Left".AsSpan(), options.ComparisonType)) { result = Anchor.Left; return true; }
            if (span.Equals("Right".AsSpan(), options.ComparisonType)) { result = Anchor.Right; return true; }
            if (span.Equals("Start".AsSpan(), options.ComparisonType)) { result = Anchor.Start; return true; }
            if (span.Equals("End".AsSpan(), options.ComparisonType)) { result = Anchor.End; return true; }
            if (span.Equals("Top".AsSpan(), options.ComparisonType)) { result = Anchor.Top; return true; }
            if (span.Equals("Bottom".AsSpan(), options.ComparisonType)) { result = Anchor.Bottom; return true; }

            if (options.EnableNumberParsing && int.TryParse(name, out var number))
            {
                result = (Anchor)number;
                return true;
            }

            result = default;
            return false;
        }

        /// <summary>
        /// Options to use during enum parsing.
        /// </summary>
        public readonly struct EnumParseOptions
        {
            private const global::System.StringComparison DefaultComparisonType = global::System.StringComparison.Ordinal;
            private readonly StringComparison? _comparisonType;

            private readonly bool _blockNumberParsing;

            /// <summary>
            /// Constructs a new instance of the <see cref="EnumParseOptions"/> struct.
            /// </summary>
            /// <param name="comparisonType">How to compare the name with the name of the enum.</param>
            /// <param name="allowMatchingMetadataAttribute">If true then <see cref="Anchor" /> values that match the string name or value in a <see cref="DescriptionAttribute"/>, <see cref="DisplayAttribute"/>, <see cref="EnumMemberAttribute"/> or <see cref="XmlEnumAttribute"/> can be used.</param>
            /// <param name="enableNumberParsing">Allow parsing for numbers.</param>
            public EnumParseOptions(
                global::System.StringComparison comparisonType = DefaultComparisonType,
                bool allowMatchingMetadataAttribute = default,
                bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// Gets how the name gets compared with the name of the enum.
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// Gets whether the change the name to match the matching metadata attribute.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// Gets whether the name value can be parsed for numbers.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        /// <summary>
        /// Options to use when serializing an enum value.
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SerializationOptions"/> struct.
            /// </summary>
            /// <param name="useMetadataAttributes">Use a matching <see cref="DescriptionAttribute"/>, <see cref="DisplayAttribute"/>, <see cref="EnumMemberAttribute"/> or <see cref="XmlEnumAttribute"/> to serialize the enum.</param>
            /// <param name="transform">Transform the serialized value.</param>
            public SerializationOptions(
                bool useMetadataAttributes = default,
                SerializationTransform transform = default)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            /// <summary>
            /// Gets whether the serialization should use the underlying values of a matching metadata attribute.
            /// </summary>
            public bool UseMetadataAttributes { get; }

            /// <summary>
            /// Gets the transform to apply to the serialized value.
            /// </summary>
            public SerializationTransform Transform { get; }
        }

        /// <summary>
        /// Options for serialization transformations.
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// No transformation to apply during serialization.
            /// </summary>
            None = 0,

            /// <summary>
            /// Use an invariant lower-case name for serialization.
            /// </summary>
            LowerInvariant = 1,

            /// <summary>
            /// Use an invariant upper-case name for serialization.
            /// </summary>
            UpperInvariant = 2,
        }
    }
}
