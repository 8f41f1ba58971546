using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace MudBlazor;

// ReSharper disable CheckNamespace

/// <summary>
/// Extension methods for <see cref="MudBlazor.PickerVariant"/>
/// </summary>
[GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class PickerVariantExtensions
{
    /// <summary>
    /// The number of members defined in the enum
    /// </summary>
    public const int Length = 3;

    /// <summary>
    /// Converts the value to its string representation.
    /// Use in preference to `ToString()` where AOT trimming is a concern.
    /// </summary>
    /// <param name="value">The enum value to get the string representation fore.</param>
    /// <returns>String representation of the value.</returns>
    public static string ToStringFast(this MudBlazor.PickerVariant value)
        => value switch
        {
            PickerVariant.Inline => nameof(PickerVariant.Inline),
            PickerVariant.Dialog => nameof(PickerVariant.Dialog),
            PickerVariant.Static => nameof(PickerVariant.Static),
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Converts the value to its string representation.
    /// Use in preference to `ToString()` where AOT trimming is a concern.
    /// </summary>
    /// <param name="value">The enum value to get the string representation for.</param>
    /// <param name="options">Options for serializing the enum values.</param>
    /// <returns>String representation of the value.</returns>
    public static string ToStringFast(this MudBlazor.PickerVariant value, SerializationOptions options)
        => options.UseMetadataAttributes
            ? options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                _ => value.ToStringFastWithMetadata(),
            }
            : options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                _ => value.ToStringFast(),
            };

    private static string ToStringFastLowerInvariant(this MudBlazor.PickerVariant value)
        => value switch
        {
            PickerVariant.Inline => "inline",
            PickerVariant.Dialog => "dialog",
            PickerVariant.Static => "static",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

    private static string ToStringFastUpperInvariant(this MudBlazor.PickerVariant value)
        => value switch
        {
            PickerVariant.Inline => "INLINE",
            PickerVariant.Dialog => "DIALOG",
            PickerVariant.Static => "STATIC",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Converts the value to its string representation.
    /// Use in preference to `ToString()` where AOT trimming is a concern.
    /// </summary>
    /// <param name="value">The enum value to get the string representation fore.</param>
    /// <param name="useMetadataAttributes">Whether to respect [EnumMember] attributes when serializing or parsing.</param>
    /// <returns>String representation of the value.</returns>
    public static string ToStringFast(this MudBlazor.PickerVariant value, bool useMetadataAttributes)
        => useMetadataAttributes
            ? value.ToStringFastWithMetadata()
            : value.ToStringFast();

    private static string ToStringFastWithMetadata(this MudBlazor.PickerVariant value)
        => value switch
        {
            PickerVariant.Inline => "inline",
            PickerVariant.Dialog => "dialog",
            PickerVariant.Static => "static",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

    private static string ToStringFastWithMetadataLowerInvariant(this MudBlazor.PickerVariant value)
        => value switch
        {
            PickerVariant.Inline => "inline",
            PickerVariant.Dialog => "dialog",
            PickerVariant.Static => "static",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

    private static string ToStringFastWithMetadataUpperInvariant(this MudBlazor.PickerVariant value)
        => value switch
        {
            PickerVariant.Inline => "INLINE",
            PickerVariant.Dialog => "DIALOG",
            PickerVariant.Static => "STATIC",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Converts the value to its underlying type representation.
    /// Use in preference to casting where the underlying type of the
    /// enum is not known.
    /// </summary>
    /// <param name="value">The enum value to get the underlying type value fore.</param>
    /// <returns>Underlying type value of the value.</returns>
    public static int AsUnderlyingType(this MudBlazor.PickerVariant value)
        => (int)value;

    /// <summary>
    /// Returns a value indicating whether the value is a named value
    /// of <see cref="PickerVariant"/>.
    /// </summary>
    /// <param name="value">The enum value to check.</param>
    /// <returns>True if the value is a declared value of the enum, else false.</returns>
    /// <seealso cref="IsDefined(string,bool)"/>
    /// <seealso cref="IsDefined(in System.ReadOnlySpan{char},bool)"/>
    public static bool IsDefined(MudBlazor.PickerVariant value)
        => value switch
        {
            PickerVariant.Inline => true,
            PickerVariant.Dialog => true,
            PickerVariant.Static => true,
            _ => false,
        };

    /// <summary>
    /// Returns a value indicating whether the value is a declared name
    /// of <see cref="PickerVariant"/>.
    /// </summary>
    /// <param name="name">The name to check.</param>
    /// <returns>True if the name is a declared name of the enum, else false.</returns>
    /// <seealso cref="IsDefined(in System.ReadOnlySpan{char},bool)"/>
    /// <seealso cref="IsDefined(MudBlazor.PickerVariant)"/>
    public static bool IsDefined(string? name)
        => name switch
        {
            nameof(PickerVariant.Inline) => true,
            nameof(PickerVariant.Dialog) => true,
            nameof(PickerVariant.Static) => true,
            _ => false,
        };

    /// <summary>
    /// Returns a value indicating whether the name is a declared name
    /// of <see cref="PickerVariant"/>.
    /// </summary>
    /// <param name="name">The name to check.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to respect [EnumMember] attributes when serializing or parsing.</param>
    /// <returns>True if the value is a declared name of the enum, else false.</returns>
    /// <seealso cref="IsDefined(in System.ReadOnlySpan{char},bool)"/>
    /// <seealso cref="IsDefined(MudBlazor.PickerVariant)"/>
    public static bool IsDefined(string? name, bool allowMatchingMetadataAttribute)
        => allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(name)
            : IsDefined(name);

    private static bool IsMetadataNameDefined(string? name)
        => name switch
        {
            "inline" => true,
            "dialog" => true,
            "static" => true,
            _ => IsDefined(name),
        };

    /// <summary>
    /// Returns a value indicating whether the name is a declared name
    /// of <see cref="PickerVariant"/>.
    /// </summary>
    /// <param name="name">The name to check.</param>
    /// <returns>True if the name is a declared name of the enum, else false.</returns>
    /// <seealso cref="IsDefined(string)"/>
    /// <seealso cref="IsDefined(MudBlazor.PickerVariant)"/>
    public static bool IsDefined(in System.ReadOnlySpan<char> name)
        => name switch
        {
            _ when name.Equals(nameof(PickerVariant.Inline), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(PickerVariant.Dialog), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(PickerVariant.Static), StringComparison.Ordinal) => true,
            _ => false,
        };

    /// <summary>
    /// Returns a value indicating whether the name is a declared name
    /// of <see cref="PickerVariant"/>.
    /// </summary>
    /// <param name="name">The name to check.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to respect [EnumMember] attributes when serializing or parsing.</param>
    /// <returns>True if the name is a declared name of the enum, else false.</returns>
    /// <seealso cref="IsDefined(string)"/>
    /// <seealso cref="IsDefined(MudBlazor.PickerVariant)"/>
    public static bool IsDefined(in System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        => allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(in name)
            : IsDefined(in name);

    private static bool IsMetadataNameDefined(in System.ReadOnlySpan<char> name)
        => name switch
        {
            _ when name.Equals("inline", StringComparison.Ordinal) => true,
            _ when name.Equals("dialog", StringComparison.Ordinal) => true,
            _ when name.Equals("static", StringComparison.Ordinal) => true,
            _ => IsDefined(in name),
        };

    /// <summary>
    /// Parses the string name to a value.
    /// </summary>
    /// <param name="name">The name to parse.</param>
    /// <exception cref="ArgumentException"><paramref name="name"/> is not found in the type <see cref="PickerVariant"/>.</exception>
    /// <returns>Matching enum value.</returns>
    public static MudBlazor.PickerVariant Parse([NotNullWhen(true)] string? name)
        => TryParse(name, out var value, default(EnumParseOptions))
            ? value
            : ThrowValueNotFound(name);

    /// <inheritdoc cref="Parse(string)"/>
    /// <param name="name">The name of the value to parse.</param>
    /// <param name="ignoreCase">Whether to perform a case-insensitive match.</param>
    public static MudBlazor.PickerVariant Parse([NotNullWhen(true)] string? name, bool ignoreCase)
        => TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true))
            ? value
            : ThrowValueNotFound(name);

    /// <inheritdoc cref="Parse(string)"/>
    /// <param name="name">The name of the value to parse.</param>
    /// <param name="ignoreCase">Whether to perform a case-insensitive match.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to respect [EnumMember] attributes when serializing or parsing.</param>
    public static MudBlazor.PickerVariant Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, true))
            ? value
            : ThrowValueNotFound(name);

    /// <inheritdoc cref="Parse(string)"/>
    /// <param name="name">The name of the value to parse.</param>
    /// <param name="options">Options to configure parsing behaviour.</param>
    public static MudBlazor.PickerVariant Parse([NotNullWhen(true)] string? name, EnumParseOptions options)
        => TryParse(name, out var value, options)
            ? value
            : ThrowValueNotFound(name);

    [DoesNotReturn]
    private static MudBlazor.PickerVariant ThrowValueNotFound(string? name)
        => throw new ArgumentException($"Requested value '{name}' was not found.");

    /// <summary>
    /// Parses the string name to a value.
    /// </summary>
    /// <param name="name">The name to parse.</param>
    /// <param name="value">When this method returns, contains a <see cref="PickerVariant"/> value equivalent to the value contained in name,
    /// if the conversion succeeded, or zero if the conversion failed. The conversion fails if
    /// the name parameter is null, is an empty string (""), or does not contain a value that
    /// can be parsed. This parameter is passed uninitialized.</param>
    /// <returns>True if the name was found, else false</returns>
    public static bool TryParse([NotNullWhen(true)] string? name, out MudBlazor.PickerVariant value)
        => TryParse(name, out value, default(EnumParseOptions));

    /// <inheritdoc cref="TryParse(string,out MudBlazor.PickerVariant)"/>
    /// <param name="name">The name of the value to parse.</param>
    /// <param name="value">When this method returns, contains a <see cref="PickerVariant"/> value equivalent to the value contained in name,
    /// if the conversion succeeded, or zero if the conversion failed. The conversion fails if
    /// the name parameter is null, is an empty string (""), or does not contain a value that
    /// can be parsed. This parameter is passed uninitialized.</param>
    /// <param name="ignoreCase">Whether to perform a case-insensitive match.</param>
    public static bool TryParse([NotNullWhen(true)] string? name, out MudBlazor.PickerVariant value, bool ignoreCase)
        => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true));

    /// <inheritdoc cref="TryParse(string,out MudBlazor.PickerVariant)"/>
    /// <param name="name">The name of the value to parse.</param>
    /// <param name="value">When this method returns, contains a <see cref="PickerVariant"/> value equivalent to the value contained in name,
    /// if the conversion succeeded, or zero if the conversion failed. The conversion fails if
    /// the name parameter is null, is an empty string (""), or does not contain a value that
    /// can be parsed. This parameter is passed uninitialized.</param>
    /// <param name="ignoreCase">Whether to perform a case-insensitive match.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to respect [EnumMember] attributes when serializing or parsing.</param>
    public static bool TryParse([NotNullWhen(true)] string? name, out MudBlazor.PickerVariant value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, true));

    /// <inheritdoc cref="TryParse(string,out MudBlazor.PickerVariant)"/>
    /// <param name="name">The name of the value to parse.</param>
    /// <param name="value">When this method returns, contains a <see cref="PickerVariant"/> value equivalent to the value contained in name,
    /// if the conversion succeeded, or zero if the conversion failed. The conversion fails if
    /// the name parameter is null, is an empty string (""), or does not contain a value that
    /// can be parsed. This parameter is passed uninitialized.</param>
    /// <param name="options">Options to configure parsing behaviour.</param>
    public static bool TryParse([NotNullWhen(true)] string? name, out MudBlazor.PickerVariant value, EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case not null when name.Equals("inline", options.ComparisonType): value = PickerVariant.Inline; return true;
                case not null when name.Equals("dialog", options.ComparisonType): value = PickerVariant.Dialog; return true;
                case not null when name.Equals("static", options.ComparisonType): value = PickerVariant.Static; return true;
            }
        }

        switch (name)
        {
            case not null when name.Equals(nameof(PickerVariant.Inline), options.ComparisonType): value = PickerVariant.Inline; return true;
            case not null when name.Equals(nameof(PickerVariant.Dialog), options.ComparisonType): value = PickerVariant.Dialog; return true;
            case not null when name.Equals(nameof(PickerVariant.Static), options.ComparisonType): value = PickerVariant.Static; return true;
        }

        if (options.EnableNumberParsing
            && int.TryParse(name, out var number))
        {
            value = (PickerVariant)number;
            return true;
        }

        value = PickerVariant.Inline;
        return false;
    }

    /// <inheritdoc cref="Parse(string)"/>
    /// <param name="name">The name to parse.</param>
    public static MudBlazor.PickerVariant Parse([NotNullWhen(true)] in System.ReadOnlySpan<char> name)
        => TryParse(in name, out var value, default(EnumParseOptions))
            ? value
            : ThrowValueNotFound(in name);

    /// <inheritdoc cref="Parse(string,bool)"/>
    /// <param name="name">The name of the value to parse.</param>
    public static MudBlazor.PickerVariant Parse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, bool ignoreCase)
        => TryParse(in name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true))
            ? value
            : ThrowValueNotFound(in name);

    /// <inheritdoc cref="Parse(string,bool,bool)"/>
    /// <param name="name">The name of the value to parse.</param>
    public static MudBlazor.PickerVariant Parse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(in name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, true))
            ? value
            : ThrowValueNotFound(in name);

    /// <inheritdoc cref="Parse(string,MudBlazor.PickerVariantExtensions.EnumParseOptions)"/>
    /// <param name="name">The name of the value to parse.</param>
    public static MudBlazor.PickerVariant Parse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, EnumParseOptions options)
        => TryParse(in name, out var value, options)
            ? value
            : ThrowValueNotFound(in name);

    [DoesNotReturn]
    private static MudBlazor.PickerVariant ThrowValueNotFound(in System.ReadOnlySpan<char> name)
        => throw new ArgumentException($"Requested value '{name}' was not found.");

    /// <inheritdoc cref="TryParse(string,out MudBlazor.PickerVariant)"/>
    /// <param name="name">The name to parse.</param>
    public static bool TryParse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, out MudBlazor.PickerVariant value)
        => TryParse(in name, out value, default(EnumParseOptions));

    /// <inheritdoc cref="TryParse(string,out MudBlazor.PickerVariant,bool)"/>
    /// <param name="name">The name of the value to parse.</param>
    public static bool TryParse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, out MudBlazor.PickerVariant value, bool ignoreCase)
        => TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, false, true));

    /// <inheritdoc cref="TryParse(string,out MudBlazor.PickerVariant,bool,bool)"/>
    /// <param name="name">The name of the value to parse.</param>
    public static bool TryParse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, out MudBlazor.PickerVariant result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        => TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, true));

    /// <inheritdoc cref="TryParse(string,out MudBlazor.PickerVariant,MudBlazor.PickerVariantExtensions.EnumParseOptions)"/>
    /// <param name="name">The name of the value to parse.</param>
    public static bool TryParse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, out MudBlazor.PickerVariant result, EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case var _ when name.Equals("inline", options.ComparisonType): result = PickerVariant.Inline; return true;
                case var _ when name.Equals("dialog", options.ComparisonType): result = PickerVariant.Dialog; return true;
                case var _ when name.Equals("static", options.ComparisonType): result = PickerVariant.Static; return true;
            }
        }

        switch (name)
        {
            case var _ when name.Equals(nameof(PickerVariant.Inline), options.ComparisonType): result = PickerVariant.Inline; return true;
            case var _ when name.Equals(nameof(PickerVariant.Dialog), options.ComparisonType): result = PickerVariant.Dialog; return true;
            case var _ when name.Equals(nameof(PickerVariant.Static), options.ComparisonType): result = PickerVariant.Static; return true;
        }

        if (options.EnableNumberParsing
            && int.TryParse(name, out var number))
        {
            result = (PickerVariant)number;
            return true;
        }

        result = PickerVariant.Inline;
        return false;
    }

    /// <summary>
    /// Retrieves an array of the values of the constants in the specified enum type.
    /// </summary>
    /// <returns>An array of MudBlazor.PickerVariant.</returns>
    public static MudBlazor.PickerVariant[] GetValues()
        => new[]
        {
            PickerVariant.Inline,
            PickerVariant.Dialog,
            PickerVariant.Static,
        };

    /// <summary>
    /// Retrieves an array of the values of the constants in the specified enum type
    /// converted to their underlying type <see cref="System.Int32"/>.
    /// </summary>
    /// <returns>An array of <see cref="System.Int32"/>.</returns>
    public static int[] GetValuesAsUnderlyingType()
        => new[]
        {
            0, 1, 2
        };

    /// <summary>
    /// Retrieves an array of the names of the constants in a specified enumeration.
    /// </summary>
    /// <returns>A string array of the names of the constants in enumType whose values are listed in the values parameter.</returns>
    public static string[] GetNames()
        => new[]
        {
            nameof(PickerVariant.Inline),
            nameof(PickerVariant.Dialog),
            nameof(PickerVariant.Static),
        };

    /// <summary>
    /// A strongly typed struct encapsulating options for parsing an enum
    /// </summary>
    public readonly struct EnumParseOptions
    {
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
        private readonly StringComparison? _comparisonType;
        private readonly bool _blockNumberParsing;

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="EnumParseOptions"/> struct</para>
        ///
        /// <para><strong>Default values</strong>:</para>
        /// <list type="bullet">
        ///   <item><description>ComparisonType = <see cref="StringComparison.Ordinal"/></description></item>
        ///   <item><description><see cref="AllowMatchingMetadataAttribute"/> = false</description></item>
        ///   <item><description><see cref="EnableNumberParsing"/> = true</description></item>
        /// </list>
        /// </summary>
        /// <param name="comparisonType">Whether to perform a case-insensitive match. Equivalent to [StringComparison.Ordinal] or [StringComparison.OrdinalIgnoreCase]</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to allow matching on [EnumMember] values when parsing</param>
        /// <param name="enableNumberParsing">Whether to allow parsing integer values</param>
        public EnumParseOptions(StringComparison comparisonType = StringComparison.Ordinal, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }

        /// <summary>
        /// Gets the comparison type used for matching names.
        /// Equivalent to [StringComparison.Ordinal] or [StringComparison.OrdinalIgnoreCase]
        /// </summary>
        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

        /// <summary>
        /// Gets a value indicating whether [EnumMember] values
        /// are considered when matching members
        /// </summary>
        public bool AllowMatchingMetadataAttribute { get; }

        /// <summary>
        /// Gets a value indicating whether parsing integer values should be allow
        /// </summary>
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    /// <summary>
    /// A strongly typed struct encapsulating options for converting
    /// values to strings.
    /// </summary>
    public readonly struct SerializationOptions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SerializationOptions"/> struct
        /// </summary>
        /// <param name="useMetadataAttributes">Whether to respect [EnumMember] attributes when serializing or parsing.</param>
        /// <param name="transform">Optional transformations to apply to the serialized values</param>
        public SerializationOptions(
            bool useMetadataAttributes = false,
            SerializationTransform transform = SerializationTransform.None)
        {
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }

        /// <summary>
        /// Gets a value indicating whether [EnumMember] values
        /// are used when converting to strings
        /// </summary>
        public bool UseMetadataAttributes { get; }

        /// <summary>
        /// Gets an optional transformation to apply to converted values
        /// </summary>
        public SerializationTransform Transform { get; }
    }

    /// <summary>
    /// Indicates which transforms to apply when generating
    /// string representations of enums
    /// </summary>
    public enum SerializationTransform
    {
        /// <summary>
        /// No transformations are applied when serializing
        /// </summary>
        None = 0,

        /// <summary>
        /// Serialized values are lower-cased using <see cref="CultureInfo.InvariantCulture"/>
        /// </summary>
        LowerInvariant = 1,

        /// <summary>
        /// Serialized values are upper-cased using <see cref="CultureInfo.InvariantCulture"/>
        /// </summary>
        UpperInvariant = 2,
    }
}
