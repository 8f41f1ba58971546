namespace MudBlazor;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

/// <summary>Provides extension methods for the <see cref="DrawerClipMode" /> enum.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "NetEscapades.EnumGenerators", version: "1.0.0-beta20")]
public static class DrawerClipModeExtensions
{
    /// <summary>Returns the number of possible values for enums of type <see cref="DrawerClipMode" />.</summary>
    public const Int32 Length = 3;

    /// <summary>Retrieves a string representation for a given enum value.</summary>
    /// <param name="value">The value to convert to a string.</param>
    /// <returns>The string representation for the specified value.</returns>
    public static String ToStringFast(this DrawerClipMode value) => value switch
    {
        DrawerClipMode.Never => "Never",
        DrawerClipMode.Docked => "Docked",
        DrawerClipMode.Always => "Always",
        _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
    };

    /// <summary>Retrieves a string representation for a given enum value.</summary>
    /// <param name="value">The value to convert to a string.</param>
    /// <param name="options">Options that control the serialization.</param>
    /// <returns>The string representation for the specified value.</returns>
    public static String ToStringFast(this DrawerClipMode value, SerializationOptions options) =>
        options.UseMetadataAttributes ? options.Transform switch {
          SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
          SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
          _ => value.ToStringFastWithMetadata(),
        } : options.Transform switch {
          SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
          SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
          _ => value.ToStringFast(),
        };

   /// <summary>Retrieves a lower-case invariant string representation for a given enum value.</summary>
   /// <param name="value">The value to convert to a string.</param>
   /// <returns>The string representation for the specified value.</returns>
   private static String ToStringFastLowerInvariant(this DrawerClipMode value) => value switch
   {
       DrawerClipMode.Never => "never",
        DrawerClipMode.Docked => "docked",
        DrawerClipMode.Always => "always",
       _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
   };

   /// <summary>Retrieves an upper-case invariant string representation for a given enum value.</summary>
   /// <param name="value">The value to convert to a string.</param>
   /// <returns>The string representation for the specified value.</returns>
   private static String ToStringFastUpperInvariant(this DrawerClipMode value) => value switch
   {
       DrawerClipMode.Never => "NEVER",
        DrawerClipMode.Docked => "DOCKED",
        DrawerClipMode.Always => "ALWAYS",
       _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
   };

    /// <summary>Retrieves a string representation for a given enum value with support to detect metadata attributes.</summary>
    /// <param name="value">The value to convert to a string.</param>
    /// <param name="useMetadataAttributes">If enabled, GenerateNameMetadataAttribute / GenerateAliasMetadataAttribute will be considered.</param>
    /// <returns>The string representation for the specified value.</returns>
    public static String ToStringFast(this DrawerClipMode value, Boolean useMetadataAttributes) =>
        useMetadataAttributes
            ? value.ToStringFastWithMetadata()
            : value.ToStringFast();

    /// <summary>Retrieves a string representation for a given enum value with support for metadata attributes.</summary>
    /// <param name="value">The value to convert to a string.</param>
    /// <returns>The string representation for the specified value.</returns>
    private static String ToStringFastWithMetadata(this DrawerClipMode value) => value switch
    {
        DrawerClipMode.Never => "never",
        DrawerClipMode.Docked => "docked",
        DrawerClipMode.Always => "always",
        _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
    };

    private static String ToStringFastWithMetadataLowerInvariant(this DrawerClipMode value) => value switch
    {
        DrawerClipMode.Never => "never",
        DrawerClipMode.Docked => "docked",
        DrawerClipMode.Always => "always",
        _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
    };

    private static String ToStringFastWithMetadataUpperInvariant(this DrawerClipMode value) => value switch
    {
        DrawerClipMode.Never => "NEVER",
        DrawerClipMode.Docked => "DOCKED",
        DrawerClipMode.Always => "ALWAYS",
        _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
    };

    /// <summary>Converts the value of this instance to its equivalent underlying integral type.</summary>
    /// <param name="value">The value to convert to a primitive type.</param>
    /// <returns>The underlying integral representation of the specified value.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Int32 AsUnderlyingType(this DrawerClipMode value) => (Int32)value;

