using global::System;
using global::System.CodeDom.Compiler;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Text;
using global::MudBlazor;

namespace MudBlazor
{
#nullable enable
    [GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class ObjectPositionExtensions
    {
        /// <summary>
        /// The cached number of members in this enum.
        /// Can be used instead of repeatedly calling <see cref="Enum.GetNames()"/>
        /// or <see cref="Enum.GetValues()"/>
        /// </summary>
        public const int Length = 9;

        /// <summary>
        /// Converts an <see cref="ObjectPosition" /> to a <see cref="string" />
        /// </summary>
        public static string ToStringFast(this MudBlazor.ObjectPosition value)
            => value switch
            {
                ObjectPosition.Center => nameof(ObjectPosition.Center),
                ObjectPosition.Top => nameof(ObjectPosition.Top),
                ObjectPosition.Bottom => nameof(ObjectPosition.Bottom),
                ObjectPosition.Left => nameof(ObjectPosition.Left),
                ObjectPosition.LeftTop => nameof(ObjectPosition.LeftTop),
                ObjectPosition.LeftBottom => nameof(ObjectPosition.LeftBottom),
                ObjectPosition.Right => nameof(ObjectPosition.Right),
                ObjectPosition.RightTop => nameof(ObjectPosition.RightTop),
                ObjectPosition.RightBottom => nameof(ObjectPosition.RightBottom),
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture)
            };

        /// <summary>
        /// Converts an <see cref="ObjectPosition" /> to a <see cref="string" />
        /// </summary>
        public static string ToStringFast(this MudBlazor.ObjectPosition value, SerializationOptions options)
        {
            return options switch
            {
                { UseMetadataAttributes: false, Transform: SerializationTransform.None } => ToStringFast(value),
                { UseMetadataAttributes: false, Transform: SerializationTransform.LowerInvariant } => ToStringFastLowerInvariant(value),
                { UseMetadataAttributes: false, Transform: SerializationTransform.UpperInvariant } => ToStringFastUpperInvariant(value),
                { UseMetadataAttributes: true, Transform: SerializationTransform.None } => ToStringFastWithMetadata(value),
                { UseMetadataAttributes: true, Transform: SerializationTransform.LowerInvariant } => ToStringFastWithMetadataLowerInvariant(value),
                { UseMetadataAttributes: true, Transform: SerializationTransform.UpperInvariant } => ToStringFastWithMetadataUpperInvariant(value),
                { UseMetadataAttributes: false } => ToStringFast(value),
                _ => ToStringFastWithMetadata(value),
            };
        }

        private static string ToStringFastLowerInvariant(this MudBlazor.ObjectPosition value)
            => value switch
            {
                ObjectPosition.Center => nameof(ObjectPosition.Center).ToLowerInvariant(),
                ObjectPosition.Top => nameof(ObjectPosition.Top).ToLowerInvariant(),
                ObjectPosition.Bottom => nameof(ObjectPosition.Bottom).ToLowerInvariant(),
                ObjectPosition.Left => nameof(ObjectPosition.Left).ToLowerInvariant(),
                ObjectPosition.LeftTop => nameof(ObjectPosition.LeftTop).ToLowerInvariant(),
                ObjectPosition.LeftBottom => nameof(ObjectPosition.LeftBottom).ToLowerInvariant(),
                ObjectPosition.Right => nameof(ObjectPosition.Right).ToLowerInvariant(),
                ObjectPosition.RightTop => nameof(ObjectPosition.RightTop).ToLowerInvariant(),
                ObjectPosition.RightBottom => nameof(ObjectPosition.RightBottom).ToLowerInvariant(),
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture)
            };

