using System;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace MudBlazor
{
    [System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class AnimationExtensions
    {

        /// <summary>
        /// The number of enum values
        /// </summary>
        public const int Length = 3;

        /// <summary>
        /// Returns the name of the enum member as a string
        /// </summary>
        /// <returns>The name of the enum member</returns>
        public static string ToStringFast(this Animation value) => value switch
        {
             Animation.False => "False", 
 Animation.Pulse => "Pulse", 
 Animation.Wave => "Wave", 
             _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

        /// <summary>
        /// Returns the string representation of the value with options.
        /// </summary>
        /// <param name="value">Input value.</param>
        /// <param name="options">Options to change the behavior of the serialization.</param>
        public static string ToStringFast(this Animation value, SerializationOptions options)
        {
            if (options.UseMetadataAttributes)
            {
                switch (options.Transform)
                {
                    case SerializationTransform.LowerInvariant:
                        return value.ToStringFastWithMetadataLowerInvariant();
                    case SerializationTransform.UpperInvariant:
                        return value.ToStringFastWithMetadataUpperInvariant();
                    default:
                        return value.ToStringFastWithMetadata();
                }
            }

            switch (options.Transform)
            {
                case SerializationTransform.LowerInvariant:
                    return value.ToStringFastLowerInvariant();
                case SerializationTransform.UpperInvariant:
                    return value.ToStringFastUpperInvariant();
                default:
                    return value.ToStringFast();
            }
        }

        /// <summary>
        /// Returns the name of the enum member as lower and invariant culture string.
        /// </summary>
        private static string ToStringFastLowerInvariant(this Animation value) => value switch
        {
             Animation.False => "false", 
 Animation.Pulse => "pulse", 
 Animation.Wave => "wave", 
             _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

        /// <summary>
        /// Returns the name of the enum member as upper and invariant culture string.
        /// </summary>
        private static string ToStringFastUpperInvariant(this Animation value) => value switch
        {
             Animation.False => "FALSE", 
 Animation.Pulse => "PULSE", 
 Animation.Wave => "WAVE", 
             _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

        /// <summary>
        /// Returns a string representation prioritizing metadata attribute names.
        /// </summary>
        /// <param name="value">Input value.</param>
        /// <param name="useMetadataAttributes">When true, prioritize the metadata attribute rather than the declared member name.</param>
        public static string ToStringFast(this Animation value, bool useMetadataAttributes)
        {
            if (!useMetadataAttributes)
                return value.ToStringFast();

            return value.ToStringFastWithMetadata();
        }

        /// <summary>
        /// Returns a string representation of the enum value, preferring the metadata name if present.
        /// </summary>
        private static string ToStringFastWithMetadata(this Animation value) => value switch
        {
             Animation.False => "false", 
 Animation.Pulse => "pulse", 
 Animation.Wave => "wave", 
             _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

        /// <summary>
        /// Performs a string conversion with metadata consideration, prioritizing lower invariant format.
        /// </summary>
        /// <param name="value">Input value.</param>
        private static string ToStringFastWithMetadataLowerInvariant(this Animation value) => value switch
        {
             Animation.False => "false", 
 Animation.Pulse => "pulse", 
 Animation.Wave => "wave", 
             _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

        /// <summary>
        /// Performs a string conversion with metadata consideration, prioritizing upper invariant format.
        /// </summary>
        /// <param name="value">Input value.</param>
        private static string ToStringFastWithMetadataUpperInvariant(this Animation value) => value switch
        {
             Animation.False => "FALSE", 
 Animation.Pulse => "PULSE", 
 Animation.Wave => "WAVE", 
             _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };



        #region AsUnderlyingType
        /// <summary>
        /// Returns the underlying integer value of the <see cref="T:MudBlazor.Animation"/>.
        /// </summary>
        public static int AsUnderlyingType(this Animation value) => 
            (int)value; 
        #endregion

        #region IsDefined
        /// <inheritdoc cref="Enum.IsDefined(Type,object)"/>
        public static bool IsDefined(Animation value) =>
            value switch
            {
                 Animation.False => true,
 Animation.Pulse => true,
 Animation.Wave => true,
                _ => false
            };

        /// <inheritdoc cref="Enum.IsDefined(Type,object)" />
        public static bool IsDefined(string name) =>
            name switch
            {
                 "False" => true,
 "Pulse" => true,
 "Wave" => true,
                _ => false
            };

        /// <inheritdoc cref="Enum.IsDefined(Type,object)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, enables matching by metadata attribute values.</param>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            if (!allowMatchingMetadataAttribute)
                return IsDefined(name);

            return IsMetadataNameDefined(name);
        }

        /// <summary>
        /// Indicates whether the input matches a metadata name of the enum type.
        /// </summary>
        /// <param name="name">Input name to validate.</param>
        private static bool IsMetadataNameDefined(string name) =>
            name switch
            {
                 "false" => true,
 "pulse" => true,
 "wave" => true,
                _ => IsDefined(name)
            };

        #endregion
        #region Parsing
        #region Parse string
        /// <inheritdoc cref="Enum.Parse(Type,string)" />
        public static Animation Parse([NotNullWhen(true)] string? name)
        {
            if (!TryParse(name, out var result, default(EnumParseOptions)))
                ThrowValueNotFound(name);

            return result;
        }

        /// <inheritdoc cref="Enum.Parse(Type,string,bool)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="ignoreCase">Whether to ignore character casing when checking.</param>
        public static Animation Parse([NotNullWhen(true)] string? name, bool ignoreCase)
        {
            if (!TryParse(name, out var result, new EnumParseOptions(
                ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true)))
                ThrowValueNotFound(name);

            return result;
        }

        /// <inheritdoc cref="Enum.Parse(Type,string,bool)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="ignoreCase">Whether to ignore character casing when checking.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, enables matching by metadata attribute values.</param>
        public static Animation Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out var result, new EnumParseOptions(
                ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)))
                ThrowValueNotFound(name);

            return result;
        }

        /// <inheritdoc cref="Enum.Parse(Type,string,bool)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="options">A <see cref="EnumParseOptions"/> instance that controls parsing behaviors, such as case-sensitivity and number parsing.</param>
        public static Animation Parse([NotNullWhen(true)] string? name, EnumParseOptions options)
        {
            if (!TryParse(name, out var result, options))
                ThrowValueNotFound(name);

            return result;
        }

        [DoesNotReturn]
        private static Animation ThrowValueNotFound(string? name) =>
            throw new ArgumentException($"Requested value '{name}' was not found.");
        #endregion Parse string

        #region TryParse string
        /// <inheritdoc cref="Enum.TryParse(Type,string,out object)" />
        public static bool TryParse([NotNullWhen(true)] string? name, out Animation value) =>
            TryParse(name, out value, default(EnumParseOptions));

        /// <inheritdoc cref="Enum.TryParse(Type,string,bool,out object)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="ignoreCase">Whether to ignore character casing when checking using the exact string comparison.</param>
        public static bool TryParse([NotNullWhen(true)] string? name, out Animation value, bool ignoreCase) =>
            TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true));

        /// <inheritdoc cref="Enum.TryParse(Type,string,bool,out object)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="ignoreCase">Whether to ignore character casing when checking using the exact string comparison.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, enables matching by metadata attribute values.</param>
        public static bool TryParse([NotNullWhen(true)] string? name, out Animation value, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));


        /// <summary>
        /// Parses a value based on input name with a set of <see cref="EnumParseOptions"/>.
        /// </summary>
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="value">When this method returns, contain the parsed value if the parse operation succeeded. Otherwise the default value.</param>
        /// <param name="options">A <see cref="EnumParseOptions"/> instance that controls parsing behaviors, such as case-sensitivity and number parsing.</param>
        public static bool TryParse([NotNullWhen(true)] string? name, out Animation value, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case not null when name.Equals("false", options.ComparisonType):
                         value = Animation.False;
                         return true;
                    case not null when name.Equals("pulse", options.ComparisonType):
                         value = Animation.Pulse;
                         return true;
                    case not null when name.Equals("wave", options.ComparisonType):
                         value = Animation.Wave;
                         return true;
                }
            }

            switch (name)
            {
                 case not null when name.Equals(nameof(Animation.False), options.ComparisonType):
                  value = Animation.False;
                  return true;
 case not null when name.Equals(nameof(Animation.Pulse), options.ComparisonType):
                  value = Animation.Pulse;
                  return true;
 case not null when name.Equals(nameof(Animation.Wave), options.ComparisonType):
                  value = Animation.Wave;
                  return true;
                case not null when options.EnableNumberParsing && int.TryParse(name, out var parsedValue):
                    value = (Animation)parsedValue;
                    return true;
            }

            value = Animation.False;
            return false;
        }

        #endregion TryParse string

        #region Parse span
        /// <inheritdoc cref="Enum.Parse(Type,string)" />
        /// <param name="name">The name of the enum value.</param>
        public static Animation Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
        {
            if (!TryParse(in name, out var result, default(EnumParseOptions)))
                ThrowValueNotFound(in name);

            return result;
        }

        /// <inheritdoc cref="Enum.Parse(Type,string,bool)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="ignoreCase">Whether to ignore character casing when checking.</param>
        public static Animation Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
        {
            if (!TryParse(in name, out var result, new EnumParseOptions(
                ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true)))
                ThrowValueNotFound(in name);

            return result;
        }

        /// <inheritdoc cref="Enum.Parse(Type,string,bool)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="ignoreCase">Whether to ignore character casing when checking.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, enables matching by metadata attribute values.</param>
        public static Animation Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(in name, out var result, new EnumParseOptions(
                ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)))
                ThrowValueNotFound(in name);

            return result;
        }

        /// <inheritdoc cref="Enum.Parse(Type,string,bool)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="options">A <see cref="EnumParseOptions"/> instance that controls parsing behaviors, such as case-sensitivity and number parsing.</param>
        public static Animation Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
        {
            if (!TryParse(in name, out var result, options))
                ThrowValueNotFound(in name);

            return result;
        }

        [DoesNotReturn]
        private static Animation ThrowValueNotFound(in ReadOnlySpan<char> name) =>
            throw new ArgumentException($"Requested value '{name}' was not found.");
        #endregion Parse span

        #region TryParse span
        /// <inheritdoc cref="Enum.TryParse(Type,string,out object)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Animation value) =>
            TryParse(in name, out value, default(EnumParseOptions));

        /// <inheritdoc cref="Enum.TryParse(Type,string,bool,out object)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="ignoreCase">Whether to ignore character casing when checking using the exact string comparison.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Animation value, bool ignoreCase) =>
            TryParse(in name, out value, new EnumParseOptions(
                ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true));

        /// <inheritdoc cref="Enum.TryParse(Type,string,bool,out object)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="ignoreCase">Whether to ignore character casing when checking using the exact string comparison.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, enables matching by metadata attribute values.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Animation result, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(in name, out result, new EnumParseOptions(
                ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>
        /// Parses a name span based on input of a set of <see cref="EnumParseOptions"/>.
        /// </summary>
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="result">When this method returns, contain the parsed value if the parse operation succeeded. Otherwise the default value.</param>
        /// <param name="options">A <see cref="EnumParseOptions"/> instance that controls parsing behaviors, such as case-sensitivity and number parsing.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Animation result, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case var _ when name.Equals("false", options.ComparisonType):
                         result = Animation.False;
                         return true;
                    case var _ when name.Equals("pulse", options.ComparisonType):
                         result = Animation.Pulse;
                         return true;
                    case var _ when name.Equals("wave", options.ComparisonType):
                         result = Animation.Wave;
                         return true;
                }
            }

            switch (name)
            {
                 case var _ when name.Equals(nameof(Animation.False), options.ComparisonType):
                  result = Animation.False;
                  return true;
 case var _ when name.Equals(nameof(Animation.Pulse), options.ComparisonType):
                  result = Animation.Pulse;
                  return true;
 case var _ when name.Equals(nameof(Animation.Wave), options.ComparisonType):
                  result = Animation.Wave;
                  return true;
                case var _ when options.EnableNumberParsing && int.TryParse(name, out var parsedValue): 
                    result = (Animation)parsedValue;
                    return true;
            }

            result = Animation.False;
            return false;
        }

        #endregion TryParse span
        #endregion Parsing

        #region IsDefined span
        /// <inheritdoc cref="Enum.IsDefined(Type,object)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        public static bool IsDefined(in ReadOnlySpan<char> name) =>
            name switch
            {
                 "False" => true,
 "Pulse" => true,
 "Wave" => true,
                _ => false
            };


        /// <inheritdoc cref="Enum.IsDefined(Type,object)" />
        /// <param name="name">The case-sensitive name of the enum value.</param>
        /// <param name="allowMatchingMetadataAttribute">When true, enables matching by metadata attribute values.</param>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            if (!allowMatchingMetadataAttribute)
                return IsDefined(in name);

            return IsMetadataNameDefined(in name);
        }

        /// <summary>
        /// Indicates whether the input matches a metadata name of the enum type.
        /// </summary>
        /// <param name="name">The case-sensitive name of the enum value.</param>
        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name) =>
            name switch
            {
                 "false" => true,
 "pulse" => true,
 "wave" => true,
                _ => IsDefined(in name)
            };

        #endregion

        #region GetValues
        /// <inheritdoc cref="Enum.GetValues(Type)" />
        public static Animation[] GetValues()
        {
            return new[]
            {
                 Animation.False,
 Animation.Pulse,
 Animation.Wave
            };
        }
        #endregion

        #region GetValuesAsUnderlyingType
        /// <inheritdoc cref="Enum.GetValues(Type)" />
        public static int[] GetValuesAsUnderlyingType()
        {
            return new[]
            {
                0,
 1,
 2
            };
        }
        #endregion

        #region GetNames
        /// <inheritdoc cref="Enum.GetNames(Type)" />
        public static string[] GetNames()
        {
            return new[]
            {
                "False",
 "Pulse",
 "Wave"
            };
        }
        #endregion

        /// <summary>
        /// Provides a cached set of options for faster subsequent and repetitive parsing logic.
        /// </summary>
        /// <param name="comparisonType">
        /// The string comparison type applied for case-sensitivty. Ordinal enumeration literal (by default).
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        /// When true, enables matching by metadata attribute values (false by default).
        /// </param>
        /// <param name="enableNumberParsing">
        /// When true, enables number parsing (true by default).
        /// </param>
        public readonly struct EnumParseOptions
        {
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;

            private readonly StringComparison? _comparisonType;
            private readonly bool _blockNumberParsing;

            public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType; 
            
            public bool AllowMatchingMetadataAttribute { get; }
            
            public bool EnableNumberParsing => !_blockNumberParsing; 
        }

        /// <summary>
        /// Controls transformations applied to a string including no transformation and a set of invariant congruences.
        /// </summary>
        public enum SerializationTransform
        {
            None,
            LowerInvariant,
            UpperInvariant
        }

        /// <summary>
        /// Actionable behavior options related to the serialization output of the generator.
        /// </summary>
        /// <param name="useMetadataAttributes">When true, prioritize the metadata attribute when the attribute is specified.</param>
        /// <param name="transform">A value indicating whether a transformation will be used, 'None' by default.</param>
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
    }
}
