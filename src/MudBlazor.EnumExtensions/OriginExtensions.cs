using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MudBlazor
{
    [GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class OriginExtensions
    {
        public const int Length = 9;

        public static string ToStringFast(this Origin value) => value switch
        {
            Origin.TopLeft => nameof(Origin.TopLeft),
            Origin.TopCenter => nameof(Origin.TopCenter),
            Origin.TopRight => nameof(Origin.TopRight),
            Origin.CenterLeft => nameof(Origin.CenterLeft),
            Origin.CenterCenter => nameof(Origin.CenterCenter),
            Origin.CenterRight => nameof(Origin.CenterRight),
            Origin.BottomLeft => nameof(Origin.BottomLeft),
            Origin.BottomCenter => nameof(Origin.BottomCenter),
            Origin.BottomRight => nameof(Origin.BottomRight),
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture)
        };

        public static string ToStringFast(this Origin value, SerializationOptions options) => options switch
        {
            { UseMetadataAttributes: true, Transform: SerializationTransform.LowerInvariant } => value.ToStringFastWithMetadataLowerInvariant(),
            { UseMetadataAttributes: true, Transform: SerializationTransform.UpperInvariant } => value.ToStringFastWithMetadataUpperInvariant(),
            { UseMetadataAttributes: true } => value.ToStringFastWithMetadata(),
            { Transform: SerializationTransform.LowerInvariant } => value.ToStringFastLowerInvariant(),
            { Transform: SerializationTransform.UpperInvariant } => value.ToStringFastUpperInvariant(),
            _ => value.ToStringFast()
        };

        private static string ToStringFastLowerInvariant(this Origin value) => value switch
        {
            Origin.TopLeft => "topleft",
            Origin.TopCenter => "topcenter",
            Origin.TopRight => "topright",
            Origin.CenterLeft => "centerleft",
            Origin.CenterCenter => "centercenter",
            Origin.CenterRight => "centerright",
            Origin.BottomLeft => "bottomleft",
            Origin.BottomCenter => "bottomcenter",
            Origin.BottomRight => "bottomright",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture)
        };

        private static string ToStringFastUpperInvariant(this Origin value) => value switch
        {
            Origin.TopLeft => "TOPLEFT",
            Origin.TopCenter => "TOPCENTER",
            Origin.TopRight => "TOPRIGHT",
            Origin.CenterLeft => "CENTERLEFT",
            Origin.CenterCenter => "CENTERCENTER",
            Origin.CenterRight => "CENTERRIGHT",
            Origin.BottomLeft => "BOTTOMLEFT",
            Origin.BottomCenter => "BOTTOMCENTER",
            Origin.BottomRight => "BOTTOMRIGHT",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture)
        };

        public static string ToStringFast(this Origin value, bool useMetadataAttributes) => useMetadataAttributes ? value.ToStringFastWithMetadata() : value.ToStringFast();

        private static string ToStringFastWithMetadata(this Origin value) => value switch
        {
            Origin.TopLeft => "top-left",
            Origin.TopCenter => "top-center",
            Origin.TopRight => "top-right",
            Origin.CenterLeft => "center-left",
            Origin.CenterCenter => "center-center",
            Origin.CenterRight => "center-right",
            Origin.BottomLeft => "bottom-left",
            Origin.BottomCenter => "bottom-center",
            Origin.BottomRight => "bottom-right",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture)
        };

        private static string ToStringFastWithMetadataLowerInvariant(this Origin value) => value switch
        {
            Origin.TopLeft => "top-left",
            Origin.TopCenter => "top-center",
            Origin.TopRight => "top-right",
            Origin.CenterLeft => "center-left",
            Origin.CenterCenter => "center-center",
            Origin.CenterRight => "center-right",
            Origin.BottomLeft => "bottom-left",
            Origin.BottomCenter => "bottom-center",
            Origin.BottomRight => "bottom-right",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture)
        };

        private static string ToStringFastWithMetadataUpperInvariant(this Origin value) => value switch
        {
            Origin.TopLeft => "TOP-LEFT",
            Origin.TopCenter => "TOP-CENTER",
            Origin.TopRight => "TOP-RIGHT",
            Origin.CenterLeft => "CENTER-LEFT",
            Origin.CenterCenter => "CENTER-CENTER",
            Origin.CenterRight => "CENTER-RIGHT",
            Origin.BottomLeft => "BOTTOM-LEFT",
            Origin.BottomCenter => "BOTTOM-CENTER",
            Origin.BottomRight => "BOTTOM-RIGHT",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture)
        };

        public static int AsUnderlyingType(this Origin value) => (int)value;

        public static bool IsDefined(Origin value) => value switch
        {
            Origin.TopLeft => true,
            Origin.TopCenter => true,
            Origin.TopRight => true,
            Origin.CenterLeft => true,
            Origin.CenterCenter => true,
            Origin.CenterRight => true,
            Origin.BottomLeft => true,
            Origin.BottomCenter => true,
            Origin.BottomRight => true,
            _ => false
        };

        public static bool IsDefined(string name) => name switch
        {
            nameof(Origin.TopLeft) => true,
            nameof(Origin.TopCenter) => true,
            nameof(Origin.TopRight) => true,
            nameof(Origin.CenterLeft) => true,
            nameof(Origin.CenterCenter) => true,
            nameof(Origin.CenterRight) => true,
            nameof(Origin.BottomLeft) => true,
            nameof(Origin.BottomCenter) => true,
            nameof(Origin.BottomRight) => true,
            _ => false
        };

        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) => allowMatchingMetadataAttribute ? IsMetadataNameDefined(name) : IsDefined(name);

        private static bool IsMetadataNameDefined(string name) => name switch
        {
            "top-left" => true,
            "top-center" => true,
            "top-right" => true,
            "center-left" => true,
            "center-center" => true,
            "center-right" => true,
            "bottom-left" => true,
            "bottom-center" => true,
            "bottom-right" => true,
            _ => IsDefined(name)
        };

        public static bool IsDefined(in ReadOnlySpan<char> name) => name switch
        {
            var span when span.Equals(nameof(Origin.TopLeft).AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals(nameof(Origin.TopCenter).AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals(nameof(Origin.TopRight).AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals(nameof(Origin.CenterLeft).AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals(nameof(Origin.CenterCenter).AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals(nameof(Origin.CenterRight).AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals(nameof(Origin.BottomLeft).AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals(nameof(Origin.BottomCenter).AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals(nameof(Origin.BottomRight).AsSpan(), StringComparison.Ordinal) => true,
            _ => false
        };

        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) => allowMatchingMetadataAttribute ? IsMetadataNameDefined(in name) : IsDefined(in name);

        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name) => name switch
        {
            var span when span.Equals("top-left".AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals("top-center".AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals("top-right".AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals("center-left".AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals("center-center".AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals("center-right".AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals("bottom-left".AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals("bottom-center".AsSpan(), StringComparison.Ordinal) => true,
            var span when span.Equals("bottom-right".AsSpan(), StringComparison.Ordinal) => true,
            _ => IsDefined(in name)
        };

        public static Origin Parse([NotNullWhen(true)] string name) => TryParse(name, out Origin value) ? value : ThrowValueNotFound(name);

        public static Origin Parse([NotNullWhen(true)] string name, bool ignoreCase) => TryParse(name, out Origin value, ignoreCase) ? value : ThrowValueNotFound(name);

        public static Origin Parse([NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute) => TryParse(name, out Origin value, ignoreCase, allowMatchingMetadataAttribute) ? value : ThrowValueNotFound(name);

        public static Origin Parse([NotNullWhen(true)] string name, EnumParseOptions options) => TryParse(name, out Origin value, options) ? value : ThrowValueNotFound(name);

        [DoesNotReturn]
        private static Origin ThrowValueNotFound(string name) => throw new ArgumentException($"Requested value '" + name + "' was not found.");

        public static bool TryParse([NotNullWhen(true)] string name, out Origin value) => TryParse(name, out value, default(EnumParseOptions));

        public static bool TryParse([NotNullWhen(true)] string name, out Origin value, bool ignoreCase) => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        public static bool TryParse([NotNullWhen(true)] string name, out Origin value, bool ignoreCase, bool allowMatchingMetadataAttribute) => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

        public static bool TryParse([NotNullWhen(true)] string name, out Origin value, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute && name != null)
            {
                if (name.Equals("top-left", options.ComparisonType))
                {
                    value = Origin.TopLeft;
                    return true;
                }

                if (name.Equals("top-center", options.ComparisonType))
                {
                    value = Origin.TopCenter;
                    return true;
                }

                if (name.Equals("top-right", options.ComparisonType))
                {
                    value = Origin.TopRight;
                    return true;
                }

                if (name.Equals("center-left", options.ComparisonType))
                {
                    value = Origin.CenterLeft;
                    return true;
                }

                if (name.Equals("center-center", options.ComparisonType))
                {
                    value = Origin.CenterCenter;
                    return true;
                }

                if (name.Equals("center-right", options.ComparisonType))
                {
                    value = Origin.CenterRight;
                    return true;
                }

                if (name.Equals("bottom-left", options.ComparisonType))
                {
                    value = Origin.BottomLeft;
                    return true;
                }

                if (name.Equals("bottom-center", options.ComparisonType))
                {
                    value = Origin.BottomCenter;
                    return true;
                }

                if (name.Equals("bottom-right", options.ComparisonType))
                {
                    value = Origin.BottomRight;
                    return true;
                }
            }

            if (name != null)
            {
                if (name.Equals(nameof(Origin.TopLeft), options.ComparisonType))
                {
                    value = Origin.TopLeft;
                    return true;
                }

                if (name.Equals(nameof(Origin.TopCenter), options.ComparisonType))
                {
                    value = Origin.TopCenter;
                    return true;
                }

                if (name.Equals(nameof(Origin.TopRight), options.ComparisonType))
                {
                    value = Origin.TopRight;
                    return true;
                }

                if (name.Equals(nameof(Origin.CenterLeft), options.ComparisonType))
                {
                    value = Origin.CenterLeft;
                    return true;
                }

                if (name.Equals(nameof(Origin.CenterCenter), options.ComparisonType))
                {
                    value = Origin.CenterCenter;
                    return true;
                }

                if (name.Equals(nameof(Origin.CenterRight), options.ComparisonType))
                {
                    value = Origin.CenterRight;
                    return true;
                }

                if (name.Equals(nameof(Origin.BottomLeft), options.ComparisonType))
                {
                    value = Origin.BottomLeft;
                    return true;
                }

                if (name.Equals(nameof(Origin.BottomCenter), options.ComparisonType))
                {
                    value = Origin.BottomCenter;
                    return true;
                }

                if (name.Equals(nameof(Origin.BottomRight), options.ComparisonType))
                {
                    value = Origin.BottomRight;
                    return true;
                }

                if (options.EnableNumberParsing && int.TryParse(name, out var intValue))
                {
                    value = (Origin)intValue;
                    return true;
                }
            }

            value = default;
            return false;
        }

        public static Origin Parse([NotNullWhen(true)] in ReadOnlySpan<char> name) => TryParse(in name, out Origin value) ? value : ThrowValueNotFound(in name);

        public static Origin Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase) => TryParse(in name, out Origin value, ignoreCase) ? value : ThrowValueNotFound(in name);

        public static Origin Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute) => TryParse(in name, out Origin value, ignoreCase, allowMatchingMetadataAttribute) ? value : ThrowValueNotFound(in name);

        public static Origin Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) => TryParse(in name, out Origin value, options) ? value : ThrowValueNotFound(in name);

        [DoesNotReturn]
        private static Origin ThrowValueNotFound(in ReadOnlySpan<char> name) => throw new ArgumentException($"Requested value '{name}' was not found.");

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Origin value) => TryParse(in name, out value, default(EnumParseOptions));

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Origin value, bool ignoreCase) => TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Origin result, bool ignoreCase, bool allowMatchingMetadataAttribute) => TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Origin result, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                if (name.Equals("top-left".AsSpan(), options.ComparisonType))
                {
                    result = Origin.TopLeft;
                    return true;
                }

                if (name.Equals("top-center".AsSpan(), options.ComparisonType))
                {
                    result = Origin.TopCenter;
                    return true;
                }

                if (name.Equals("top-right".AsSpan(), options.ComparisonType))
                {
                    result = Origin.TopRight;
                    return true;
                }

                if (name.Equals("center-left".AsSpan(), options.ComparisonType))
                {
                    result = Origin.CenterLeft;
                    return true;
                }

                if (name.Equals("center-center".AsSpan(), options.ComparisonType))
                {
                    result = Origin.CenterCenter;
                    return true;
                }

                if (name.Equals("center-right".AsSpan(), options.ComparisonType))
                {
                    result = Origin.CenterRight;
                    return true;
                }

                if (name.Equals("bottom-left".AsSpan(), options.ComparisonType))
                {
                    result = Origin.BottomLeft;
                    return true;
                }

                if (name.Equals("bottom-center".AsSpan(), options.ComparisonType))
                {
                    result = Origin.BottomCenter;
                    return true;
                }

                if (name.Equals("bottom-right".AsSpan(), options.ComparisonType))
                {
                    result = Origin.BottomRight;
                    return true;
                }
            }

            if (name.Equals(nameof(Origin.TopLeft).AsSpan(), options.ComparisonType))
            {
                result = Origin.TopLeft;
                return true;
            }

            if (name.Equals(nameof(Origin.TopCenter).AsSpan(), options.ComparisonType))
            {
                result = Origin.TopCenter;
                return true;
            }

            if (name.Equals(nameof(Origin.TopRight).AsSpan(), options.ComparisonType))
            {
                result = Origin.TopRight;
                return true;
            }

            if (name.Equals(nameof(Origin.CenterLeft).AsSpan(), options.ComparisonType))
            {
                result = Origin.CenterLeft;
                return true;
            }

            if (name.Equals(nameof(Origin.CenterCenter).AsSpan(), options.ComparisonType))
            {
                result = Origin.CenterCenter;
                return true;
            }

            if (name.Equals(nameof(Origin.CenterRight).AsSpan(), options.ComparisonType))
            {
                result = Origin.CenterRight;
                return true;
            }

            if (name.Equals(nameof(Origin.BottomLeft).AsSpan(), options.ComparisonType))
            {
                result = Origin.BottomLeft;
                return true;
            }

            if (name.Equals(nameof(Origin.BottomCenter).AsSpan(), options.ComparisonType))
            {
                result = Origin.BottomCenter;
                return true;
            }

            if (name.Equals(nameof(Origin.BottomRight).AsSpan(), options.ComparisonType))
            {
                result = Origin.BottomRight;
                return true;
            }

            if (options.EnableNumberParsing && int.TryParse(name, out var intValue))
            {
                result = (Origin)intValue;
                return true;
            }

            result = default;
            return false;
        }

        public static Origin[] GetValues() => new Origin[]
        {
            Origin.TopLeft,
            Origin.TopCenter,
            Origin.TopRight,
            Origin.CenterLeft,
            Origin.CenterCenter,
            Origin.CenterRight,
            Origin.BottomLeft,
            Origin.BottomCenter,
            Origin.BottomRight
        };

        public static int[] GetValuesAsUnderlyingType() => new int[]
        {
            0,
            1,
            2,
            3,
            4,
            5,
            6,
            7,
            8
        };

        public static string[] GetNames() => new string[]
        {
            "TopLeft",
            "TopCenter",
            "TopRight",
            "CenterLeft",
            "CenterCenter",
            "CenterRight",
            "BottomLeft",
            "BottomCenter",
            "BottomRight"
        };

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

            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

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
            UpperInvariant = 2
        }
    }
}
