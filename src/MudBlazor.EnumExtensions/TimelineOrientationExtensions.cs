using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MudBlazor
{
    /// <summary>
    /// Fast conversion, validation and parsing helpers for <see cref="TimelineOrientation"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class TimelineOrientationExtensions
    {
        public const int Length = 2;

        public static string ToStringFast(this TimelineOrientation value) => value switch
        {
            TimelineOrientation.Vertical => "Vertical",
            TimelineOrientation.Horizontal => "Horizontal",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };

        public static string ToStringFast(this TimelineOrientation value, SerializationOptions options)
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

        private static string ToStringFastLowerInvariant(this TimelineOrientation value) => value switch
        {
            TimelineOrientation.Vertical => "vertical",
            TimelineOrientation.Horizontal => "horizontal",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };

        private static string ToStringFastUpperInvariant(this TimelineOrientation value) => value switch
        {
            TimelineOrientation.Vertical => "VERTICAL",
            TimelineOrientation.Horizontal => "HORIZONTAL",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };

        public static string ToStringFast(this TimelineOrientation value, bool useMetadataAttributes)
            => useMetadataAttributes ? ToStringFastWithMetadata(value) : ToStringFast(value);

        private static string ToStringFastWithMetadata(this TimelineOrientation value) => value switch
        {
            TimelineOrientation.Vertical => "vertical",
            TimelineOrientation.Horizontal => "horizontal",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };

        private static string ToStringFastWithMetadataLowerInvariant(this TimelineOrientation value) => value switch
        {
            TimelineOrientation.Vertical => "vertical",
            TimelineOrientation.Horizontal => "horizontal",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };

        private static string ToStringFastWithMetadataUpperInvariant(this TimelineOrientation value) => value switch
        {
            TimelineOrientation.Vertical => "VERTICAL",
            TimelineOrientation.Horizontal => "HORIZONTAL",
            _ => AsUnderlyingType(value).ToString(CultureInfo.InvariantCulture),
        };

        public static int AsUnderlyingType(this TimelineOrientation value) => (int)value;

        public static bool IsDefined(TimelineOrientation value) => value switch
        {
            TimelineOrientation.Vertical => true,
            TimelineOrientation.Horizontal => true,
            _ => false,
        };

        public static bool IsDefined(string name) => name switch
        {
            "Vertical" => true,
            "Horizontal" => true,
            _ => false,
        };

        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
            => allowMatchingMetadataAttribute ? IsMetadataNameDefined(name) : IsDefined(name);

        private static bool IsMetadataNameDefined(string name) => name switch
        {
            "vertical" => true,
            "horizontal" => true,
            _ => IsDefined(name),
        };

        public static bool IsDefined(in ReadOnlySpan<char> name)
        {
            if (name.Equals("Vertical".AsSpan(), StringComparison.Ordinal))
            {
                return true;
            }

            return name.Equals("Horizontal".AsSpan(), StringComparison.Ordinal);
        }

        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
            => allowMatchingMetadataAttribute ? IsMetadataNameDefined(in name) : IsDefined(in name);

        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        {
            if (name.Equals("vertical".AsSpan(), StringComparison.Ordinal))
            {
                return true;
            }

            if (name.Equals("horizontal".AsSpan(), StringComparison.Ordinal))
            {
                return true;
            }

            return IsDefined(in name);
        }

        public static TimelineOrientation Parse([NotNullWhen(true)] string name)
            => TryParse(name, out var result, default(EnumParseOptions)) ? result : ThrowValueNotFound(name);

        public static TimelineOrientation Parse([NotNullWhen(true)] string name, bool ignoreCase)
            => TryParse(name, out var result, new EnumParseOptions(GetComparison(ignoreCase), false, true)) ? result : ThrowValueNotFound(name);

        public static TimelineOrientation Parse([NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out var result, new EnumParseOptions(GetComparison(ignoreCase), allowMatchingMetadataAttribute, true)) ? result : ThrowValueNotFound(name);

        public static TimelineOrientation Parse([NotNullWhen(true)] string name, EnumParseOptions options)
            => TryParse(name, out var result, options) ? result : ThrowValueNotFound(name);

        [DoesNotReturn]
        private static TimelineOrientation ThrowValueNotFound(string name)
            => throw new ArgumentException("Requested value '" + name + "' was not found.");

        public static bool TryParse([NotNullWhen(true)] string name, out TimelineOrientation value)
            => TryParse(name, out value, default(EnumParseOptions));

        public static bool TryParse([NotNullWhen(true)] string name, out TimelineOrientation value, bool ignoreCase)
            => TryParse(name, out value, new EnumParseOptions(GetComparison(ignoreCase), false, true));

        public static bool TryParse([NotNullWhen(true)] string name, out TimelineOrientation value, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out value, new EnumParseOptions(GetComparison(ignoreCase), allowMatchingMetadataAttribute, true));

        public static bool TryParse([NotNullWhen(true)] string name, out TimelineOrientation value, EnumParseOptions options)
        {
            if (name != null)
            {
                if (options.AllowMatchingMetadataAttribute)
                {
                    if (name.Equals("vertical", options.ComparisonType))
                    {
                        value = TimelineOrientation.Vertical;
                        return true;
                    }

                    if (name.Equals("horizontal", options.ComparisonType))
                    {
                        value = TimelineOrientation.Horizontal;
                        return true;
                    }
                }

                if (name.Equals("Vertical", options.ComparisonType))
                {
                    value = TimelineOrientation.Vertical;
                    return true;
                }

                if (name.Equals("Horizontal", options.ComparisonType))
                {
                    value = TimelineOrientation.Horizontal;
                    return true;
                }

                if (options.EnableNumberParsing && int.TryParse(name, out var number))
                {
                    value = (TimelineOrientation)number;
                    return true;
                }
            }

            value = TimelineOrientation.Vertical;
            return false;
        }

        public static TimelineOrientation Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
            => TryParse(in name, out var result, default(EnumParseOptions)) ? result : ThrowValueNotFound(in name);

        public static TimelineOrientation Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
            => TryParse(in name, out var result, new EnumParseOptions(GetComparison(ignoreCase), false, true)) ? result : ThrowValueNotFound(in name);

        public static TimelineOrientation Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(in name, out var result, new EnumParseOptions(GetComparison(ignoreCase), allowMatchingMetadataAttribute, true)) ? result : ThrowValueNotFound(in name);

        public static TimelineOrientation Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
            => TryParse(in name, out var result, options) ? result : ThrowValueNotFound(in name);

        [DoesNotReturn]
        private static TimelineOrientation ThrowValueNotFound(in ReadOnlySpan<char> name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TimelineOrientation value)
            => TryParse(in name, out value, default(EnumParseOptions));

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TimelineOrientation value, bool ignoreCase)
            => TryParse(in name, out value, new EnumParseOptions(GetComparison(ignoreCase), false, true));

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TimelineOrientation result, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(in name, out result, new EnumParseOptions(GetComparison(ignoreCase), allowMatchingMetadataAttribute, true));

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TimelineOrientation result, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                if (name.Equals("vertical".AsSpan(), options.ComparisonType))
                {
                    result = TimelineOrientation.Vertical;
                    return true;
                }

                if (name.Equals("horizontal".AsSpan(), options.ComparisonType))
                {
                    result = TimelineOrientation.Horizontal;
                    return true;
                }
            }

            if (name.Equals("Vertical".AsSpan(), options.ComparisonType))
            {
                result = TimelineOrientation.Vertical;
                return true;
            }

            if (name.Equals("Horizontal".AsSpan(), options.ComparisonType))
            {
                result = TimelineOrientation.Horizontal;
                return true;
            }

            if (options.EnableNumberParsing && int.TryParse(name, out var number))
            {
                result = (TimelineOrientation)number;
                return true;
            }

            result = TimelineOrientation.Vertical;
            return false;
        }

        public static TimelineOrientation[] GetValues()
            => new[] { TimelineOrientation.Vertical, TimelineOrientation.Horizontal };

        public static int[] GetValuesAsUnderlyingType()
            => new[] { 0, 1 };

        public static string[] GetNames()
            => new[] { "Vertical", "Horizontal" };

        private static StringComparison GetComparison(bool ignoreCase)
            => ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;

        public readonly struct EnumParseOptions
        {
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
            private readonly StringComparison? _comparisonType;
            private readonly bool _blockNumberParsing;

            public EnumParseOptions(StringComparison comparisonType = StringComparison.Ordinal, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            public StringComparison ComparisonType => _comparisonType.GetValueOrDefault(DefaultComparisonType);

            public bool AllowMatchingMetadataAttribute { get; }

            public bool EnableNumberParsing => !_blockNumberParsing;
        }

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

        public enum SerializationTransform
        {
            None = 0,
            LowerInvariant = 1,
            UpperInvariant = 2,
        }
    }
}
