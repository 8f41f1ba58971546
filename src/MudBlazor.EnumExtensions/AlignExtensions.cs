using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

#nullable enable
namespace MudBlazor;

[GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class AlignExtensions
{
    /// <summary>Gets the number of members in the enum</summary>
    public const int Length = 7;
    /// <summary>Returns the string representation of the Align value.</summary>
    public static string ToStringFast(this Align value) 
        => value switch
        {
            Align.Inherit => nameof(Align.Inherit),
            Align.Left => nameof(Align.Left),
            Align.Center => nameof(Align.Center),
            Align.Right => nameof(Align.Right),
            Align.Justify => nameof(Align.Justify),
            Align.Start => nameof(Align.Start),
            Align.End => nameof(Align.End),
            _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
        };
    /// <summary>
    /// Serializes the enum to its string representation. Optionally supports retrieving Display and EnumMember attribute values.
    /// </summary>
    /// <param name="value">The enum member</param>
    /// <param name="options">Options to control the serialization behaviour</param>
    public static string ToStringFast(this Align value, SerializationOptions options)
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
        else
        {
            return options.Transform switch
            {
                SerializationTransform.LowerInvariant => ToStringFastLowerInvariant(value),
                SerializationTransform.UpperInvariant => ToStringFastUpperInvariant(value),
                _ => ToStringFast(value),
            };
        }
    }
    /// <summary>
    /// Returns the string representation of the Align value.
    /// </summary>
    private static string ToStringFastLowerInvariant(this Align value) 
        => value switch
        {
            Align.Inherit => "inherit",
            Align.Left => "left",
            Align.Center => "center",
            Align.Right => "right",
            Align.Justify => "justify",
            Align.Start => "start",
            Align.End => "end",
            _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
        };
    /// <summary>
    /// Returns the string representation of the Align value.
    /// </summary>
    private static string ToStringFastUpperInvariant(this Align value) 
        => value switch
        {
            Align.Inherit => "INHERIT",
            Align.Left => "LEFT",
            Align.Center => "CENTER",
            Align.Right => "RIGHT",
            Align.Justify => "JUSTIFY",
            Align.Start => "START",
            Align.End => "END",
            _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
        };
    /// <summary>
    /// Returns the string representation of the Align value if the underlying value is defined, otherwise the integer representation.
    /// </summary>
    public static string ToStringFast(this Align value, bool useMetadataAttributes) 
        => useMetadataAttributes ? value.ToStringFastWithMetadata() : value.ToStringFast();
    /// <summary>
    /// Returns the string representation of the Align value using the Description or EnumMember values if possible.
    /// </summary>
    private static string ToStringFastWithMetadata(this Align value) 
        => value switch
        {
            Align.Inherit => "inherit",
            Align.Left => "left",
            Align.Center => "center",
            Align.Right => "right",
            Align.Justify => "justify",
            Align.Start => "start",
            Align.End => "end",
            _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
        };
    /// <summary>
    /// Returns the string representation of the Align value using the Description or EnumMember values if possible.
    /// </summary>
    private static string ToStringFastWithMetadataLowerInvariant(this Align value) 
        => value switch
        {
            Align.Inherit => "inherit",
            Align.Left => "left",
            Align.Center => "center",
            Align.Right => "right",
            Align.Justify => "justify",
            Align.Start => "start",
            Align.End => "end",
            _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
        };
    /// <summary>
    /// Returns the string representation of the Align value using the Description or EnumMember values if possible.
    /// </summary>
    private static string ToStringFastWithMetadataUpperInvariant(this Align value) 
        => value switch
        {
            Align.Inherit => "INHERIT",
            Align.Left => "LEFT",
            Align.Center => "CENTER",
            Align.Right => "RIGHT",
            Align.Justify => "JUSTIFY",
            Align.Start => "START",
            Align.End => "END",
            _ => value.AsUnderlyingType().ToString(System.Globalization.CultureInfo.InvariantCulture),
        };
    /// <summary>Converts the Align value to the underlying int value</summary>
    public static int AsUnderlyingType(this Align value) => (int)value;

    /// <summary>
    /// Returns a value indicating whether the value is defined
    /// </summary>
    /// <param name="value">Align value to check</param>
    /// <returns>True if the value is defined, otherwise false</returns>
    public static bool IsDefined(Align value) => value switch
    {
        Align.Inherit => true,
        Align.Left => true,
        Align.Center => true,
        Align.Right => true,
        Align.Justify => true,
        Align.Start => true,
        Align.End => true,
        _ => false,
    };
    /// <summary>
    /// Returns a value indicating whether the value is defined
    /// </summary>
    /// <param name="name">Align as string to check</param>
    /// <returns>true if the value is defined</returns>
    public static bool IsDefined(string name) => name switch
    {
        nameof(Align.Inherit) => true,
        nameof(Align.Left) => true,
        nameof(Align.Center) => true,
        nameof(Align.Right) => true,
        nameof(Align.Justify) => true,
        nameof(Align.Start) => true,
        nameof(Align.End) => true,
        _ => false,
    };
    /// <summary>
    /// Returns a value indicating whether the value is defined, optionally allowing a match against the Description or EnumMember values
    /// </summary>
    /// <param name="name">Align as string to check</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check the Description and EnumMember values</param>
    /// <returns>true if the value is defined</returns>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) 
        => allowMatchingMetadataAttribute ? IsMetadataNameDefined(name) : IsDefined(name);
    private static bool IsMetadataNameDefined(string name) => name switch
    {
        "inherit" => true,
        "left" => true,
        "center" => true,
        "right" => true,
        "justify" => true,
        "start" => true,
        "end" => true,
        _ => IsDefined(name),
    };
    /// <summary>
    /// Returns a value indicating whether the value is defined
    /// </summary>
    /// <param name="name">Align as string to check</param>
    /// <returns>True if the value is defined, otherwise false</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name) => name switch
    {
        { Length: 7 } when name.Equals(nameof(Align.Inherit), StringComparison.Ordinal) => true,
        { Length: 4 } when name.Equals(nameof(Align.Left), StringComparison.Ordinal) => true,
        { Length: 6 } when name.Equals(nameof(Align.Center), StringComparison.Ordinal) => true,
        { Length: 5 } when name.Equals(nameof(Align.Right), StringComparison.Ordinal) => true,
        { Length: 7 } when name.Equals(nameof(Align.Justify), StringComparison.Ordinal) => true,
        { Length: 5 } when name.Equals(nameof(Align.Start), StringComparison.Ordinal) => true,
        { Length: 3 } when name.Equals(nameof(Align.End), StringComparison.Ordinal) => true,
        _ => false,
    };
    /// <summary>
    /// Returns a value indicating whether the value is defined, optionally allowing a match against the Description or EnumMember values
    /// </summary>
    /// <param name="name">Align as string to check</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check the Description and EnumMember values</param>
    /// <returns>true if the value is defined</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) 
        => allowMatchingMetadataAttribute ? IsMetadataNameDefined(in name) : IsDefined(in name);
    private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name) => name switch
    {
        { Length: 7 } when name.Equals("inherit", StringComparison.Ordinal) => true,
        { Length: 4 } when name.Equals("left", StringComparison.Ordinal) => true,
        { Length: 6 } when name.Equals("center", StringComparison.Ordinal) => true,
        { Length: 5 } when name.Equals("right", StringComparison.Ordinal) => true,
        { Length: 7 } when name.Equals("justify", StringComparison.Ordinal) => true,
        { Length: 5 } when name.Equals("start", StringComparison.Ordinal) => true,
        { Length: 3 } when name.Equals("end", StringComparison.Ordinal) => true,
        _ => IsDefined(in name),
    };
    /// <summary>
    /// Retrieves an array of the values of the constants in a specified enumeration.
    /// </summary>
    /// <returns>An array that contains the values of the constants in enumType.</returns>
    /// <remarks>The values are not guaranteed to be in any specific order, including the order they were declared.</remarks>
    public static Align[] GetValues() =>
    [
        Align.Inherit,
        Align.Left,
        Align.Center,
        Align.Right,
        Align.Justify,
        Align.Start,
        Align.End,
    ];

    /// <summary>
    /// Retrieves an array of the underlying values of the constants in a specified enumeration.
    /// </summary>
    /// <returns>An array that contains the underlying values of the constants in enumType.</returns>
    /// <remarks>The values are not guaranteed to be in any specific order, including the order they were declared.</remarks>
    public static int[] GetValuesAsUnderlyingType() =>
    [
        (int)Align.Inherit,
        (int)Align.Left,
        (int)Align.Center,
        (int)Align.Right,
        (int)Align.Justify,
        (int)Align.Start,
        (int)Align.End,
    ];

    /// <summary>
    /// Retrieves an array of the names of the constants in a specified enumeration.
    /// </summary>
    /// <returns>A string array of the names of the constants in enumType.</returns>
    /// <remarks>The values are not guaranteed to be in any specific order, including the order they were declared.</remarks>
    public static string[] GetNames() =>
    [
        "Inherit",
        "Left",
        "Center",
        "Right",
        "Justify",
        "Start",
        "End",
    ];
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
     /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
     /// <returns>One of the enumeration values that corresponds to the name parameter.</returns>
     /// <exception cref="T:System.ArgumentException">The name parameter is null.</exception>
     /// <exception cref="T:System.ArgumentException">name is either an empty string ("") or only contains white space.</exception>
     /// <exception cref="T:System.ArgumentException">name is a name, but not one of the named constants defined for the enumeration.</exception>
    public static Align Parse([NotNullWhen(true)] string? name) 
        => !TryParse(name, out var value) ? ThrowValueNotFound(name) : value;

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when comparing values</param>
    /// <returns>One of the enumeration values that corresponds to the name parameter.</returns>
    /// <exception cref="T:System.ArgumentException">name is either an empty string ("") or only contains white space.</exception>
    /// <exception cref="T:System.ArgumentException">name is a name, but not one of the named constants defined for the enumeration.</exception>
    /// <exception cref="T:System.ArgumentException">The name parameter is null.</exception>
    public static Align Parse([NotNullWhen(true)] string? name, bool ignoreCase) 
        => !TryParse(name, out Align value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? ThrowValueNotFound(name) : value;

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when comparing values</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check the Description and EnumMember values</param>
    /// <returns>One of the enumeration values that corresponds to the name parameter.</returns>
    /// <exception cref="T:System.ArgumentException">The name parameter is null.</exception>
    /// <exception cref="T:System.ArgumentException">name is either an empty string ("") or only contains white space.</exception>
    /// <exception cref="T:System.ArgumentException">name is a name, but not one of the named constants defined for the enumeration.</exception>
    public static Align Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute) 
        => !TryParse(name, out Align value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)) ? ThrowValueNotFound(name) : value;
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="options">Various options to customise the parsing behaviour</param>
    /// <returns>One of the enumeration values that corresponds to the name parameter.</returns>
    /// <exception cref="T:System.ArgumentException">The name parameter is null.</exception>
    /// <exception cref="T:System.ArgumentException">name is either an empty string ("") or only contains white space.</exception>
    /// <exception cref="T:System.ArgumentException">name is a name, but not one of the named constants defined for the enumeration.</exception>
    public static Align Parse([NotNullWhen(true)] string? name, EnumParseOptions options) 
        => !TryParse(name, out Align value, options) ? ThrowValueNotFound(name) : value;
    [DoesNotReturn]
    private static Align ThrowValueNotFound(string? name) => throw new ArgumentException($"Requested value '{name}' was not found.");
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="value">When this method returns, contains an object of type TEnum whose value is represented by name if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of TEnum. Note that this value need not be a member of the TEnum enumeration. This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
    /// <returns>true if the name parameter was converted successfully; otherwise, false.</returns>
    public static bool TryParse([NotNullWhen(true)] string? name, out Align value) 
        => TryParse(name, out value, new EnumParseOptions());
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when comparing values</param>
    /// <param name="value">When this method returns, contains an object of type TEnum whose value is represented by name if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of TEnum. Note that this value need not be a member of the TEnum enumeration. This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
    /// <returns>true if the name parameter was converted successfully; otherwise, false.</returns>
    public static bool TryParse([NotNullWhen(true)] string? name, out Align value, bool ignoreCase) 
        => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="value">When this method returns, contains an object of type TEnum whose value is represented by name if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of TEnum. Note that this value need not be a member of the TEnum enumeration. This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
    /// <param name="ignoreCase">Whether to ignore casing when comparing values</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check the Description and EnumMember values</param>
    /// <returns>true if the name parameter was converted successfully; otherwise, false.</returns>
    public static bool TryParse([NotNullWhen(true)] string? name, out Align value, bool ignoreCase, bool allowMatchingMetadataAttribute) 
        => TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="value">When this method returns, contains an object of type TEnum whose value is represented by name if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of TEnum. Note that this value need not be a member of the TEnum enumeration. This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
    /// <param name="options">Various options to customise the parsing behaviour</param>
    /// <returns>true if the name parameter was converted successfully; otherwise, false.</returns>
    public static bool TryParse([NotNullWhen(true)] string? name, out Align value, EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute && name is not null)
        {
            if (name.Equals("inherit", options.ComparisonType))
            {
                value = Align.Inherit;
                return true;
            }
            if (name.Equals("left", options.ComparisonType))
            {
                value = Align.Left;
                return true;
            }
            if (name.Equals("center", options.ComparisonType))
            {
                value = Align.Center;
                return true;
            }
            if (name.Equals("right", options.ComparisonType))
            {
                value = Align.Right;
                return true;
            }
            if (name.Equals("justify", options.ComparisonType))
            {
                value = Align.Justify;
                return true;
            }
            if (name.Equals("start", options.ComparisonType))
            {
                value = Align.Start;
                return true;
            }
            if (name.Equals("end", options.ComparisonType))
            {
                value = Align.End;
                return true;
            }
        }

        if (name is not null)
        {
            if (name.Equals("Inherit", options.ComparisonType))
            {
                value = Align.Inherit;
                return true;
            }
            if (name.Equals("Left", options.ComparisonType))
            {
                value = Align.Left;
                return true;
            }
            if (name.Equals("Center", options.ComparisonType))
            {
                value = Align.Center;
                return true;
            }
            if (name.Equals("Right", options.ComparisonType))
            {
                value = Align.Right;
                return true;
            }
            if (name.Equals("Justify", options.ComparisonType))
            {
                value = Align.Justify;
                return true;
            }
            if (name.Equals("Start", options.ComparisonType))
            {
                value = Align.Start;
                return true;
            }
            if (name.Equals("End", options.ComparisonType))
            {
                value = Align.End;
                return true;
            }
            if (options.EnableNumberParsing && int.TryParse(name, out var number))
            {
                value = (Align)number;
                return true;
            }
        }

        value = default;
        return false;
    }
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <returns>One of the enumeration values that corresponds to the name parameter.</returns>
    /// <exception cref="T:System.ArgumentException">name is either an empty string ("") or only contains white space.</exception>
    /// <exception cref="T:System.ArgumentException">name is a name, but not one of the named constants defined for the enumeration.</exception>
    public static Align Parse([NotNullWhen(true)] in ReadOnlySpan<char> name) 
        => !TryParse(in name, out Align value) ? ThrowValueNotFound(in name) : value;

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when comparing values</param>
    /// <returns>One of the enumeration values that corresponds to the name parameter.</returns>
    /// <exception cref="T:System.ArgumentException">name is either an empty string ("") or only contains white space.</exception>
    /// <exception cref="T:System.ArgumentException">name is a name, but not one of the named constants defined for the enumeration.</exception>
    public static Align Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase) 
        => !TryParse(in name, out Align value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? ThrowValueNotFound(in name) : value;

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when comparing values</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check the Description and EnumMember values</param>
    /// <returns>One of the enumeration values that corresponds to the name parameter.</returns>
    /// <exception cref="T:System.ArgumentException">name is either an empty string ("") or only contains white space.</exception>
    /// <exception cref="T:System.ArgumentException">name is a name, but not one of the named constants defined for the enumeration.</exception>
    public static Align Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute) 
        => !TryParse(in name, out Align value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute)) ? ThrowValueNotFound(in name) : value;
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="options">Various options to customise the parsing behaviour</param>
    /// <returns>One of the enumeration values that corresponds to the name parameter.</returns>
    /// <exception cref="T:System.ArgumentException">name is either an empty string ("") or only contains white space.</exception>
    /// <exception cref="T:System.ArgumentException">name is a name, but not one of the named constants defined for the enumeration.</exception>
    public static Align Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) 
        => !TryParse(in name, out Align value, options) ? ThrowValueNotFound(in name) : value;

    [DoesNotReturn]
    private static Align ThrowValueNotFound(in ReadOnlySpan<char> name) => throw new ArgumentException($"Requested value '{name}' was not found.");

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="value">When this method returns, contains an object of type TEnum whose value is represented by name if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of TEnum. Note that this value need not be a member of the TEnum enumeration. This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
    /// <returns>true if the name parameter was converted successfully; otherwise, false.</returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Align value) 
        => TryParse(in name, out value, new EnumParseOptions());
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="ignoreCase">Whether to ignore casing when comparing values</param>
    /// <param name="value">When this method returns, contains an object of type TEnum whose value is represented by name if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of TEnum. Note that this value need not be a member of the TEnum enumeration. This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
    /// <returns>true if the name parameter was converted successfully; otherwise, false.</returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Align value, bool ignoreCase) 
        => TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="result">When this method returns, contains an object of type TEnum whose value is represented by name if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of TEnum. Note that this value need not be a member of the TEnum enumeration. This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
    /// <param name="ignoreCase">Whether to ignore casing when comparing values</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to check the Description and EnumMember values</param>
    /// <returns>true if the name parameter was converted successfully; otherwise, false.</returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Align result, bool ignoreCase, bool allowMatchingMetadataAttribute) 
        => TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">The string representation of the enumeration name or underlying value to convert.</param>
    /// <param name="result">When this method returns, contains an object of type TEnum whose value is represented by name if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of TEnum. Note that this value need not be a member of the TEnum enumeration. This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
    /// <param name="options">Various options to customise the parsing behaviour</param>
    /// <returns>true if the name parameter was converted successfully; otherwise, false.</returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Align result, EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            if (name.Equals("inherit", options.ComparisonType))
            {
                result = Align.Inherit;
                return true;
            }
            if (name.Equals("left", options.ComparisonType))
            {
                result = Align.Left;
                return true;
            }
            if (name.Equals("center", options.ComparisonType))
            {
                result = Align.Center;
                return true;
            }
            if (name.Equals("right", options.ComparisonType))
            {
                result = Align.Right;
                return true;
            }
            if (name.Equals("justify", options.ComparisonType))
            {
                result = Align.Justify;
                return true;
            }
            if (name.Equals("start", options.ComparisonType))
            {
                result = Align.Start;
                return true;
            }
            if (name.Equals("end", options.ComparisonType))
            {
                result = Align.End;
                return true;
            }
        }

        if (name.Equals("Inherit", options.ComparisonType))
        {
            result = Align.Inherit;
            return true;
        }
        if (name.Equals("Left", options.ComparisonType))
        {
            result = Align.Left;
            return true;
        }
        if (name.Equals("Center", options.ComparisonType))
        {
            result = Align.Center;
            return true;
        }
        if (name.Equals("Right", options.ComparisonType))
        {
            result = Align.Right;
            return true;
        }
        if (name.Equals("Justify", options.ComparisonType))
        {
            result = Align.Justify;
            return true;
        }
        if (name.Equals("Start", options.ComparisonType))
        {
            result = Align.Start;
            return true;
        }
        if (name.Equals("End", options.ComparisonType))
        {
            result = Align.End;
            return true;
        }
        if (options.EnableNumberParsing && int.TryParse(name, out var number))
        {
            result = (Align)number;
            return true;
        }

        result = default;
        return false;
    }
    /// <summary>
    /// Represents various options to customise the <see cref="O:EnumExtensions.Parse"/>
    /// and <see cref="O:EnumExtensions.TryParse"/> methods.
    /// </summary>
    public readonly struct EnumParseOptions
    {
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
        private readonly StringComparison? _comparisonType;
        private readonly bool _blockNumberParsing;

        /// <summary>Initialises a new instance of <see cref="EnumParseOptions"/></summary>
        /// <param name="comparisonType">How the enum name comparison should happen</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to check the Display and EnumMember values</param>
        /// <param name="enableNumberParsing">Whether to parse an 'unknown' numeric value</param>
        public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }

        /// <summary>How the enum name comparison should happen. Defaults to Ordinal.</summary>
        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
        /// <summary>If Display or EnumMembers values should be checked. Defaults to false.</summary>
        public bool AllowMatchingMetadataAttribute { get; }
        /// <summary>Whether parsing numbers is allowed for values that aren't explicitly defined. Defaults to true.</summary>
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    /// <summary>Various options to customise serialization</summary>
    public readonly struct SerializationOptions
    {
        /// <summary>Initialises a new instance of <see cref="SerializationOptions"/></summary>
        /// <param name="useMetadataAttributes">Whether to use Display and EnumMember values</param>
        /// <param name="transform">A transform to apply</param>
        public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
        {
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }

        /// <summary>If the Description and EnumMembers should be used. Defaults to false.</summary>
        public bool UseMetadataAttributes { get; }
        /// <summary>What transform to apply to the value string. Defaults to none.</summary>
        public SerializationTransform Transform { get; }
    }

    /// <summary>Various transform options</summary>
    public enum SerializationTransform
    {
        /// <summary>No transformation is applied. This is the default value.</summary>
        None = 0,
        /// <summary>Use the invariant lower-case value for the string representation</summary>
        LowerInvariant,
        /// <summary>Use the invariant upper-case value for the string representation</summary>
        UpperInvariant,
    }
}
