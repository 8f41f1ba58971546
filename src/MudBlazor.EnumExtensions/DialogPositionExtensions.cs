#nullable enable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MudBlazor
{
    [System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class DialogPositionExtensions
    {
        public const int Length = 10;

        public static string ToStringFast(this DialogPosition value) =>
            value switch
            {
                DialogPosition.Center => nameof(DialogPosition.Center),
                DialogPosition.CenterLeft => nameof(DialogPosition.CenterLeft),
                DialogPosition.CenterRight => nameof(DialogPosition.CenterRight),
                DialogPosition.TopCenter => nameof(DialogPosition.TopCenter),
                DialogPosition.TopLeft => nameof(DialogPosition.TopLeft),
                DialogPosition.TopRight => nameof(DialogPosition.TopRight),
                DialogPosition.BottomCenter => nameof(DialogPosition.BottomCenter),
                DialogPosition.BottomLeft => nameof(DialogPosition.BottomLeft),
                DialogPosition.BottomRight => nameof(DialogPosition.BottomRight),
                DialogPosition.Custom => nameof(DialogPosition.Custom),
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        public enum SerializationTransform
        {
            None = 0,
            LowerInvariant = 1,
            UpperInvariant = 2,
        }

        public readonly struct SerializationOptions
        {
            public SerializationOptions(
                bool useMetadataAttributes = false,
                SerializationTransform transform = SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            public bool UseMetadataAttributes { get; }
            public SerializationTransform Transform { get; }
        }


        public static string ToStringFast(this DialogPosition value, SerializationOptions options)
        {
            if (options.UseMetadataAttributes)
            {
                return options.Transform switch
                {
                    SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                    SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                    _ => value.ToStringFastWithMetadata()
                };
            }

            return options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                _ => value.ToStringFast()
            };
        }

        static string ToStringFastLowerInvariant(this DialogPosition value) =>
            value switch
            {
                DialogPosition.Center => "center",
                DialogPosition.CenterLeft => "centerleft",
                DialogPosition.CenterRight => "centerright",
                DialogPosition.TopCenter => "topcenter",
                DialogPosition.TopLeft => "topleft",
                DialogPosition.TopRight => "topright",
                DialogPosition.BottomCenter => "bottomcenter",
                DialogPosition.BottomLeft => "bottomleft",
                DialogPosition.BottomRight => "bottomright",
                DialogPosition.Custom => "custom",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        static string ToStringFastUpperInvariant(this DialogPosition value) =>
            value switch
            {
                DialogPosition.Center => "CENTER",
                DialogPosition.CenterLeft => "CENTERLEFT",
                DialogPosition.CenterRight => "CENTERRIGHT",
                DialogPosition.TopCenter => "TOPCENTER",
                DialogPosition.TopLeft => "TOPLEFT",
                DialogPosition.TopRight => "TOPRIGHT",
                DialogPosition.BottomCenter => "BOTTOMCENTER",
                DialogPosition.BottomLeft => "BOTTOMLEFT",
                DialogPosition.BottomRight => "BOTTOMRIGHT",
                DialogPosition.Custom => "CUSTOM",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };



        public static string ToStringFast(this DialogPosition value, bool useMetadataAttributes)
        {
            return useMetadataAttributes ?
                value.ToStringFastWithMetadata() :
                value.ToStringFast();
        }

        static string ToStringFastWithMetadata(this DialogPosition value) =>
            value switch
            {
                DialogPosition.Center => "center",
                DialogPosition.CenterLeft => "centerleft",
                DialogPosition.CenterRight => "centerright",
                DialogPosition.TopCenter => "topcenter",
                DialogPosition.TopLeft => "topleft",
                DialogPosition.TopRight => "topright",
                DialogPosition.BottomCenter => "bottomcenter",
                DialogPosition.BottomLeft => "bottomleft",
                DialogPosition.BottomRight => "bottomright",
                DialogPosition.Custom => "custom",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        static string ToStringFastWithMetadataLowerInvariant(this DialogPosition value) =>
            value switch
            {
                DialogPosition.Center => "center",
                DialogPosition.CenterLeft => "centerleft",
                DialogPosition.CenterRight => "centerright",
                DialogPosition.TopCenter => "topcenter",
                DialogPosition.TopLeft => "topleft",
                DialogPosition.TopRight => "topright",
                DialogPosition.BottomCenter => "bottomcenter",
                DialogPosition.BottomLeft => "bottomleft",
                DialogPosition.BottomRight => "bottomright",
                DialogPosition.Custom => "custom",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        static string ToStringFastWithMetadataUpperInvariant(this DialogPosition value) =>
            value switch
            {
                DialogPosition.Center => "CENTER",
                DialogPosition.CenterLeft => "CENTERLEFT",
                DialogPosition.CenterRight => "CENTERRIGHT",
                DialogPosition.TopCenter => "TOPCENTER",
                DialogPosition.TopLeft => "TOPLEFT",
                DialogPosition.TopRight => "TOPRIGHT",
                DialogPosition.BottomCenter => "BOTTOMCENTER",
                DialogPosition.BottomLeft => "BOTTOMLEFT",
                DialogPosition.BottomRight => "BOTTOMRIGHT",
                DialogPosition.Custom => "CUSTOM",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };


        public static int AsUnderlyingType(this DialogPosition value) => (int)value;

        public static bool IsDefined(DialogPosition value) =>
            value switch
            {
                DialogPosition.Center => true,
                DialogPosition.CenterLeft => true,
                DialogPosition.CenterRight => true,
                DialogPosition.TopCenter => true,
                DialogPosition.TopLeft => true,
                DialogPosition.TopRight => true,
                DialogPosition.BottomCenter => true,
                DialogPosition.BottomLeft => true,
                DialogPosition.BottomRight => true,
                DialogPosition.Custom => true,
                _ => false,
            };

        public static bool IsDefined(string name) =>
            name switch
            {
                nameof(DialogPosition.Center) => true,
                nameof(DialogPosition.CenterLeft) => true,
                nameof(DialogPosition.CenterRight) => true,
                nameof(DialogPosition.TopCenter) => true,
                nameof(DialogPosition.TopLeft) => true,
                nameof(DialogPosition.TopRight) => true,
                nameof(DialogPosition.BottomCenter) => true,
                nameof(DialogPosition.BottomLeft) => true,
                nameof(DialogPosition.BottomRight) => true,
                nameof(DialogPosition.Custom) => true,
                _ => false,
            };

        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            return allowMatchingMetadataAttribute ?
                IsMetadataNameDefined(name) :
                IsDefined(name);
        }

        static bool IsMetadataNameDefined(string name) =>
            name switch
            {
                "center" => true,
                "centerleft" => true,
                "centerright" => true,
                "topcenter" => true,
                "topleft" => true,
                "topright" => true,
                "bottomcenter" => true,
                "bottomleft" => true,
                "bottomright" => true,
                "custom" => true,
                _ => IsDefined(name),
            };

        public static bool IsDefined(in ReadOnlySpan<char> name) =>
            name switch
            {
                _ when name.Equals(nameof(DialogPosition.Center).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(DialogPosition.CenterLeft).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(DialogPosition.CenterRight).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(DialogPosition.TopCenter).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(DialogPosition.TopLeft).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(DialogPosition.TopRight).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(DialogPosition.BottomCenter).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(DialogPosition.BottomLeft).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(DialogPosition.BottomRight).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(DialogPosition.Custom).AsSpan(), StringComparison.Ordinal) => true,
                _ => false,
            };

        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            return allowMatchingMetadataAttribute ?
                IsMetadataNameDefined(name) :
                IsDefined(name);
        }

        static bool IsMetadataNameDefined(in ReadOnlySpan<char> name) =>
            name switch
            {
                _ when name.Equals("center".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("centerleft".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("centerright".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("topcenter".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("topleft".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("topright".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("bottomcenter".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("bottomleft".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("bottomright".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("custom".AsSpan(), StringComparison.Ordinal) => true,
                _ => IsDefined(name),
            };

        public readonly struct EnumParseOptions
        {
            const System.StringComparison DefaultComparisonType = System.StringComparison.Ordinal;

            public EnumParseOptions(
                StringComparison comparisonType = DefaultComparisonType,
                bool allowMatchingMetadataAttribute = false,
                bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            readonly System.StringComparison? _comparisonType;
            readonly bool _blockNumberParsing;

            public System.StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            public bool AllowMatchingMetadataAttribute { get; }

            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        public static DialogPosition Parse([NotNullWhen(true)] string? name)
        {
            return !TryParse(name, out var value)
                ? ThrowValueNotFound(name)
                : value;
        }



        public static DialogPosition Parse(
            [NotNullWhen(true)] string? name,
            bool ignoreCase)
        {
            return !TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal))
                ? ThrowValueNotFound(name)
                : value;
        }

        public static DialogPosition Parse(
            [NotNullWhen(true)] string? name,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute)
        {
            return !TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute))
                ? ThrowValueNotFound(name)
                : value;
        }

        public static DialogPosition Parse(
            [NotNullWhen(true)] string? name,
            EnumParseOptions options)
        {
            return !TryParse(name, out var value, options)
                ? ThrowValueNotFound(name)
                : value;
        }

            [DoesNotReturn]
            static DialogPosition ThrowValueNotFound(string? name) => throw new ArgumentException($"Requested value '{name}' was not found.");

        public static bool TryParse(
            [NotNullWhen(true)] string? name,
            out DialogPosition value)
            => TryParse(name, out value, default(EnumParseOptions));

        public static bool TryParse(
            [NotNullWhen(true)] string? name,
            out DialogPosition value, bool ignoreCase)
            => TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal));

        public static bool TryParse(
            [NotNullWhen(true)] string? name,
            out DialogPosition value, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute));

        public static bool TryParse(
            [NotNullWhen(true)] string? name,
            out DialogPosition value,
            EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case not null when name.Equals("center", options.ComparisonType):
                        value = DialogPosition.Center;
                        return true;
                    case not null when name.Equals("centerleft", options.ComparisonType):
                        value = DialogPosition.CenterLeft;
                        return true;
                    case not null when name.Equals("centerright", options.ComparisonType):
                        value = DialogPosition.CenterRight;
                        return true;
                    case not null when name.Equals("topcenter", options.ComparisonType):
                        value = DialogPosition.TopCenter;
                        return true;
                    case not null when name.Equals("topleft", options.ComparisonType):
                        value = DialogPosition.TopLeft;
                        return true;
                    case not null when name.Equals("topright", options.ComparisonType):
                        value = DialogPosition.TopRight;
                        return true;
                    case not null when name.Equals("bottomcenter", options.ComparisonType):
                        value = DialogPosition.BottomCenter;
                        return true;
                    case not null when name.Equals("bottomleft", options.ComparisonType):
                        value = DialogPosition.BottomLeft;
                        return true;
                    case not null when name.Equals("bottomright", options.ComparisonType):
                        value = DialogPosition.BottomRight;
                        return true;
                    case not null when name.Equals("custom", options.ComparisonType):
                        value = DialogPosition.Custom;
                        return true;
                }
            }
            switch (name)
            {
                case not null when name.Equals(nameof(DialogPosition.Center), options.ComparisonType):
                    value = DialogPosition.Center;
                    return true;
                case not null when name.Equals(nameof(DialogPosition.CenterLeft), options.ComparisonType):
                    value = DialogPosition.CenterLeft;
                    return true;
                case not null when name.Equals(nameof(DialogPosition.CenterRight), options.ComparisonType):
                    value = DialogPosition.CenterRight;
                    return true;
                case not null when name.Equals(nameof(DialogPosition.TopCenter), options.ComparisonType):
                    value = DialogPosition.TopCenter;
                    return true;
                case not null when name.Equals(nameof(DialogPosition.TopLeft), options.ComparisonType):
                    value = DialogPosition.TopLeft;
                    return true;
                case not null when name.Equals(nameof(DialogPosition.TopRight), options.ComparisonType):
                    value = DialogPosition.TopRight;
                    return true;
                case not null when name.Equals(nameof(DialogPosition.BottomCenter), options.ComparisonType):
                    value = DialogPosition.BottomCenter;
                    return true;
                case not null when name.Equals(nameof(DialogPosition.BottomLeft), options.ComparisonType):
                    value = DialogPosition.BottomLeft;
                    return true;
                case not null when name.Equals(nameof(DialogPosition.BottomRight), options.ComparisonType):
                    value = DialogPosition.BottomRight;
                    return true;
                case not null when name.Equals(nameof(DialogPosition.Custom), options.ComparisonType):
                    value = DialogPosition.Custom;
                    return true;
                case not null when options.EnableNumberParsing && System.Int32.TryParse(name, out var numberValue):
                    value = (DialogPosition)numberValue;
                    return true;
                default:
                    value = DialogPosition.Center;
                    return false;
            }
        }

        public static DialogPosition Parse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name)
        {
            return !TryParse(name, out var value)
                ? ThrowValueNotFound(name)
                : value;
        }

        public static DialogPosition Parse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            bool ignoreCase)
        {
            return !TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal))
                ? ThrowValueNotFound(name)
                : value;
        }

        public static DialogPosition Parse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute)
        {
            return !TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute))
                ? ThrowValueNotFound(name)
                : value;
        }

        public static DialogPosition Parse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            EnumParseOptions options)
        {
            return !TryParse(name, out var value, options)
                ? ThrowValueNotFound(name)
                : value;
        }

        [DoesNotReturn]
        static DialogPosition ThrowValueNotFound(in ReadOnlySpan<char> name) => throw new ArgumentException($"Requested value '{name}' was not found.");

        public static bool TryParse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            out DialogPosition value)
            => TryParse(name, out value, default(EnumParseOptions));

        public static bool TryParse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            out DialogPosition value,
            bool ignoreCase)
            => TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal));

        public static bool TryParse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            out DialogPosition result,
            bool ignoreCase,
            bool allowMatchingMetadataAttribute)
            => TryParse(name, out result, new EnumParseOptions(comparisonType: ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute));

        public static bool TryParse(
            [NotNullWhen(true)] in ReadOnlySpan<char> name,
            out DialogPosition result,
            EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case var _ when name.Equals("center".AsSpan(), options.ComparisonType):
                        result = DialogPosition.Center;
                        return true;
                    case var _ when name.Equals("centerleft".AsSpan(), options.ComparisonType):
                        result = DialogPosition.CenterLeft;
                        return true;
                    case var _ when name.Equals("centerright".AsSpan(), options.ComparisonType):
                        result = DialogPosition.CenterRight;
                        return true;
                    case var _ when name.Equals("topcenter".AsSpan(), options.ComparisonType):
                        result = DialogPosition.TopCenter;
                        return true;
                    case var _ when name.Equals("topleft".AsSpan(), options.ComparisonType):
                        result = DialogPosition.TopLeft;
                        return true;
                    case var _ when name.Equals("topright".AsSpan(), options.ComparisonType):
                        result = DialogPosition.TopRight;
                        return true;
                    case var _ when name.Equals("bottomcenter".AsSpan(), options.ComparisonType):
                        result = DialogPosition.BottomCenter;
                        return true;
                    case var _ when name.Equals("bottomleft".AsSpan(), options.ComparisonType):
                        result = DialogPosition.BottomLeft;
                        return true;
                    case var _ when name.Equals("bottomright".AsSpan(), options.ComparisonType):
                        result = DialogPosition.BottomRight;
                        return true;
                    case var _ when name.Equals("custom".AsSpan(), options.ComparisonType):
                        result = DialogPosition.Custom;
                        return true;
                }
            }
            switch (name)
            {
                case var _ when name.Equals(nameof(DialogPosition.Center).AsSpan(), options.ComparisonType):
                    result = DialogPosition.Center;
                    return true;
                case var _ when name.Equals(nameof(DialogPosition.CenterLeft).AsSpan(), options.ComparisonType):
                    result = DialogPosition.CenterLeft;
                    return true;
                case var _ when name.Equals(nameof(DialogPosition.CenterRight).AsSpan(), options.ComparisonType):
                    result = DialogPosition.CenterRight;
                    return true;
                case var _ when name.Equals(nameof(DialogPosition.TopCenter).AsSpan(), options.ComparisonType):
                    result = DialogPosition.TopCenter;
                    return true;
                case var _ when name.Equals(nameof(DialogPosition.TopLeft).AsSpan(), options.ComparisonType):
                    result = DialogPosition.TopLeft;
                    return true;
                case var _ when name.Equals(nameof(DialogPosition.TopRight).AsSpan(), options.ComparisonType):
                    result = DialogPosition.TopRight;
                    return true;
                case var _ when name.Equals(nameof(DialogPosition.BottomCenter).AsSpan(), options.ComparisonType):
                    result = DialogPosition.BottomCenter;
                    return true;
                case var _ when name.Equals(nameof(DialogPosition.BottomLeft).AsSpan(), options.ComparisonType):
                    result = DialogPosition.BottomLeft;
                    return true;
                case var _ when name.Equals(nameof(DialogPosition.BottomRight).AsSpan(), options.ComparisonType):
                    result = DialogPosition.BottomRight;
                    return true;
                case var _ when name.Equals(nameof(DialogPosition.Custom).AsSpan(), options.ComparisonType):
                    result = DialogPosition.Custom;
                    return true;
                case var _ when options.EnableNumberParsing && System.Int32.TryParse(name, out var numberValue):
                    result = (DialogPosition)numberValue;
                    return true;
                default:
                    result = DialogPosition.Center;
                    return false;
            }
        }

        public static DialogPosition[] GetValues() => new DialogPosition[]
            {
                DialogPosition.Center,
                DialogPosition.CenterLeft,
                DialogPosition.CenterRight,
                DialogPosition.TopCenter,
                DialogPosition.TopLeft,
                DialogPosition.TopRight,
                DialogPosition.BottomCenter,
                DialogPosition.BottomLeft,
                DialogPosition.BottomRight,
                DialogPosition.Custom,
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
                8,
                9,
            };

        public static string[] GetNames() => new string[]
            {
                nameof(DialogPosition.Center),
                nameof(DialogPosition.CenterLeft),
                nameof(DialogPosition.CenterRight),
                nameof(DialogPosition.TopCenter),
                nameof(DialogPosition.TopLeft),
                nameof(DialogPosition.TopRight),
                nameof(DialogPosition.BottomCenter),
                nameof(DialogPosition.BottomLeft),
                nameof(DialogPosition.BottomRight),
                nameof(DialogPosition.Custom),
            };
    }
}