    /// <summary>Indicates whether a value exists in an enumeration that has the same value as the provided underlying value.</summary>
    /// <param name="value">The underlying value to check for membership in the enumeration</param>
    /// <returns><c>true</c> if a matching value exists; <c>false</c> otherwise.</returns>
    public static Boolean IsDefined(DrawerClipMode value) => value switch
        {
            DrawerClipMode.Never => true,
            DrawerClipMode.Docked => true,
            DrawerClipMode.Always => true,
            _ => false,
        };

    /// <summary>Indicates whether a value exists in an enumeration that has the specified name.</summary>
    /// <param name="name">The name of the member to check for existence in the enumeration</param>
    /// <returns><c>true</c> if a matching member exists; <c>false</c> otherwise.</returns>
    public static Boolean IsDefined(String name) =>
        name switch
        {
            "Never" => true,
            "Docked" => true,
            "Always" => true,
            _ => false,
        };

    /// <summary>Indicates whether a value exists in an enumeration that has the specified name.</summary>
    /// <param name="name">The name of the member to check for existence in the enumeration</param>
    /// <param name="allowMatchingMetadataAttribute">If enabled, matching GenerateNameMetadataAttribute / GenerateAliasMetadataAttribute names will be detected.</param>
    /// <returns><c>true</c> if a matching member exists; <c>false</c> otherwise.</returns>
    public static Boolean IsDefined(String name, Boolean allowMatchingMetadataAttribute) =>
        allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(name)
            : IsDefined(name);

    /// <summary>Indicates whether a value exists in an enumeration that has the specified name, with support for metadata attributes.</summary>
    /// <param name="name">The name of the member to check for existence in the enumeration</param>
    /// <returns><c>true</c> if a matching member exists; <c>false</c> otherwise.</returns>
    private static Boolean IsMetadataNameDefined(String name) =>
        name switch
        {
            "never" => true,
            "docked" => true,
            "always" => true,
            _ => IsDefined(name),
        };

    /// <summary>Indicates whether a value exists in an enumeration that has the specified name.</summary>
    /// <param name="name">The name of the member to check for existence in the enumeration</param>
    /// <returns><c>true</c> if a matching member exists; <c>false</c> otherwise.</returns>
    public static Boolean IsDefined(in ReadOnlySpan<Char> name) =>
        name switch
        {
            "Never" => true,
            "Docked" => true,
            "Always" => true,
            _ => false,
        };

    /// <summary>Indicates whether a value exists in an enumeration that has the specified name.</summary>
    /// <param name="name">The name of the member to check for existence in the enumeration</param>
    /// <param name="allowMatchingMetadataAttribute">If enabled, matching GenerateNameMetadataAttribute / GenerateAliasMetadataAttribute names will be detected.</param>
    /// <returns><c>true</c> if a matching member exists; <c>false</c> otherwise.</returns>
    public static Boolean IsDefined(in ReadOnlySpan<Char> name, Boolean allowMatchingMetadataAttribute) =>
        allowMatchingMetadataAttribute
            ? IsMetadataNameDefined(in name)
            : IsDefined(in name);

