#pragma warning disable 1591

namespace MudBlazor
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    [GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class AdornmentExtensions
    {
        public const int Length = 3;

        /// <summary>
        /// Converts the enum to its string representation
        /// </summary>
        /// <remarks>
        /// This is equivalent to calling Enum.ToString(), but uses a switch statement for better performance
        /// </remarks>
        public static string ToStringFast(this Adornment value)
            => value switch
            {
                Adornment.None => nameof(Adornment.None),
                Adornment.Start => nameof(Adornment.Start),
                Adornment.End => nameof(Adornment.End),
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        public static string ToStringFast(this Adornment value, SerializationOptions options)
        {
            return options.UseMetadataAttributes switch
                {
                    true => options.Transform switch
                    {
                        SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                        SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                        _ => value.ToStringFastWithMetadata(),
                    },
                    false => options.Transform switch
                    {
                        SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                        SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                        _ => value.ToStringFast(),
                    },
                };
        }

        private static string ToStringFastLowerInvariant(this Adornment value)
            => value switch
            {
                Adornment.None => "none",
                Adornment.Start => "start",
                Adornment.End => "end",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        private static string ToStringFastUpperInvariant(this Adornment value)
            => value switch
            {
                Adornment.None => "NONE",
                Adornment.Start => "START",
                Adornment.End => "END",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        public static string ToStringFast(this Adornment value, bool useMetadataAttributes)
        {
            if (!useMetadataAttributes)
            {
                return value.ToStringFast();
            }
            else
            {
                return value.ToStringFastWithMetadata();
            }
        }

        private static string ToStringFastWithMetadata(this Adornment value)
            => value switch
            {
                Adornment.None => "none",
                Adornment.Start => "start",
                Adornment.End => "end",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        private static string ToStringFastWithMetadataLowerInvariant(this Adornment value)
            => value switch
            {
                Adornment.None => "none",
                Adornment.Start => "start",
                Adornment.End => "end",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        private static string ToStringFastWithMetadataUpperInvariant(this Adornment value)
            => value switch
            {
                Adornment.None => "NONE",
                Adornment.Start => "START",
                Adornment.End => "END",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Converts the value to the underlying integral type. Equivalent to <c>(int) value</c>.
        /// </summary>
        public static int AsUnderlyingType(this Adornment value) => (int) value;

        /// <summary>
        /// Check whether a given integral value is a defined number of this enum type
        /// </summary>
        /// <remarks>
        /// This is equivalent to calling Enum.IsDefined(typeof(Adornment), value),
        /// but is faster and would not implicitly box
        /// </remarks>
        public static bool IsDefined(Adornment value) => value switch
                {
                    Adornment.None => true,
                    Adornment.Start => true,
                    Adornment.End => true,
                    _ => false,
                };

        /// <summary>
        /// Check whether a given string is a defined member of this enum type
        /// </summary>
        /// <remarks>
        /// This is equivalent to calling Enum.IsDefined(typeof(Adornment), name),
        /// but is faster and would not implicitly box
        /// </remarks>
        public static bool IsDefined(string name) => name switch
        {
            "None" => true,
            "Start" => true,
            "End" => true,
            _ => false,
        };

        /// <summary>
        /// Check whether a given string is a defined member of this enum type, optionally considering [EnumMember(Value = "Name")] metadata
        /// </summary>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            if (!allowMatchingMetadataAttribute)
            {
                return IsDefined(name);
            }
            else
            {
                return IsMetadataNameDefined(name);
            }
        }

        private static bool IsMetadataNameDefined(string name)
            => name switch
            {
                "none" => true,
                "start" => true,
                "end" => true,
                _ => IsDefined(name),
            };

        /// <summary>
        /// Check whether a given character span is a defined member of this enum type
        /// </summary>
        public static bool IsDefined(in ReadOnlySpan<char> name)
        {
            if (name.Equals("None".AsSpan(), StringComparison.Ordinal))
                return true;
            if (name.Equals("Start".AsSpan(), StringComparison.Ordinal))
                return true;
            if (name.Equals("End".AsSpan(), StringComparison.Ordinal))
                return true;
            return false;
        }

        /// <summary>
        /// Check whether a given character span is a defined member of this enum type, optionally considering [EnumMember(Value = "Name")] metadata
        /// </summary>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            if (!allowMatchingMetadataAttribute)
            {
                return IsDefined(name);
            }
            else
            {
                return IsMetadataNameDefined(name);
            }
        }

        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        {
            if (name.Equals("none".AsSpan(), StringComparison.Ordinal))
                return true;
            if (name.Equals("start".AsSpan(), StringComparison.Ordinal))
                return true;
            if (name.Equals("end".AsSpan(), StringComparison.Ordinal))
                return true;
            return IsDefined(name);
        }

        /// <summary>
        /// Retrieves an array of the values of the constants in a specified enum.
        /// </summary>
        public static Adornment[] GetValues()
            => new [] { Adornment.None, Adornment.Start, Adornment.End };

        /// <summary>
        /// Retrieves an array of the values of the constants in a specified enum.
        /// </summary>
        public static int[] GetValuesAsUnderlyingType()
            => new [] { (int)Adornment.None, (int)Adornment.Start, (int)Adornment.End };

        /// <summary>
        /// Retrieves an array of the names of the constants in a specified enum.
        /// </summary>
        public static string[] GetNames()
            => new [] { "None", "Start", "End" };

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static Adornment Parse([NotNullWhen(true)] string? name)
        {
            if (!TryParse(name, out var result))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static Adornment Parse([NotNullWhen(true)] string? name, bool ignoreCase)
        {
            if (!TryParse(name, out var result, options: new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static Adornment Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out var result, options: new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static Adornment Parse([NotNullWhen(true)] string? name, EnumParseOptions options)
        {
            if (!TryParse(name, out var result, options))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        [DoesNotReturn]
        private static Adornment ThrowValueNotFound(string? name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string? name, out Adornment value)
        {
            return TryParse(name, out value, options: default);
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string? name, out Adornment value, bool ignoreCase)
        {
            return TryParse(name, out value, options: new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string? name, out Adornment value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            return TryParse(name, out value, options: new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute));
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string? name, out Adornment value, EnumParseOptions options)
        {
            value = Adornment.None;

            if (options.AllowMatchingMetadataAttribute && name is not null)
            {
                switch (name)
                {
                    case var expression when expression.Equals("none", options.ComparisonType):
                        value = Adornment.None;
                        return true;
                    case var expression when expression.Equals("start", options.ComparisonType):
                        value = Adornment.Start;
                        return true;
                    case var expression when expression.Equals("end", options.ComparisonType):
                        value = Adornment.End;
                        return true;
                    default:
                        break;
                }
            }

            if (name is not null)
            {
                switch (name)
                {
                    case var expression when expression.Equals(nameof(Adornment.None), options.ComparisonType):
                        value = Adornment.None;
                        return true;
                    case var expression when expression.Equals(nameof(Adornment.Start), options.ComparisonType):
                        value = Adornment.Start;
                        return true;
                    case var expression when expression.Equals(nameof(Adornment.End), options.ComparisonType):
                        value = Adornment.End;
                        return true;
                    default:
                        if (options.EnableNumberParsing && int.TryParse(name, out var num))
                        {
                            value = (Adornment)num;
                            return true;
                        }
                        break;
                }
            }

            value = default;
            return false;
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static Adornment Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
        {
            if (!TryParse(name, out var result))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static Adornment Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
        {
            if (!TryParse(name, out var result, options: new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static Adornment Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out var result, options: new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute)))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static Adornment Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
        {
            if (!TryParse(name, out var result, options))
            {
                return ThrowValueNotFound(name);
            }
            return result;
        }

        [DoesNotReturn]
        private static Adornment ThrowValueNotFound(in ReadOnlySpan<char> name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Adornment value)
        {
            return TryParse(name, out value, options: default);
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Adornment value, bool ignoreCase)
        {
            return TryParse(name, out value, options: new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Adornment value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            return TryParse(name, out value, options: new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute));
        }

        /// <summary>
        /// Provides a method for performing value enum lookups.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Adornment result, EnumParseOptions options)
        {
            result = Adornment.None;

            if (options.AllowMatchingMetadataAttribute)
            {
                if (name.Equals("none".AsSpan(), options.ComparisonType))
                {
                    result = Adornment.None;
                    return true;
                }
                if (name.Equals("start".AsSpan(), options.ComparisonType))
                {
                    result = Adornment.Start;
                    return true;
                }
                if (name.Equals("end".AsSpan(), options.ComparisonType))
                {
                    result = Adornment.End;
                    return true;
                }
            }

            if (name.Equals(nameof(Adornment.None).AsSpan(), options.ComparisonType))
            {
                result = Adornment.None;
                return true;
            }
            if (name.Equals(nameof(Adornment.Start).AsSpan(), options.ComparisonType))
            {
                result = Adornment.Start;
                return true;
            }
            if (name.Equals(nameof(Adornment.End).AsSpan(), options.ComparisonType))
            {
                result = Adornment.End;
                return true;
            }

            if (options.EnableNumberParsing && int.TryParse(name, out var num))
            {
                result = (Adornment)num;
                return true;
            }
            result = default;
            return false;
        }

        public readonly struct EnumParseOptions
        {
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;

            public EnumParseOptions(StringComparison comparisonType = StringComparison.Ordinal, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            private readonly StringComparison? _comparisonType;
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            public bool AllowMatchingMetadataAttribute { get; }

            private readonly bool _blockNumberParsing;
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
            None,
            LowerInvariant,
            UpperInvariant,
        }
    }
}

#pragma warning restore 1591
