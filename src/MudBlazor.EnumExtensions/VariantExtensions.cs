using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace MudBlazor;

#nullable enable
/// <summary>
/// Extension methods for <see cref="Variant"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class VariantExtensions
{
    /// <summary>
    /// Returns the number of members
    /// defined in the enum Variant.
    /// </summary>
    public const int Length = 3;

    /// <summary>
    /// Returns the string representation of the Variant enum.
    /// </summary>
    /// <param name="value">the value to stringify.</param>
    /// <returns>The name if the value is defined, otherwise the string representation of the underlying value. Any [EnumMember] attributes are ignored</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string ToStringFast(this Variant value) =>
        value switch
        {
            Variant.Text => "Text",
            Variant.Filled => "Filled",
            Variant.Outlined => "Outlined",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    /// <summary>
    /// Returns the string representation of the Variant enum, using the specifed options.
    /// </summary>
    /// <param name="value">the value to stringify.</param>
    /// <param name="options">The options to use when stringifying the value</param>
    /// <returns>The name if the value is defined, otherwise the string representation of the underlying value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string ToStringFast(this Variant value, SerializationOptions options) =>
        options.UseMetadataAttributes switch
        {
            true => options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                _ => value.ToStringFastWithMetadata(),
            },
            _ => options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                _ => value.ToStringFast(),
            },
        };
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static string ToStringFastLowerInvariant(this Variant value) =>
        value switch
        {
            Variant.Text => "text",
            Variant.Filled => "filled",
            Variant.Outlined => "outlined",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static string ToStringFastUpperInvariant(this Variant value) =>
        value switch
        {
            Variant.Text => "TEXT",
            Variant.Filled => "FILLED",
            Variant.Outlined => "OUTLINED",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    /// <summary>
    /// Returns the string representation of the Variant enum.
    /// </summary>
    /// <param name="value">the value to stringify.</param>
    /// <param name="useMetadataAttributes">Whether to respect [EnumMember] attributes in the source generation</param>
    /// <returns>The name if the value is defined, otherwise the string representation of the underlying value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string ToStringFast(this Variant value, bool useMetadataAttributes) =>
        useMetadataAttributes
            ? value.ToStringFastWithMetadata()
            : value.ToStringFast();

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static string ToStringFastWithMetadata(this Variant value) =>
        value switch
        {
            Variant.Text => "text",
            Variant.Filled => "filled",
            Variant.Outlined => "outlined",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static string ToStringFastWithMetadataLowerInvariant(this Variant value) =>
        value switch
        {
            Variant.Text => "text",
            Variant.Filled => "filled",
            Variant.Outlined => "outlined",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static string ToStringFastWithMetadataUpperInvariant(this Variant value) =>
        value switch
        {
            Variant.Text => "TEXT",
            Variant.Filled => "FILLED",
            Variant.Outlined => "OUTLINED",
            _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Converts the given instance to its underlying type
    /// </summary>
    /// <param name="value">the value to convert.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static int AsUnderlyingType(this Variant value) => (int)value;

    /// <summary>
    /// Returns whether the value is defined on this enum or not.
    /// It is different to <see cref="System.Enum.IsDefined(Type,Object)"/> in that
    /// it does not consider composite values (i.e. combinations of defined values) to be defined.
    /// If you're looking for a Flags attribute version of this method, you should use the 
    /// methods on <see cref="System.Enum"/> directly instead (i.e. <see cref="System.Enum.IsDefined(Type,Object)"/>)
    /// </summary>
    /// <param name="value">the value to convert.</param>

    // https://learn.microsoft.com/dotnet/standard/design-guidelines/enum#do-not-define-flags-enum-values-that-represent-useful-combinations-of-other-values
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool IsDefined(Variant value)
    {
        // Is a constant, very fast check
        return value switch
        {
            Variant.Text => true,
            Variant.Filled => true,
            Variant.Outlined => true,
            _ => false,
        };
    }

    /// <summary>
    /// Returns whether the value is defined on this enum or not
    /// It is different to <see cref="System.Enum.IsDefined(Type,Object)"/> in that
    /// it does not consider composite values (i.e. combinations of defined values) to be defined.
    /// If you're looking for a Flags attribute version of this method, you should use the 
    /// methods on <see cref="System.Enum"/> directly instead (i.e. <see cref="System.Enum.IsDefined(Type,Object)"/>)
    /// </summary>
    /// <param name="name">the value to convert.</param>

    // https://learn.microsoft.com/dotnet/standard/design-guidelines/enum#do-not-define-flags-enum-values-that-represent-useful-combinations-of-other-values
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool IsDefined(string name)
    {
        // Switch will use length first to narrow down the cases
        return name switch
        {
            "Text" => true,
            "Filled" => true,
            "Outlined" => true,
            _ => false,
        };
    }

    /// <summary>
    /// Returns whether the value is defined on this enum or not
    /// It is different to <see cref="System.Enum.IsDefined(Type,Object)"/> in that
    /// it does not consider composite values (i.e. combinations of defined values) to be defined.
    /// If you're looking for a Flags attribute version of this method, you should use the 
    /// methods on <see cref="System.Enum"/> directly instead (i.e. <see cref="System.Enum.IsDefined(Type,Object)"/>)
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="allowMatchingMetadataAttribute">Also match on the backing metadata name, if different.</param>

    // https://learn.microsoft.com/dotnet/standard/design-guidelines/enum#do-not-define-flags-enum-values-that-represent-useful-combinations-of-other-values
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        return allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(name)
            : IsDefined(name);
    }
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static bool IsMetadataNameDefined(string name)
    {
        // Switch will use length first to narrow down the cases
        return name switch
        {
            "text" => true,
            "filled" => true,
            "outlined" => true,
            _ => IsDefined(name),
        };
    }

    /// <summary>
    /// Returns whether the value is defined on this enum or not.
    /// It is different to <see cref="System.Enum.IsDefined(Type,Object)"/> in that
    /// it does not consider composite values (i.e. combinations of defined values) to be defined.
    /// If you're looking for a Flags attribute version of this method, you should use the 
    /// methods on <see cref="System.Enum"/> directly instead (i.e. <see cref="System.Enum.IsDefined(Type,Object)"/>)
    /// </summary>
    /// <param name="name">the value to convert.</param>

    // https://learn.microsoft.com/dotnet/standard/design-guidelines/enum#do-not-define-flags-enum-values-that-represent-useful-combinations-of-other-values
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool IsDefined(in ReadOnlySpan<char> name)
    {
        var nameSpan = name;
        if (nameSpan.Equals("Text".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        else if (nameSpan.Equals("Filled".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        else if (nameSpan.Equals("Outlined".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Returns whether the value is defined on this enum or not
    /// It is different to <see cref="System.Enum.IsDefined(Type,Object)"/> in that
    /// it does not consider composite values (i.e. combinations of defined values) to be defined.
    /// If you're looking for a Flags attribute version of this method, you should use the 
    /// methods on <see cref="System.Enum"/> directly instead (i.e. <see cref="System.Enum.IsDefined(Type,Object)"/>)
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="allowMatchingMetadataAttribute">Also match on the backing metadata name, if different.</param>

    // https://learn.microsoft.com/dotnet/standard/design-guidelines/enum#do-not-define-flags-enum-values-that-represent-useful-combinations-of-other-values
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        return allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(in name)
            : IsDefined(in name);
    }
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
    {
        var nameSpan = name;
        if (nameSpan.Equals("text".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        else if (nameSpan.Equals("filled".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        else if (nameSpan.Equals("outlined".AsSpan(), StringComparison.Ordinal))
        {
            return true;
        }
        else
        {
            return IsDefined(in name);
        }
    }

    /// <summary>
    /// Parses the string name as a Variant.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <returns>the Variant value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Variant Parse([NotNullWhen(true)] string? name) =>
        TryParse(name, out Variant result)
            ? result
            : ThrowValueNotFound(name);
    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing.</param>
    /// <returns>the Variant value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Variant Parse([NotNullWhen(true)] string? name, bool ignoreCase) =>
        TryParse(name, out Variant result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
            ? result
            : ThrowValueNotFound(name);
    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing.</param>
    /// <param name="allowMatchingMetadataAttribute">Also match on the backing metadata name, if different.</param>
    /// <returns>the Variant value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Variant Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        TryParse(name, out Variant result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))
            ? result
            : ThrowValueNotFound(name);
    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <returns>the Variant value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Variant Parse([NotNullWhen(true)] string? name, EnumParseOptions options) =>
        TryParse(name, out Variant result, options)
            ? result
            : ThrowValueNotFound(name);

    [DoesNotReturn, StackTraceHidden, MethodImpl(MethodImplOptions.NoInlining)]
    private static Variant ThrowValueNotFound(string? name) =>
        throw new ArgumentException($"Requested value '{name}' was not found.");
    /// <summary>
    /// Parses the string name as a Variant.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="value">the Variant value.</param>
    /// <returns>true if the value was valid, otherwise false.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool TryParse([NotNullWhen(true)] string? name, out Variant value) =>
        TryParse(name, out value, new EnumParseOptions());
    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing.</param>
    /// <param name="value">the Variant value.</param>
    /// <returns>true if the value was valid, otherwise false.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool TryParse([NotNullWhen(true)] string? name, out Variant value, bool ignoreCase) =>
        TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing.</param>
    /// <param name="allowMatchingMetadataAttribute">Also match on the backing metadata name, if different.</param>
    /// <param name="value">the Variant value.</param>
    /// <returns>true if the value was valid, otherwise false.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool TryParse([NotNullWhen(true)] string? name, out Variant value, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <param name="value">the Variant value.</param>
    /// <returns>true if the value was valid, otherwise false.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool TryParse([NotNullWhen(true)] string? name, out Variant value, EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case var _ when name?.Equals("text", options.ComparisonType) is true:
                    value = Variant.Text;
                    return true;
                case var _ when name?.Equals("filled", options.ComparisonType) is true:
                    value = Variant.Filled;
                    return true;
                case var _ when name?.Equals("outlined", options.ComparisonType) is true:
                    value = Variant.Outlined;
                    return true;
            }
        }
        switch (name)
        {
            case var _ when name?.Equals("Text", options.ComparisonType) is true:
                value = Variant.Text;
                return true;
            case var _ when name?.Equals("Filled", options.ComparisonType) is true:
                value = Variant.Filled;
                return true;
            case var _ when name?.Equals("Outlined", options.ComparisonType) is true:
                value = Variant.Outlined;
                return true;
            case var _ when options.EnableNumberParsing && int.TryParse(name, out var number):
                value = (Variant)number;
                return true;
        }
        value = Variant.Text;
        return false;
    }
    /// <summary>
    /// Parses the string name as a Variant.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <returns>the Variant value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]

#pragma warning disable CS8777 // Parameter must have a non-null value when exiting.
    // https://github.com/dotnet/runtime/issues/90164
    public static Variant Parse([NotNullWhen(true)] in ReadOnlySpan<char> name) =>
        TryParse(in name, out Variant result)
            ? result
            : ThrowValueNotFound(in name);
#pragma warning restore CS8777 // Parameter must have a non-null value when exiting.

    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing.</param>
    /// <returns>the Variant value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]

#pragma warning disable CS8777 // Parameter must have a non-null value when exiting.
    // https://github.com/dotnet/runtime/issues/90164
    public static Variant Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase) =>
        TryParse(in name, out Variant result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
            ? result
            : ThrowValueNotFound(in name);
#pragma warning restore CS8777 // Parameter must have a non-null value when exiting.

    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing.</param>
    /// <param name="allowMatchingMetadataAttribute">Also match on the backing metadata name, if different.</param>
    /// <returns>the Variant value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]

#pragma warning disable CS8777 // Parameter must have a non-null value when exiting.
    // https://github.com/dotnet/runtime/issues/90164
    public static Variant Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        TryParse(in name, out Variant result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))
            ? result
            : ThrowValueNotFound(in name);
#pragma warning restore CS8777 // Parameter must have a non-null value when exiting.

    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <returns>the Variant value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]

#pragma warning disable CS8777 // Parameter must have a non-null value when exiting.
    // https://github.com/dotnet/runtime/issues/90164
    public static Variant Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) =>
        TryParse(in name, out Variant result, options)
            ? result
            : ThrowValueNotFound(in name);
#pragma warning restore CS8777 // Parameter must have a non-null value when exiting.

    [DoesNotReturn, StackTraceHidden, MethodImpl(MethodImplOptions.NoInlining)]
    private static Variant ThrowValueNotFound(in ReadOnlySpan<char> name) =>
        throw new ArgumentException($"Requested value '{name}' was not found.");
    /// <summary>
    /// Parses the string name as a Variant.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="value">the Variant value.</param>
    /// <returns>true if the value was valid, otherwise false.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]

#pragma warning disable CS8777 // Parameter must have a non-null value when exiting.
    // https://github.com/dotnet/runtime/issues/90164
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Variant value) =>
        TryParse(in name, out value, new EnumParseOptions());
#pragma warning restore CS8777 // Parameter must have a non-null value when exiting.

    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing.</param>
    /// <param name="value">the Variant value.</param>
    /// <returns>true if the value was valid, otherwise false.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]

#pragma warning disable CS8777 // Parameter must have a non-null value when exiting.
    // https://github.com/dotnet/runtime/issues/90164
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Variant value, bool ignoreCase) =>
        TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
#pragma warning restore CS8777 // Parameter must have a non-null value when exiting.

    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when parsing.</param>
    /// <param name="allowMatchingMetadataAttribute">Also match on the backing metadata name, if different.</param>
    /// <param name="result">the Variant value.</param>
    /// <returns>true if the value was valid, otherwise false.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]

#pragma warning disable CS8777 // Parameter must have a non-null value when exiting.
    // https://github.com/dotnet/runtime/issues/90164
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Variant result, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
        TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
#pragma warning restore CS8777 // Parameter must have a non-null value when exiting.

    /// <summary>
    /// Parses the string name as a Variant, using the specified comparison type.
    /// </summary>
    /// <param name="name">the value to convert.</param>
    /// <param name="options">The options to use when parsing.</param>
    /// <param name="result">the Variant value.</param>
    /// <returns>true if the value was valid, otherwise false.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]

#pragma warning disable CS8777 // Parameter must have a non-null value when exiting.
    // https://github.com/dotnet/runtime/issues/90164
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Variant result, EnumParseOptions options)
#pragma warning restore CS8777 // Parameter must have a non-null value when exiting.
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case var _ when name.Equals("text".AsSpan(), options.ComparisonType):
                    result = Variant.Text;
                    return true;
                case var _ when name.Equals("filled".AsSpan(), options.ComparisonType):
                    result = Variant.Filled;
                    return true;
                case var _ when name.Equals("outlined".AsSpan(), options.ComparisonType):
                    result = Variant.Outlined;
                    return true;
            }
        }
        switch (name)
        {
            case var _ when name.Equals("Text".AsSpan(), options.ComparisonType):
                result = Variant.Text;
                return true;
            case var _ when name.Equals("Filled".AsSpan(), options.ComparisonType):
                result = Variant.Filled;
                return true;
            case var _ when name.Equals("Outlined".AsSpan(), options.ComparisonType):
                result = Variant.Outlined;
                return true;
            case var _ when options.EnableNumberParsing && int.TryParse(name, out var number):
                result = (Variant)number;
                return true;
        }

        result = Variant.Text;
        return false;
    }

    /// <summary>
    /// Returns an array of the values defined in the <see cref="Variant"/> enum.
    /// </summary>
    public static Variant[] GetValues() => [Variant.Text, Variant.Filled, Variant.Outlined];

    /// <summary>
    /// Returns an array of the underlying type values defined in the <see cref="Variant"/> enum.
    /// </summary>
    public static int[] GetValuesAsUnderlyingType() => [0, 1, 2];

    /// <summary>
    /// Returns an array of the names of the values defined in the <see cref="Variant"/> enum.
    /// </summary>
    public static string[] GetNames() => ["Text", "Filled", "Outlined"];


    /// <summary>
    /// Options to use when parsing, specifically regarding casing sensitivity.
    /// </summary>
    public readonly struct EnumParseOptions
    {
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;

        private readonly StringComparison? _comparisonType;
        private readonly bool _blockNumberParsing;

        /// <summary>
        /// Creates a new instance of <see cref="EnumParseOptions"/>
        /// </summary>
        /// <param name="comparisonType">The string comparison used when parsing.</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to respect [EnumMember] attributes when doing parsing.</param>
        /// <param name="enableNumberParsing">Whether to parse number types, or block them regardless of underlying enum type.</param>
        public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }

        /// <summary>
        /// The string comparison used when parsing.
        /// </summary>
        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
        /// <summary>
        /// Determines whether to also check the backing EnumMember attribute in generated code when serializing/deserializing enum instances.
        /// </summary>
        public bool AllowMatchingMetadataAttribute { get; }
        /// <summary>
        /// Determines whether to also parse numbers if they don't exist on the underlying enum.
        /// </summary>
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    /// <summary>
    /// Options to use when serializing
    /// </summary>
    public readonly struct SerializationOptions
    {
        /// <summary>
        /// Creates a new instance of <see cref="SerializationOptions"/>
        /// </summary>
        /// <param name="useMetadataAttributes">Whether to respect [EnumMember] attributes in the source generation</param>
        /// <param name="transform">A transform method to apply to the enum serialization</param>
        public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
        {
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }

        /// <summary>
        /// Whether to respect [EnumMember] attributes in the source generation
        /// </summary>
        public bool UseMetadataAttributes { get; }
        /// <summary>
        ///  A transform method to apply to the enum serialization
        /// </summary>
        public SerializationTransform Transform { get; }
    }

    /// <summary>
    /// Supported serialization transformations
    /// </summary>
    public enum SerializationTransform {
        /// <summary>
        /// No transformation is applied to the string values.
        /// </summary>
        None,
        /// <summary>
        /// Convert string values to lowercase using InvariantCulture.
        /// </summary>
        LowerInvariant,
        /// <summary>
        /// Convert string values to uppercase using InvariantCulture.
        /// </summary>
        UpperInvariant
    }
}