    /// <summary>Indicates whether a value exists in an enumeration that has the specified name, with support for metadata attributes.</summary>
    /// <param name="name">The name of the member to check for existence in the enumeration</param>
    /// <returns><c>true</c> if a matching member exists; <c>false</c> otherwise.</returns>
    private static Boolean IsMetadataNameDefined(in ReadOnlySpan<Char> name) =>
        name switch
        {
            "never" => true,
            "docked" => true,
            "always" => true,
            _ => IsDefined(in name),
        };

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    public static DrawerClipMode Parse([NotNullWhen(true)] String? name) =>
        TryParse(name, out DrawerClipMode result) ? result : ThrowValueNotFound(name);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="ignoreCase">If true, ignore case; otherwise, regard case.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    public static DrawerClipMode Parse([NotNullWhen(true)] String? name, Boolean ignoreCase) =>
        TryParse(name, out DrawerClipMode result, ignoreCase) ? result : ThrowValueNotFound(name);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="ignoreCase">If true, ignore case; otherwise, regard case.</param>
    /// <param name="allowMatchingMetadataAttribute">If enabled, matching GenerateNameMetadataAttribute / GenerateAliasMetadataAttribute names will be detected.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    public static DrawerClipMode Parse([NotNullWhen(true)] String? name, Boolean ignoreCase, Boolean allowMatchingMetadataAttribute) =>
        TryParse(name, out DrawerClipMode result, ignoreCase, allowMatchingMetadataAttribute) ? result : ThrowValueNotFound(name);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="options">All available options like case insensitivity and metadata attribute detection.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    public static DrawerClipMode Parse([NotNullWhen(true)] String? name, EnumParseOptions options) =>
        TryParse(name, out DrawerClipMode result, options) ? result : ThrowValueNotFound(name);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    [DoesNotReturn]
    private static DrawerClipMode ThrowValueNotFound(String? name) => throw new ArgumentException($"Requested value '{name}' was not found.");

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="value">When this method returns, contains one of the <see cref="DrawerClipMode" /> enum constants if the name parameter could be parsed as a member of the set; otherwise, the default value underlying the enum type. This parameter is passed uninitialized.</param>
    /// <returns><c>true</c> if the conversion succeeded; <c>false</c> otherwise. This operation returns <c>false</c> if the name parameter is <c>Empty</c> or contains a string that does not correspond to a member of the set.</returns>
    public static Boolean TryParse([NotNullWhen(true)] String? name, out DrawerClipMode value) =>
        TryParse(name, out value, options: default);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="value">When this method returns, contains one of the <see cref="DrawerClipMode" /> enum constants if the name parameter could be parsed as a member of the set; otherwise, the default value underlying the enum type. This parameter is passed uninitialized.</param>
    /// <param name="ignoreCase">If true, ignore case; otherwise, regard case.</param>
    /// <returns><c>true</c> if the conversion succeeded; <c>false</c> otherwise. This operation returns <c>false</c> if the name parameter is <c>Empty</c> or contains a string that does not correspond to a member of the set.</returns>
    public static Boolean TryParse([NotNullWhen(true)] String? name, out DrawerClipMode value, Boolean ignoreCase) =>
        TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="value">When this method returns, contains one of the <see cref="DrawerClipMode" /> enum constants if the name parameter could be parsed as a member of the set; otherwise, the default value underlying the enum type. This parameter is passed uninitialized.</param>
    /// <param name="ignoreCase">If true, ignore case; otherwise, regard case.</param>
    /// <param name="allowMatchingMetadataAttribute">If enabled, matching GenerateNameMetadataAttribute / GenerateAliasMetadataAttribute names will be detected.</param>
    /// <returns><c>true</c> if the conversion succeeded; <c>false</c> otherwise. This operation returns <c>false</c> if the name parameter is <c>Empty</c> or contains a string that does not correspond to a member of the set.</returns>
    public static Boolean TryParse([NotNullWhen(true)] String? name, out DrawerClipMode value, Boolean ignoreCase, Boolean allowMatchingMetadataAttribute) =>
        TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="value">When this method returns, contains one of the <see cref="DrawerClipMode" /> enum constants if the name parameter could be parsed as a member of the set; otherwise, the default value underlying the enum type. This parameter is passed uninitialized.</param>
    /// <param name="options">All available options like case insensitivity and metadata attribute detection.</param>
    /// <returns><c>true</c> if the conversion succeeded; <c>false</c> otherwise. This operation returns <c>false</c> if the name parameter is <c>Empty</c> or contains a string that does not correspond to a member of the set.</returns>
    public static Boolean TryParse([NotNullWhen(true)] String? name, out DrawerClipMode value, EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case not null when name.Equals("never", options.ComparisonType):
                    value = DrawerClipMode.Never;
                    return true;

                case not null when name.Equals("docked", options.ComparisonType):
                    value = DrawerClipMode.Docked;
                    return true;

                case not null when name.Equals("always", options.ComparisonType):
                    value = DrawerClipMode.Always;
                    return true;

            }
        }

        switch (name)
        {
            case not null when name.Equals("Never", options.ComparisonType):
                value = DrawerClipMode.Never;
                return true;
            case not null when name.Equals("Docked", options.ComparisonType):
                value = DrawerClipMode.Docked;
                return true;
            case not null when name.Equals("Always", options.ComparisonType):
                value = DrawerClipMode.Always;
                return true;
            case not null when options.EnableNumberParsing && Int32.TryParse(name, out var number):
                value = (DrawerClipMode)number;
                return true;
            default:
                value = default;
                return false;
        }
    }

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    public static DrawerClipMode Parse([NotNullWhen(true)] in ReadOnlySpan<Char> name) =>
        TryParse(in name, out DrawerClipMode result) ? result : ThrowValueNotFound(in name);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="ignoreCase">If true, ignore case; otherwise, regard case.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    public static DrawerClipMode Parse([NotNullWhen(true)] in ReadOnlySpan<Char> name, Boolean ignoreCase) =>
        TryParse(in name, out DrawerClipMode result, ignoreCase) ? result : ThrowValueNotFound(in name);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="ignoreCase">If true, ignore case; otherwise, regard case.</param>
    /// <param name="allowMatchingMetadataAttribute">If enabled, matching GenerateNameMetadataAttribute / GenerateAliasMetadataAttribute names will be detected.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    public static DrawerClipMode Parse([NotNullWhen(true)] in ReadOnlySpan<Char> name, Boolean ignoreCase, Boolean allowMatchingMetadataAttribute) =>
        TryParse(in name, out DrawerClipMode result, ignoreCase, allowMatchingMetadataAttribute) ? result : ThrowValueNotFound(in name);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="options">All available options like case insensitivity and metadata attribute detection.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    public static DrawerClipMode Parse([NotNullWhen(true)] in ReadOnlySpan<Char> name, EnumParseOptions options) =>
        TryParse(in name, out DrawerClipMode result, options) ? result : ThrowValueNotFound(in name);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <returns>The enum equivalent to the name or value.</returns>
    [DoesNotReturn]
    private static DrawerClipMode ThrowValueNotFound(in ReadOnlySpan<Char> name) => throw new ArgumentException($"Requested value '{name}' was not found.");

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="value">When this method returns, contains one of the <see cref="DrawerClipMode" /> enum constants if the name parameter could be parsed as a member of the set; otherwise, the default value underlying the enum type. This parameter is passed uninitialized.</param>
    /// <returns><c>true</c> if the conversion succeeded; <c>false</c> otherwise. This operation returns <c>false</c> if the name parameter is <c>Empty</c> or contains a string that does not correspond to a member of the set.</returns>
    public static Boolean TryParse([NotNullWhen(true)] in ReadOnlySpan<Char> name, out DrawerClipMode value) =>
        TryParse(in name, out value, options: default);

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="value">When this method returns, contains one of the <see cref="DrawerClipMode" /> enum constants if the name parameter could be parsed as a member of the set; otherwise, the default value underlying the enum type. This parameter is passed uninitialized.</param>
    /// <param name="ignoreCase">If true, ignore case; otherwise, regard case.</param>
    /// <returns><c>true</c> if the conversion succeeded; <c>false</c> otherwise. This operation returns <c>false</c> if the name parameter is <c>Empty</c> or contains a string that does not correspond to a member of the set.</returns>
    public static Boolean TryParse([NotNullWhen(true)] in ReadOnlySpan<Char> name, out DrawerClipMode value, Boolean ignoreCase) =>
        TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="result">When this method returns, contains one of the <see cref="DrawerClipMode" /> enum constants if the name parameter could be parsed as a member of the set; otherwise, the default value underlying the enum type. This parameter is passed uninitialized.</param>
    /// <param name="ignoreCase">If true, ignore case; otherwise, regard case.</param>
    /// <param name="allowMatchingMetadataAttribute">If enabled, matching GenerateNameMetadataAttribute / GenerateAliasMetadataAttribute names will be detected.</param>
    /// <returns><c>true</c> if the conversion succeeded; <c>false</c> otherwise. This operation returns <c>false</c> if the name parameter is <c>Empty</c> or contains a string that does not correspond to a member of the set.</returns>
    public static Boolean TryParse([NotNullWhen(true)] in ReadOnlySpan<Char> name, out DrawerClipMode result, Boolean ignoreCase, Boolean allowMatchingMetadataAttribute) =>
        TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

    /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive or should use metadata attributes. The return value indicates whether the conversion succeeded.</summary>
    /// <param name="name">A span containing the characters representing the name or value to convert.</param>
    /// <param name="result">When this method returns, contains one of the <see cref="DrawerClipMode" /> enum constants if the name parameter could be parsed as a member of the set; otherwise, the default value underlying the enum type. This parameter is passed uninitialized.</param>
    /// <param name="options">All available options like case insensitivity and metadata attribute detection.</param>
    /// <returns><c>true</c> if the conversion succeeded; <c>false</c> otherwise. This operation returns <c>false</c> if the name parameter is <c>Empty</c> or contains a string that does not correspond to a member of the set.</returns>
    public static Boolean TryParse([NotNullWhen(true)] in ReadOnlySpan<Char> name, out DrawerClipMode result, EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            if (name.Equals("never", options.ComparisonType))
            {
                result = DrawerClipMode.Never;
                return true;
            }

            if (name.Equals("docked", options.ComparisonType))
            {
                result = DrawerClipMode.Docked;
                return true;
            }

            if (name.Equals("always", options.ComparisonType))
            {
                result = DrawerClipMode.Always;
                return true;
            }

        }

        if (name.Equals("Never", options.ComparisonType))
        {
            result = DrawerClipMode.Never;
            return true;
        }
        if (name.Equals("Docked", options.ComparisonType))
        {
            result = DrawerClipMode.Docked;
            return true;
        }
        if (name.Equals("Always", options.ComparisonType))
        {
            result = DrawerClipMode.Always;
            return true;
        }
        if (options.EnableNumberParsing && Int32.TryParse(name, out var number))
        {
            result = (DrawerClipMode)number;
            return true;
        }

        result = default;
        return false;
    }

    /// <summary>Retrieves an array of the values of the constants in a specified enumeration.</summary>
    /// <returns>An array that contains the values of the constants in enumType.</returns>
    public static DrawerClipMode[] GetValues() => new DrawerClipMode[]
    {
        DrawerClipMode.Never,
        DrawerClipMode.Docked,
        DrawerClipMode.Always,
    };
    /// <summary>Retrieves an array of the underlying values of the constants in a specified enumeration.</summary>
    /// <returns>An array that contains the values of the constants in enumType.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Int32[] GetValuesAsUnderlyingType() => new Int32[]
    {
        0,
        1,
        2,
    };
    /// <summary>Retrieves an array of the names of the constants in a specified enumeration.</summary>
    /// <returns>A string array of the names of the constants in enumType.</returns>
    public static String[] GetNames() => new String[]
    {
        "Never",
        "Docked",
        "Always",
    };

    [StructLayout(LayoutKind.Auto)]
    public readonly struct EnumParseOptions
    {
        private const StringComparison DefaultComparisonType = System.StringComparison.Ordinal;

        private readonly StringComparison? _comparisonType;
        private readonly Boolean _blockNumberParsing;

        public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, Boolean allowMatchingMetadataAttribute = false, Boolean enableNumberParsing = true)
        {
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }

        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
        public Boolean AllowMatchingMetadataAttribute { get; }
        public Boolean EnableNumberParsing => !_blockNumberParsing;
    }

    public readonly struct SerializationOptions
    {
        public SerializationOptions(Boolean useMetadataAttributes = default, SerializationTransform transform = SerializationTransform.None)
        {
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }

        public Boolean UseMetadataAttributes { get; }
        public SerializationTransform Transform { get; }
    }

    public enum SerializationTransform
    {
        None,
        LowerInvariant,
        UpperInvariant,
    }
}