        private static string ToStringFastUpperInvariant(this MudBlazor.ObjectPosition value)
            => value switch
            {
                ObjectPosition.Center => nameof(ObjectPosition.Center).ToUpperInvariant(),
                ObjectPosition.Top => nameof(ObjectPosition.Top).ToUpperInvariant(),
                ObjectPosition.Bottom => nameof(ObjectPosition.Bottom).ToUpperInvariant(),
                ObjectPosition.Left => nameof(ObjectPosition.Left).ToUpperInvariant(),
                ObjectPosition.LeftTop => nameof(ObjectPosition.LeftTop).ToUpperInvariant(),
                ObjectPosition.LeftBottom => nameof(ObjectPosition.LeftBottom).ToUpperInvariant(),
                ObjectPosition.Right => nameof(ObjectPosition.Right).ToUpperInvariant(),
                ObjectPosition.RightTop => nameof(ObjectPosition.RightTop).ToUpperInvariant(),
                ObjectPosition.RightBottom => nameof(ObjectPosition.RightBottom).ToUpperInvariant(),
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture)
            };

        public static string ToStringFast(this MudBlazor.ObjectPosition value, bool useMetadataAttributes)
        {
            if (!useMetadataAttributes)
            {
                return ToStringFast(value);
            }

            return ToStringFastWithMetadata(value);
        }

        private static string ToStringFastWithMetadata(this MudBlazor.ObjectPosition value)
            => value switch
            {
                ObjectPosition.Center => "center",
                ObjectPosition.Top => "top",
                ObjectPosition.Bottom => "bottom",
                ObjectPosition.Left => "left",
                ObjectPosition.LeftTop => "left-top",
                ObjectPosition.LeftBottom => "left-bottom",
                ObjectPosition.Right => "right",
                ObjectPosition.RightTop => "right-top",
                ObjectPosition.RightBottom => "right-bottom",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture)
            };

        private static string ToStringFastWithMetadataLowerInvariant(this MudBlazor.ObjectPosition value)
            => value switch
            {
                ObjectPosition.Center => "center",
                ObjectPosition.Top => "top",
                ObjectPosition.Bottom => "bottom",
                ObjectPosition.Left => "left",
                ObjectPosition.LeftTop => "left-top",
                ObjectPosition.LeftBottom => "left-bottom",
                ObjectPosition.Right => "right",
                ObjectPosition.RightTop => "right-top",
                ObjectPosition.RightBottom => "right-bottom",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture)
            };

        private static string ToStringFastWithMetadataUpperInvariant(this MudBlazor.ObjectPosition value)
            => value switch
            {
                ObjectPosition.Center => "CENTER",
                ObjectPosition.Top => "TOP",
                ObjectPosition.Bottom => "BOTTOM",
                ObjectPosition.Left => "LEFT",
                ObjectPosition.LeftTop => "LEFT-TOP",
                ObjectPosition.LeftBottom => "LEFT-BOTTOM",
                ObjectPosition.Right => "RIGHT",
                ObjectPosition.RightTop => "RIGHT-TOP",
                ObjectPosition.RightBottom => "RIGHT-BOTTOM",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture)
            };

        /// <summary>
        /// Converts <paramref name="value"/> to an <c>int</c>
        /// </summary>
        public static int AsUnderlyingType(this MudBlazor.ObjectPosition value) => (int)value;

        /// <summary>
        /// Check whether <paramref name="value"/> is a defined name of <see cref="ObjectPosition"/>.
        /// </summary>
        public static bool IsDefined(MudBlazor.ObjectPosition value) =>
            value switch
            {
                ObjectPosition.Center => true,
                ObjectPosition.Top => true,
                ObjectPosition.Bottom => true,
                ObjectPosition.Left => true,
                ObjectPosition.LeftTop => true,
                ObjectPosition.LeftBottom => true,
                ObjectPosition.Right => true,
                ObjectPosition.RightTop => true,
                ObjectPosition.RightBottom => true,
                _ => false,
            };

        /// <summary>
        /// Check whether the <paramref name="name"/> matches a declared name of <see cref="ObjectPosition"/>.
        /// </summary>
        public static bool IsDefined(string name) =>
            name switch
            {
                nameof(ObjectPosition.Center) => true,
                nameof(ObjectPosition.Top) => true,
                nameof(ObjectPosition.Bottom) => true,
                nameof(ObjectPosition.Left) => true,
                nameof(ObjectPosition.LeftTop) => true,
                nameof(ObjectPosition.LeftBottom) => true,
                nameof(ObjectPosition.Right) => true,
                nameof(ObjectPosition.RightTop) => true,
                nameof(ObjectPosition.RightBottom) => true,
                _ => false,
            };


        /// <summary>
        /// Check whether the <paramref name="name"/> matches a declared name of <see cref="ObjectPosition"/>, with optional checks.
        /// </summary>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            if (!allowMatchingMetadataAttribute)
            {
                return IsDefined(name);
            }

            return IsMetadataNameDefined(name);
        }

        private static bool IsMetadataNameDefined(string name)
        {
            return name switch
            {
                "center" => true,
                "top" => true,
                "bottom" => true,
                "left" => true,
                "left-top" => true,
                "left-bottom" => true,
                "right" => true,
                "right-top" => true,
                "right-bottom" => true,
                _ => IsDefined(name),
            };
        }


        /// <summary>
        /// Check whether the <paramref name="name"/> matches a declared name of <see cref="ObjectPosition"/>.
        /// </summary>
        public static bool IsDefined(in ReadOnlySpan<char> name) =>
            name switch
            {
                _ when name.Equals(nameof(ObjectPosition.Center).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(ObjectPosition.Top).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(ObjectPosition.Bottom).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(ObjectPosition.Left).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(ObjectPosition.LeftTop).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(ObjectPosition.LeftBottom).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(ObjectPosition.Right).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(ObjectPosition.RightTop).AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals(nameof(ObjectPosition.RightBottom).AsSpan(), StringComparison.Ordinal) => true,
                _ => false,
            };

        /// <summary>
        /// Check whether the <paramref name="name"/> matches a declared name of <see cref="ObjectPosition"/>, with optional checks.
        /// </summary>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            if (!allowMatchingMetadataAttribute)
            {
                return IsDefined(name);
            }

            return IsMetadataNameDefined(name);
        }

        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        {
            return name switch
            {
                _ when name.Equals("center".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("top".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("bottom".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("left".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("left-top".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("left-bottom".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("right".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("right-top".AsSpan(), StringComparison.Ordinal) => true,
                _ when name.Equals("right-bottom".AsSpan(), StringComparison.Ordinal) => true,
                _ => IsDefined(name),
            };
        }

        /// <summary>
        /// Retrieves an array of the values of the constants in a specified enumeration.
        /// </summary>
        public static MudBlazor.ObjectPosition[] GetValues()
            => new[]
            {
                ObjectPosition.Center,
                ObjectPosition.Top,
                ObjectPosition.Bottom,
                ObjectPosition.Left,
                ObjectPosition.LeftTop,
                ObjectPosition.LeftBottom,
                ObjectPosition.Right,
                ObjectPosition.RightTop,
                ObjectPosition.RightBottom,
            };

        /// <summary>
        /// Retrieves an array of the values of the constants in a underlying type.
        /// </summary>
        public static int[] GetValuesAsUnderlyingType()
            => new[]
            {
                (int)ObjectPosition.Center,
                (int)ObjectPosition.Top,
                (int)ObjectPosition.Bottom,
                (int)ObjectPosition.Left,
                (int)ObjectPosition.LeftTop,
                (int)ObjectPosition.LeftBottom,
                (int)ObjectPosition.Right,
                (int)ObjectPosition.RightTop,
                (int)ObjectPosition.RightBottom,
            };

        /// <summary>
        /// Retrieves an array of the names of the constants in a specified enumeration.
        /// </summary>
        public static string[] GetNames()
            => new[]
            {
                nameof(ObjectPosition.Center),
                nameof(ObjectPosition.Top),
                nameof(ObjectPosition.Bottom),
                nameof(ObjectPosition.Left),
                nameof(ObjectPosition.LeftTop),
                nameof(ObjectPosition.LeftBottom),
                nameof(ObjectPosition.Right),
                nameof(ObjectPosition.RightTop),
                nameof(ObjectPosition.RightBottom),
            };

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, else throws.
        /// </summary>
        public static ObjectPosition Parse([NotNullWhen(true)] string? name)
        {
            if (!TryParse(name, out ObjectPosition result))
            {
                return ThrowValueNotFound(name);
            }

            return result;
        }

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with configurable ignore case, optionally checking for matches within metadata, else throws.
        /// </summary>
        public static ObjectPosition Parse([NotNullWhen(true)] string? name, bool ignoreCase)
        {
            if (!TryParse(name, out ObjectPosition result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            {
                return ThrowValueNotFound(name);
            }

            return result;
        }

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with configurable ignore case, optionally checking for matches within metadata, else throws.
        /// </summary>
        public static ObjectPosition Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out ObjectPosition result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(name);
            }

            return result;
        }

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with configurable ignore case, optionally checking for matches within metadata, else throws.
        /// </summary>
        public static ObjectPosition Parse([NotNullWhen(true)] string? name, EnumParseOptions options)
        {
            if (!TryParse(name, out ObjectPosition result, options))
            {
                return ThrowValueNotFound(name);
            }

            return result;
        }

        [DoesNotReturn]
        private static ObjectPosition ThrowValueNotFound(string? name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with case-sensitivity, no metadata checking, and numeric parsing.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string? name, out ObjectPosition value)
            => TryParse(name, out value, default(EnumParseOptions));

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, optionally checking for matches within metadata, with attributes, configurable ignore case, and numeric parsing.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string? name, out ObjectPosition value, bool ignoreCase)
            => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, optionally checking for matches within metadata, with attributes, configurable ignore case, and numeric parsing.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string? name, out ObjectPosition value, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, optionally checking for matches within metadata, with attributes, configurable case sensitivity, and configurable number parsing.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string? name, out ObjectPosition value, EnumParseOptions options)
        {
            switch (options.AllowMatchingMetadataAttribute)
            {
                case true when name is not null:
                    if (name.Equals("center", options.ComparisonType))
                    {
                        value = ObjectPosition.Center;
                        return true;
                    }
                    if (name.Equals("top", options.ComparisonType))
                    {
                        value = ObjectPosition.Top;
                        return true;
                    }
                    if (name.Equals("bottom", options.ComparisonType))
                    {
                        value = ObjectPosition.Bottom;
                        return true;
                    }
                    if (name.Equals("left", options.ComparisonType))
                    {
                        value = ObjectPosition.Left;
                        return true;
                    }
                    if (name.Equals("left-top", options.ComparisonType))
                    {
                        value = ObjectPosition.LeftTop;
                        return true;
                    }
                    if (name.Equals("left-bottom", options.ComparisonType))
                    {
                        value = ObjectPosition.LeftBottom;
                        return true;
                    }
                    if (name.Equals("right", options.ComparisonType))
                    {
                        value = ObjectPosition.Right;
                        return true;
                    }
                    if (name.Equals("right-top", options.ComparisonType))
                    {
                        value = ObjectPosition.RightTop;
                        return true;
                    }
                    if (name.Equals("right-bottom", options.ComparisonType))
                    {
                        value = ObjectPosition.RightBottom;
                        return true;
                    }

                    // Let it fall through to try other other options
                    break;
            }

            switch (name)
            {
                case not null when name.Equals(nameof(ObjectPosition.Center), options.ComparisonType):
                    value = ObjectPosition.Center;
                    return true;
                case not null when name.Equals(nameof(ObjectPosition.Top), options.ComparisonType):
                    value = ObjectPosition.Top;
                    return true;
                case not null when name.Equals(nameof(ObjectPosition.Bottom), options.ComparisonType):
                    value = ObjectPosition.Bottom;
                    return true;
                case not null when name.Equals(nameof(ObjectPosition.Left), options.ComparisonType):
                    value = ObjectPosition.Left;
                    return true;
                case not null when name.Equals(nameof(ObjectPosition.LeftTop), options.ComparisonType):
                    value = ObjectPosition.LeftTop;
                    return true;
                case not null when name.Equals(nameof(ObjectPosition.LeftBottom), options.ComparisonType):
                    value = ObjectPosition.LeftBottom;
                    return true;
                case not null when name.Equals(nameof(ObjectPosition.Right), options.ComparisonType):
                    value = ObjectPosition.Right;
                    return true;
                case not null when name.Equals(nameof(ObjectPosition.RightTop), options.ComparisonType):
                    value = ObjectPosition.RightTop;
                    return true;
                case not null when name.Equals(nameof(ObjectPosition.RightBottom), options.ComparisonType):
                    value = ObjectPosition.RightBottom;
                    return true;

                // Let it fall through to try other other options
                case not null when options.EnableNumberParsing && int.TryParse(name, out int numericValue):
                    value = (ObjectPosition)numericValue;
                    return true;
                default:
                    value = ObjectPosition.Center;
                    return false;
            }
        }

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, else throws.
        /// </summary>
        public static ObjectPosition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
        {
            if (!TryParse(name, out ObjectPosition result))
            {
                return ThrowValueNotFound(name);
            }

            return result;
        }

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with configurable ignore case, optionally checking for matches within metadata, else throws.
        /// </summary>
        public static ObjectPosition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
        {
            if (!TryParse(name, out ObjectPosition result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            {
                return ThrowValueNotFound(name);
            }

            return result;
        }

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with configurable ignore case, optionally checking for matches within metadata, else throws.
        /// </summary>
        public static ObjectPosition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out ObjectPosition result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(name);
            }

            return result;
        }

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with configurable ignore case, optionally checking for matches within metadata, else throws.
        /// </summary>
        public static ObjectPosition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
        {
            if (!TryParse(name, out ObjectPosition result, options))
            {
                return ThrowValueNotFound(name);
            }

            return result;
        }

        [DoesNotReturn]
        private static ObjectPosition ThrowValueNotFound(in ReadOnlySpan<char> name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with configurable case sensitivity.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ObjectPosition value)
            => TryParse(name, out value, default(EnumParseOptions));

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with configurable ignore case, optionally checking for matches within metadata, and configurable number parsing.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ObjectPosition value, bool ignoreCase)
            => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with configurable ignore case, optionally checking for matches within metadata, with attributes, and configurable case sensitivity.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ObjectPosition result, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>
        /// Converts a string to the equivalent <see cref="ObjectPosition"/> enum, with optionally checking for matches within metadata, with attributes, configurable case sensitivity, and configurable number parsing.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ObjectPosition result, EnumParseOptions options)
        {
            switch (options.AllowMatchingMetadataAttribute)
            {
                case true:
                    if (name.Equals("center".AsSpan(), options.ComparisonType))
                    {
                        result = ObjectPosition.Center;
                        return true;
                    }
                    if (name.Equals("top".AsSpan(), options.ComparisonType))
                    {
                        result = ObjectPosition.Top;
                        return true;
                    }
                    if (name.Equals("bottom".AsSpan(), options.ComparisonType))
                    {
                        result = ObjectPosition.Bottom;
                        return true;
                    }
                    if (name.Equals("left".AsSpan(), options.ComparisonType))
                    {
                        result = ObjectPosition.Left;
                        return true;
                    }
                    if (name.Equals("left-top".AsSpan(), options.ComparisonType))
                    {
                        result = ObjectPosition.LeftTop;
                        return true;
                    }
                    if (name.Equals("left-bottom".AsSpan(), options.ComparisonType))
                    {
                        result = ObjectPosition.LeftBottom;
                        return true;
                    }
                    if (name.Equals("right".AsSpan(), options.ComparisonType))
                    {
                        result = ObjectPosition.Right;
                        return true;
                    }
                    if (name.Equals("right-top".AsSpan(), options.ComparisonType))
                    {
                        result = ObjectPosition.RightTop;
                        return true;
                    }
                    if (name.Equals("right-bottom".AsSpan(), options.ComparisonType))
                    {
                        result = ObjectPosition.RightBottom;
                        return true;
                    }

                    // Let it fall through to try other other options
                    break;
            }

            if (name.Equals(nameof(ObjectPosition.Center).AsSpan(), options.ComparisonType))
            {
                result = ObjectPosition.Center;
                return true;
            }
            if (name.Equals(nameof(ObjectPosition.Top).AsSpan(), options.ComparisonType))
            {
                result = ObjectPosition.Top;
                return true;
            }
            if (name.Equals(nameof(ObjectPosition.Bottom).AsSpan(), options.ComparisonType))
            {
                result = ObjectPosition.Bottom;
                return true;
            }
            if (name.Equals(nameof(ObjectPosition.Left).AsSpan(), options.ComparisonType))
            {
                result = ObjectPosition.Left;
                return true;
            }
            if (name.Equals(nameof(ObjectPosition.LeftTop).AsSpan(), options.ComparisonType))
            {
                result = ObjectPosition.LeftTop;
                return true;
            }
            if (name.Equals(nameof(ObjectPosition.LeftBottom).AsSpan(), options.ComparisonType))
            {
                result = ObjectPosition.LeftBottom;
                return true;
            }
            if (name.Equals(nameof(ObjectPosition.Right).AsSpan(), options.ComparisonType))
            {
                result = ObjectPosition.Right;
                return true;
            }
            if (name.Equals(nameof(ObjectPosition.RightTop).AsSpan(), options.ComparisonType))
            {
                result = ObjectPosition.RightTop;
                return true;
            }
            if (name.Equals(nameof(ObjectPosition.RightBottom).AsSpan(), options.ComparisonType))
            {
                result = ObjectPosition.RightBottom;
                return true;
            }
            if (options.EnableNumberParsing
                && int.TryParse(name, out int numericValue))
            {
                result = (ObjectPosition)numericValue;
                return true;
            }

            result = ObjectPosition.Center;
            return false;
        }

        /// <summary>
        /// Indicates how to compare strings when performing enum equality comparisons
        /// </summary>
        public readonly struct EnumParseOptions
        {
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
            private readonly StringComparison? _comparisonType;
            private readonly bool _blockNumberParsing;

            /// <param name="comparisonType">One of the enumeration values that specifies how the strings will be compared.</param>
            /// <param name="allowMatchingMetadataAttribute"><c>true</c> to allow matching by name specified inside <see cref="MetadataAttribute"/>; otherwise, set to <c>false</c>.</param>
            /// <param name="enableNumberParsing"><c>true</c> to enable number parsing; otherwise, set to <c>false</c>.</param>
            public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// Gets one of the enumeration values that specifies how the strings will be compared.
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            ///  Gets a value indicating whether to allow matching by <see cref="MetadataAttribute"/> name.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// Gets a value indicating whether number parsing is allowed.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        /// <summary>
        /// Indicates how to serialize the enum values
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <param name="useMetadataAttributes"><c>true</c> to allow serialization by name specified inside <see cref="MetadataAttribute"/>; otherwise, set to <c>false</c>.</param>
            /// <param name="transform">Serialization transform to apply to the value after serialization.</param>
            public SerializationOptions(bool useMetadataAttributes = default, SerializationTransform transform = default)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            /// <summary>
            ///  Gets a value indicating whether to allow matching by <see cref="MetadataAttribute"/> name.
            /// </summary>
            public bool UseMetadataAttributes { get; }

            /// <summary>
            /// Gets a value indicating whether <see cref="SerializationTransform"/> to apply to the value after serialization.
            /// </summary>
            public SerializationTransform Transform { get; }
        }

        /// <summary>
        /// Defines a set of transformation used when serializing the values
        /// </summary>
        public enum SerializationTransform 
        {
            /// <summary>
            /// Return the value as-is
            /// </summary>
            None, 
            /// <summary>
            /// Transform the value to lower case (invariant) after serialization
            /// </summary>
            LowerInvariant, 
            /// <summary>
            /// Transform the value to upper case (invariant) after serialization
            /// </summary>
            UpperInvariant, 
        }
    }
}
#nullable restore
