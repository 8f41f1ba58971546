using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace MudBlazor
{
    /// <summary>
    /// Extensions for <see cref="MudBlazor.DrawerVariant"/>
    /// </summary>
    [GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class DrawerVariantExtensions
    {
public const int Length = 4;

        /// <summary>
        /// Returns the string representation of the <see cref="MudBlazor.DrawerVariant"/> value.
        /// If the value is a [Flags] enum, all the defined flags will be concatenated into a single string.
        /// if the value does not have a corresponding <see cref="MudBlazor.DrawerVariant"/> value, the underlying integer will be cast to a string.
        /// </summary>
        /// <remarks>
        /// Note: this generated method does not handle <see cref="System.FlagsAttribute"/>.
        /// To include Flags inspect the raw attributes of <see cref="MudBlazor.DrawerVariant"/> and generate accordingly.
        /// <para>For example,</para>
        /// <code>
        /// var isFlags = typeof(DrawerVariant).IsDefined(typeof(System.FlagsAttribute), inherit: false);
        /// </code>
        /// </remarks>
        /// <returns>The string representation for the value</returns>
        public static string ToStringFast(this DrawerVariant value)
        {
            return value switch
            {
                DrawerVariant.Temporary => nameof(DrawerVariant.Temporary),
                DrawerVariant.Responsive => nameof(DrawerVariant.Responsive),
                DrawerVariant.Persistent => nameof(DrawerVariant.Persistent),
                DrawerVariant.Mini => nameof(DrawerVariant.Mini),
                _ => (value.AsUnderlyingType()).ToString(CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Returns the string representation of the <see cref="MudBlazor.DrawerVariant"/> value using the specified serialization options.
        /// If the value is a [Flags] enum, all the defined flags will be concatenated into a single string.
        /// if the value does not have a corresponding <see cref="MudBlazor.DrawerVariant"/> value, the underlying integer will be cast to a string.
        /// </summary>
        /// <remarks>
        /// Note: this generated method does not handle <see cref="System.FlagsAttribute"/>.
        /// To include Flags inspect the raw attributes of <see cref="MudBlazor.DrawerVariant"/> and generate accordingly.
        /// <para>For example,</para>
        /// <code>
        /// var isFlags = typeof(DrawerVariant).IsDefined(typeof(System.FlagsAttribute), inherit: false);
        /// </code>
        /// </remarks>
        /// <returns>The string representation for the value</returns>
        public static string ToStringFast(this DrawerVariant value, SerializationOptions options)
        {
            return options.UseMetadataAttributes switch
            {
                true => options.Transform switch
                {
                    SerializationTransform.LowerInvariant => ToStringFastWithMetadataLowerInvariant(value),
                    SerializationTransform.UpperInvariant => ToStringFastWithMetadataUpperInvariant(value),
                    _ => ToStringFastWithMetadata(value),
                },
                false => options.Transform switch
                {
                    SerializationTransform.LowerInvariant => ToStringFastLowerInvariant(value),
                    SerializationTransform.UpperInvariant => ToStringFastUpperInvariant(value),
                    _ => ToStringFast(value),
                },
            };
        }

        private static string ToStringFastLowerInvariant(this DrawerVariant value)
        {
            return value switch
            {
                DrawerVariant.Temporary => "temporary",
                DrawerVariant.Responsive => "responsive",
                DrawerVariant.Persistent => "persistent",
                DrawerVariant.Mini => "mini",
                _ => (value.AsUnderlyingType()).ToString(CultureInfo.InvariantCulture),
            };
        }

        private static string ToStringFastUpperInvariant(this DrawerVariant value)
        {
            return value switch
            {
                DrawerVariant.Temporary => "TEMPORARY",
                DrawerVariant.Responsive => "RESPONSIVE",
                DrawerVariant.Persistent => "PERSISTENT",
                DrawerVariant.Mini => "MINI",
                _ => (value.AsUnderlyingType()).ToString(CultureInfo.InvariantCulture),
            };
        }
#if NETCOREAPP3_1_OR_GREATER
        /// <summary>
        /// Returns the string representation of the <see cref="MudBlazor.DrawerVariant"/> value.
        /// If the enum is decorated with the [Display(Name)] attribute, the display attribute value is use, otherwise the identifier value is used.
        /// For enums with multiple flags, all the defined flags are concatenated into a single string.
        /// if the value does not have a corresponding <see cref="MudBlazor.DrawerVariant"/> value, the underlying integer is cast to a string.
        /// </summary>
        /// <remarks>
        /// Note: this generated method does not handle <see cref="System.FlagsAttribute"/>.
        /// To include Flags inspect the raw attributes of <see cref="MudBlazor.DrawerVariant"/> and generate accordingly.
        /// <para>For example,</para>
        /// <code>
        /// var isFlags = typeof(DrawerVariant).IsDefined(typeof(System.FlagsAttribute), inherit: false);
        /// </code>
        /// </remarks>
        /// <returns>The string representation for the value</returns>
        public static string ToStringFast(this DrawerVariant value, bool useMetadataAttributes)
        {
            if (!useMetadataAttributes)
            {
                return value.ToStringFast();
            }
            return ToStringFastWithMetadata(value);
        }
#endif
#if NETCOREAPP3_1_OR_GREATER
        private static string ToStringFastWithMetadata(this DrawerVariant value)
        {
            return value switch
            {
                DrawerVariant.Temporary => "temporary",
                DrawerVariant.Responsive => "responsive",
                DrawerVariant.Persistent => "persistent",
                DrawerVariant.Mini => "mini",
                _ => (value.AsUnderlyingType()).ToString(CultureInfo.InvariantCulture),
            };
        }

        private static string ToStringFastWithMetadataLowerInvariant(this DrawerVariant value)
        {
            return value switch
            {
                DrawerVariant.Temporary => "temporary",
                DrawerVariant.Responsive => "responsive",
                DrawerVariant.Persistent => "persistent",
                DrawerVariant.Mini => "mini",
                _ => (value.AsUnderlyingType()).ToString(CultureInfo.InvariantCulture),
            };
        }

        private static string ToStringFastWithMetadataUpperInvariant(this DrawerVariant value)
        {
            return value switch
            {
                DrawerVariant.Temporary => "TEMPORARY",
                DrawerVariant.Responsive => "RESPONSIVE",
                DrawerVariant.Persistent => "PERSISTENT",
                DrawerVariant.Mini => "MINI",
                _ => (value.AsUnderlyingType()).ToString(CultureInfo.InvariantCulture),
            };
        }
#endif

        /// <summary>
        /// Converts the enum value to the underlying integral type.
        /// If the value does not have a corresponding <see cref="MudBlazor.DrawerVariant"/> value, the underlying integral value is cast.
        /// </summary>
        /// <returns>The underlying integral value for <see cref="MudBlazor.DrawerVariant"/></returns>
        public static int AsUnderlyingType(this DrawerVariant value)
        {
            return (int)value;
        }

        /// <summary>
        /// Retrieves a value indicating whether the provided value exists within the defined constant values of <see cref="MudBlazor.DrawerVariant"/>
        /// </summary>
        /// <remarks>
        /// Note: this generated method does not handle [Flags]
        /// To include Flags inspect the raw attributes of <see cref="MudBlazor.DrawerVariant"/> and generate accordingly.
        /// <para>For example,</para>
        /// <code>
        /// var isFlags = typeof(DrawerVariant).IsDefined(typeof(FlagsAttribute), inherit: false);
        /// </code>
        /// </remarks>
        /// <returns>true if the value exactly matches a defined constant value</returns>
        public static bool IsDefined(DrawerVariant value)
        {
            return value switch
            {
                DrawerVariant.Temporary => true,
                DrawerVariant.Responsive => true,
                DrawerVariant.Persistent => true,
                DrawerVariant.Mini => true,
                _ => false,
            };
        }

        /// <summary>
        /// Retrieves a value indicating whether the provided value exists within the defined constant values of <see cref="MudBlazor.DrawerVariant"/>
        /// </summary>
        /// <remarks>
        /// Note: this generated method does not handle <see cref="System.FlagsAttribute"/>
        /// To include Flags inspect the raw attributes of <see cref="MudBlazor.DrawerVariant"/> and generate accordingly.
        /// <para>For example,</para>
        /// <code>
        /// var isFlags = typeof(DrawerVariant).IsDefined(typeof(FlagsAttribute), inherit: false);
        /// </code>
        /// </remarks>
        /// <returns>true if the value exactly matches a defined constant value</returns>
        /// <exception cref="ArgumentNullException"><paramref name="name"/> is null.</exception>
        public static bool IsDefined(string name)
        {
            return name switch
            {
                "Temporary" => true,
                "Responsive" => true,
                "Persistent" => true,
                "Mini" => true,
                _ => false,
            };
        }


        /// <summary>
        /// Retrieves a value indicating whether the provided value exists within the defined constant values of <see cref="MudBlazor.DrawerVariant"/>
        /// </summary>
        /// <remarks>
        /// Note: this generated method does not handle <see cref="System.FlagsAttribute"/>
        /// To include Flags inspect the raw attributes of <see cref="MudBlazor.DrawerVariant"/> and generate accordingly.
        /// <para>For example,</para>
        /// <code>
        /// var isFlags = typeof(DrawerVariant).IsDefined(typeof(FlagsAttribute), inherit: false);
        /// </code>
        /// </remarks>
        /// <param name="allowMatchingMetadataAttribute">When <c>true</c>, allows values that match the metadata attribute value.</param>
        /// <returns>true if the value exactly matches a defined constant value</returns>
        /// <exception cref="ArgumentNullException"><paramref name="name"/> is null.</exception>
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
                "temporary" => true,
                "responsive" => true,
                "persistent" => true,
                "mini" => true,
                _ => IsDefined(name),
            };
        }

        /// <summary>
        /// Retrieves a value indicating whether the provided value exists within the defined constant values of <see cref="MudBlazor.DrawerVariant"/>
        /// </summary>
        /// <remarks>
        /// Note: this generated method does not handle <see cref="System.FlagsAttribute"/>
        /// To include Flags inspect the raw attributes of <see cref="MudBlazor.DrawerVariant"/> and generate accordingly.
        /// <para>For example,</para>
        /// <code>
        /// var isFlags = typeof(DrawerVariant).IsDefined(typeof(FlagsAttribute), inherit: false);
        /// </code>
        /// </remarks>
        /// <returns>true if the value exactly matches a defined constant value</returns>
        /// <exception cref="ArgumentNullException"><paramref name="name"/> is null.</exception>
        public static bool IsDefined(in ReadOnlySpan<char> name)
        {
            return name switch
            {
                "Temporary" => true,
                "Responsive" => true,
                "Persistent" => true,
                "Mini" => true,
                _ => false,
            };
        }


        /// <summary>
        /// Retrieves a value indicating whether the provided value exists within the defined constant values of <see cref="MudBlazor.DrawerVariant"/>
        /// </summary>
        /// <remarks>
        /// Note: this generated method does not handle <see cref="System.FlagsAttribute"/>
        /// To include Flags inspect the raw attributes of <see cref="MudBlazor.DrawerVariant"/> and generate accordingly.
        /// <para>For example,</para>
        /// <code>
        /// var isFlags = typeof(DrawerVariant).IsDefined(typeof(FlagsAttribute), inherit: false);
        /// </code>
        /// </remarks>
        /// <param name="allowMatchingMetadataAttribute">When <c>true</c>, allows values that match the metadata attribute value.</param>
        /// <returns>true if the value exactly matches a defined constant value</returns>
        /// <exception cref="ArgumentNullException"><paramref name="name"/> is null.</exception>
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
                "temporary" => true,
                "responsive" => true,
                "persistent" => true,
                "mini" => true,
                _ => IsDefined(name),
            };
        }

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// </summary>
        /// <returns>An enum value if successful</returns>
        /// <exception cref="System.ArgumentException">The requested value was not found.</exception>
        public static DrawerVariant Parse([NotNullWhen(true)] string name)
        {
            if (!TryParse(name, out var value, (DrawerVariantExtensions.EnumParseOptions)default))
            {
                ThrowValueNotFound(name);
            }
            return value;
        }
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// </summary>
        /// <returns>An enum value if successful</returns>
        /// <exception cref="System.ArgumentException">The requested value was not found.</exception>
        public static DrawerVariant Parse([NotNullWhen(true)] string name, bool ignoreCase)
        {
            if (!TryParse(name, out var value, new DrawerVariantExtensions.EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true)))
            {
                ThrowValueNotFound(name);
            }
            return value;
        }
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// </summary>
        /// <returns>An enum value if successful</returns>
        /// <exception cref="System.ArgumentException">The requested value was not found.</exception>
        public static DrawerVariant Parse([NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out var value, new DrawerVariantExtensions.EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true)))
            {
                ThrowValueNotFound(name);
            }
            return value;
        }
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the parsing options to consider.
        /// </summary>
        /// <returns>An enum value if successful</returns>
        /// <exception cref="System.ArgumentException">The requested value was not found.</exception>
        public static DrawerVariant Parse([NotNullWhen(true)] string name, EnumParseOptions options)
        {
            if (!TryParse(name, out var value, options))
            {
                ThrowValueNotFound(name);
            }
            return value;
        }
        [DoesNotReturn]
        private static DrawerVariant ThrowValueNotFound(string name)
        {
            throw new System.ArgumentException($"Requested value '{name}' was not found.");
        }
        /// <summary>
        /// Attempts to convert the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// The return value indicates whether the conversion succeeded or not.
        /// </summary>
        /// <returns>true if the parse operation succeeded</returns>
        public static bool TryParse([NotNullWhen(true)] string name, out DrawerVariant value)
        {
            return TryParse(name, out value, (DrawerVariantExtensions.EnumParseOptions)default);
        }
        /// <summary>
        /// Attempts to convert the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// The return value indicates whether the conversion succeeded or not.
        /// </summary>
        /// <returns>true if the parse operation succeeded</returns>
        public static bool TryParse([NotNullWhen(true)] string name, out DrawerVariant value, bool ignoreCase)
        {
            return TryParse(name, out value, new DrawerVariantExtensions.EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));
        }
        /// <summary>
        /// Attempts to convert the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// The return value indicates whether the conversion succeeded or not.
        /// </summary>
        /// <returns>true if the parse operation succeeded</returns>
        public static bool TryParse([NotNullWhen(true)] string name, out DrawerVariant value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            return TryParse(name, out value, new DrawerVariantExtensions.EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true));
        }
        /// <summary>
        /// Attempts to convert the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// The return value indicates whether the conversion succeeded or not.
        /// </summary>
        /// <returns>true if the parse operation succeeded</returns>
        public static bool TryParse([NotNullWhen(true)] string name, out DrawerVariant value, DrawerVariantExtensions.EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case string when name.Equals("temporary", options.ComparisonType):
                        value = DrawerVariant.Temporary;
                        return true;
                    case string when name.Equals("responsive", options.ComparisonType):
                        value = DrawerVariant.Responsive;
                        return true;
                    case string when name.Equals("persistent", options.ComparisonType):
                        value = DrawerVariant.Persistent;
                        return true;
                    case string when name.Equals("mini", options.ComparisonType):
                        value = DrawerVariant.Mini;
                        return true;
                }
            }
            switch (name)
            {
                case string when name.Equals("Temporary", options.ComparisonType):
                    value = DrawerVariant.Temporary;
                    return true;
                case string when name.Equals("Responsive", options.ComparisonType):
                    value = DrawerVariant.Responsive;
                    return true;
                case string when name.Equals("Persistent", options.ComparisonType):
                    value = DrawerVariant.Persistent;
                    return true;
                case string when name.Equals("Mini", options.ComparisonType):
                    value = DrawerVariant.Mini;
                    return true;
                case string when options.EnableNumberParsing && int.TryParse(name, out int number):
                    value = (DrawerVariant)number;
                    return true;
            }
            value = default;
            return false;
        }
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <returns>An enum value if successful</returns>
        /// <exception cref="System.ArgumentException">The requested value was not found.</exception>
        public static DrawerVariant Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
        {
            if (!TryParse(name, out var value, (DrawerVariantExtensions.EnumParseOptions)default))
            {
                ThrowValueNotFound(name);
            }
            return value;
        }
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// </summary>
        /// <returns>An enum value if successful</returns>
        /// <exception cref="System.ArgumentException">The requested value was not found.</exception>
        public static DrawerVariant Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
        {
            if (!TryParse(name, out var value, new DrawerVariantExtensions.EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true)))
            {
                ThrowValueNotFound(name);
            }
            return value;
        }
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// </summary>
        /// <returns>An enum value if successful</returns>
        /// <exception cref="System.ArgumentException">The requested value was not found.</exception>
        public static DrawerVariant Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (!TryParse(name, out var value, new DrawerVariantExtensions.EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true)))
            {
                ThrowValueNotFound(name);
            }
            return value;
        }
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// A parameter specifies whether the parsing options to consider.
        /// </summary>
        /// <returns>An enum value if successful</returns>
        /// <exception cref="System.ArgumentException">The requested value was not found.</exception>
        public static DrawerVariant Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
        {
            if (!TryParse(name, out var value, options))
            {
                ThrowValueNotFound(name);
            }
            return value;
        }
        [DoesNotReturn]
        private static DrawerVariant ThrowValueNotFound(in ReadOnlySpan<char> name)
        {
            throw new System.ArgumentException($"Requested value '{name}' was not found.");
        }
        /// <summary>
        /// Attempts to convert the span representation of the name or numeric value of an enumerated constant to an equivalent enumerated object.
        /// The return value indicates whether the conversion succeeded or not.
        /// </summary>
        /// <returns>true if the parse operation succeeded</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out DrawerVariant value)
        {
            return TryParse(name, out value, (DrawerVariantExtensions.EnumParseOptions)default);
        }
        /// <summary>
        /// Attempts to convert the span representation of the name or numeric value of an enumerated constant to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// The return value indicates whether the conversion succeeded or not.
        /// </summary>
        /// <returns>true if the parse operation succeeded</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out DrawerVariant value, bool ignoreCase)
        {
            return TryParse(name, out value, new DrawerVariantExtensions.EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));
        }
        /// <summary>
        /// Attempts to convert the span representation of the name or numeric value of an enumerated constant to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// The return value indicates whether the conversion succeeded or not.
        /// </summary>
        /// <returns>true if the parse operation succeeded</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out DrawerVariant result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            return TryParse(name, out result, new DrawerVariantExtensions.EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true));
        }
        /// <summary>
        /// Attempts to convert the span representation of the name or numeric value of an enumerated constant to an equivalent enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// The return value indicates whether the conversion succeeded or not.
        /// </summary>
        /// <returns>true if the parse operation succeeded</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out DrawerVariant result, DrawerVariantExtensions.EnumParseOptions options)
        {
            ReadOnlySpan<char> span;
            if (options.AllowMatchingMetadataAttribute)
            {
                span = name;
                if (span.Equals("temporary".AsSpan(), options.ComparisonType))
                {
                    result = DrawerVariant.Temporary;
                    return true;
                }
                if (span.Equals("responsive".AsSpan(), options.ComparisonType))
                {
                    result = DrawerVariant.Responsive;
                    return true;
                }
                if (span.Equals("persistent".AsSpan(), options.ComparisonType))
                {
                    result = DrawerVariant.Persistent;
                    return true;
                }
                if (span.Equals("mini".AsSpan(), options.ComparisonType))
                {
                    result = DrawerVariant.Mini;
                    return true;
                }
            }
            span = name;
            if (span.Equals("Temporary".AsSpan(), options.ComparisonType))
            {
                result = DrawerVariant.Temporary;
                return true;
            }
            if (span.Equals("Responsive".AsSpan(), options.ComparisonType))
            {
                result = DrawerVariant.Responsive;
                return true;
            }
            if (span.Equals("Persistent".AsSpan(), options.ComparisonType))
            {
                result = DrawerVariant.Persistent;
                return true;
            }
            if (span.Equals("Mini".AsSpan(), options.ComparisonType))
            {
                result = DrawerVariant.Mini;
                return true;
            }
            if (options.EnableNumberParsing && int.TryParse(name, out int number))
            {
                result = (DrawerVariant)number;
                return true;
            }
            result = default;
            return false;
        }
        /// <summary>
        /// Retrieves an array of the values of the constants in <see cref="MudBlazor.DrawerVariant"/>.
        /// </summary>
        /// <returns>An array that contains the values of the constants in <see cref="MudBlazor.DrawerVariant"/>.</returns>
        public static DrawerVariant[] GetValues()
        {
            return
            [
                DrawerVariant.Temporary,
                DrawerVariant.Responsive,
                DrawerVariant.Persistent,
                DrawerVariant.Mini,
            ];
        }
        /// <summary>
        /// Retrieves an array of the values of the constants in <see cref="MudBlazor.DrawerVariant"/> as the underlying primitive type.
        /// </summary>
        /// <returns>An array that contains the values of the constants in <see cref="MudBlazor.DrawerVariant"/> as a primitive type.</returns>
        public static int[] GetValuesAsUnderlyingType()
        {
            return
            [
                (int)DrawerVariant.Temporary,
                (int)DrawerVariant.Responsive,
                (int)DrawerVariant.Persistent,
                (int)DrawerVariant.Mini,
            ];
        }
        /// <summary>
        /// Retrieves an array of the names of the constants in <see cref="MudBlazor.DrawerVariant"/>.
        /// </summary>
        /// <returns>An array that contains the names of the constants in <see cref="MudBlazor.DrawerVariant"/>.</returns>
        public static string[] GetNames()
        {
            return
            [
                nameof(DrawerVariant.Temporary),
                nameof(DrawerVariant.Responsive),
                nameof(DrawerVariant.Persistent),
                nameof(DrawerVariant.Mini),
            ];
        }

        /// <summary>
        /// Allows customization of the string representation of the <see cref="MudBlazor.DrawerVariant"/> value
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// No transformation, the original value.
            /// </summary>
            None,
            /// <summary>
            /// The lower case variant of the value.
            /// </summary>
            LowerInvariant,
            /// <summary>
            /// The upper case variant of the value.
            /// </summary>
            UpperInvariant
        }

        /// <summary>
        /// Supports serialization customization
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <summary>
            /// Constructs a new instance of the SerializationOptions.
            /// </summary>
            /// <param name="useMetadataAttributes">When <c>true</c>, metadata attributes such as <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> and <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/> are respected when generating the string values.</param>
            /// <param name="transform">Allows for upper or lower case transformations of the string value.</param>
            public SerializationOptions(
                bool useMetadataAttributes = false,
                SerializationTransform transform = SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }
            /// <summary>
            /// Gets a value indicating whether metadata attributes such as <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> and <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/> are respected when converting to strings.
            /// </summary>
            public bool UseMetadataAttributes { get; }
            /// <summary>
            /// Gets a value indicating string case transformation to apply to the value
            /// </summary>
            public SerializationTransform Transform { get; }
        }
        /// <summary>
        /// Supports parsing customization
        /// </summary>
        public readonly struct EnumParseOptions
        {
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
            private readonly StringComparison? _comparisonType;
            private readonly bool _blockNumberParsing;

            /// <summary>
            /// Constructs a new instance of the EnumParseOptions.
            /// </summary>
            /// <param name="comparisonType">The string comparison to apply during parsing</param>
            /// <param name="allowMatchingMetadataAttribute">When <c>true</c>, allows values that match the metadata attribute value.</param>
            /// <param name="enableNumberParsing">When <c>true</c>, allows value that match the numeric value, when <c>false</c>, numeric values are considered invalid options.</param>
            public EnumParseOptions(
                StringComparison comparisonType = DefaultComparisonType,
                bool allowMatchingMetadataAttribute = false,
                bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }
            /// <summary>
            /// Gets the <see cref="StringComparison" /> to use during parsing
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
            /// <summary>
            /// Gets a value indicating whether values that matches the metadata attribute value, e.g. <see cref="System.Runtime.Serialization.EnumMemberAttribute.Value" /> and <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute.Name" />., are allowed.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }
            /// <summary>
            /// Gets a value indicating whether values that matches the numeric value are allowed.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;

        }
    }
}
