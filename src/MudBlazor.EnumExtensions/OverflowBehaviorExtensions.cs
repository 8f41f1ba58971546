using System;

namespace MudBlazor;

[System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class OverflowBehaviorExtensions
{
    public const int Length = 3;
    
    /// <summary>
    /// Retrieves the string representation of the enum value.
    /// Equivalent to <c>value.ToString()</c> but faster.
    /// </summary>
    /// <param name="value">The enum value</param>
    /// <returns>The name of the enum value.</returns>
    public static string ToStringFast(this global::MudBlazor.OverflowBehavior value)
        => value switch
        {
            global::MudBlazor.OverflowBehavior.FlipNever => "FlipNever",
            global::MudBlazor.OverflowBehavior.FlipOnOpen => "FlipOnOpen",
            global::MudBlazor.OverflowBehavior.FlipAlways => "FlipAlways",
            _ => global::MudBlazor.OverflowBehaviorExtensions.AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };
    /// <summary>
    /// Retrieves the string representation of the enum value using the given serialization options.
    /// </summary>
    /// <param name="value">The enum value</param>
    /// <param name="options">Controls how the name is produced.</param>
    /// <returns>The name of the enum value.</returns>
    public static string ToStringFast(this global::MudBlazor.OverflowBehavior value, SerializationOptions options)
    {
        if (!options.UseMetadataAttributes)
            return options.Transform switch
            {
                SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                _ => value.ToStringFast(),
            };

        return options.Transform switch
        {
            SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
            SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
            _ => value.ToStringFastWithMetadata(),
        };
    }
    static string ToStringFastLowerInvariant(this global::MudBlazor.OverflowBehavior value)
        => value switch
        {
            global::MudBlazor.OverflowBehavior.FlipNever => "flipnever",
            global::MudBlazor.OverflowBehavior.FlipOnOpen => "fliponopen",
            global::MudBlazor.OverflowBehavior.FlipAlways => "flipalways",
            _ => global::MudBlazor.OverflowBehaviorExtensions.AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    static string ToStringFastUpperInvariant(this global::MudBlazor.OverflowBehavior value)
        => value switch
        {
            global::MudBlazor.OverflowBehavior.FlipNever => "FLIPNEVER",
            global::MudBlazor.OverflowBehavior.FlipOnOpen => "FLIPONOPEN",
            global::MudBlazor.OverflowBehavior.FlipAlways => "FLIPALWAYS",
            _ => global::MudBlazor.OverflowBehaviorExtensions.AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    /// <summary>
    /// Retrieves the string representation of the enum value with optional support for metadata attributes.
    /// </summary>
    /// <param name="value">The enum value</param>
    /// <param name="useMetadataAttributes">Whether to use the value defined in a <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> if possible.</param>
    /// <returns>The name of the enum value.</returns>
    public static string ToStringFast(this global::MudBlazor.OverflowBehavior value, bool useMetadataAttributes)
    {
        if (!useMetadataAttributes)
            return value.ToStringFast();

        return value.ToStringFastWithMetadata();
    }

    static string ToStringFastWithMetadata(this global::MudBlazor.OverflowBehavior value)
        => value switch
        {
            global::MudBlazor.OverflowBehavior.FlipNever => "flip-never",
            global::MudBlazor.OverflowBehavior.FlipOnOpen => "flip-onopen",
            global::MudBlazor.OverflowBehavior.FlipAlways => "flip-always",
            _ => global::MudBlazor.OverflowBehaviorExtensions.AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };
    static string ToStringFastWithMetadataLowerInvariant(this global::MudBlazor.OverflowBehavior value)
        => value switch
        {
            global::MudBlazor.OverflowBehavior.FlipNever => "flip-never",
            global::MudBlazor.OverflowBehavior.FlipOnOpen => "flip-onopen",
            global::MudBlazor.OverflowBehavior.FlipAlways => "flip-always",
            _ => global::MudBlazor.OverflowBehaviorExtensions.AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };

    static string ToStringFastWithMetadataUpperInvariant(this global::MudBlazor.OverflowBehavior value)
        => value switch
        {
            global::MudBlazor.OverflowBehavior.FlipNever => "FLIP-NEVER",
            global::MudBlazor.OverflowBehavior.FlipOnOpen => "FLIP-ONOPEN",
            global::MudBlazor.OverflowBehavior.FlipAlways => "FLIP-ALWAYS",
            _ => global::MudBlazor.OverflowBehaviorExtensions.AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
        };
    
    
    /// <summary>
    /// Returns the enum value as its underlying type.
    /// Equivalent to performing a direct cast to the underlying type,
    /// but can be more efficient in generic contexts.
    /// </summary>
    public static int AsUnderlyingType(this global::MudBlazor.OverflowBehavior value)
        => (int)value;

    /// <summary>
    /// Determines whether the provided value is a valid enum value
    /// </summary>
    /// <param name="value">The value to check.</param>
    public static bool IsDefined(global::MudBlazor.OverflowBehavior value)
        => value switch
        {
            global::MudBlazor.OverflowBehavior.FlipNever => true,
            global::MudBlazor.OverflowBehavior.FlipOnOpen => true,
            global::MudBlazor.OverflowBehavior.FlipAlways => true,
            _ => false,
        };

    /// <summary>
    /// Determines whether the provided value is a valid enum value
    /// </summary>
    /// <param name="name">The value to check</param>
    public static bool IsDefined(string name)
        => name switch
        {
            "FlipNever" => true,
            "FlipOnOpen" => true,
            "FlipAlways" => true,
            _ => false,
        };
    /// <summary>
    /// Determines whether the provided value is a member of the enum,
    /// optionally including support for values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.
    /// </summary>
    /// <param name="name">The value to check</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to consider values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.</param>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        if (!allowMatchingMetadataAttribute)
            return IsDefined(name);

        return IsMetadataNameDefined(name);
    }

    static bool IsMetadataNameDefined(string name)
        => name switch
        {
            "flip-never" => true,
            "flip-onopen" => true,
            "flip-always" => true,
            _ => IsDefined(name),
        };

    /// <summary>
    /// Determines whether the provided value is a member of the enum.
    /// </summary>
    /// <param name="name">The name to check</param>
    public static bool IsDefined(in ReadOnlySpan<char> name)
    {
        if (name.Equals("FlipNever".AsSpan(), StringComparison.Ordinal)) return true;
        if (name.Equals("FlipOnOpen".AsSpan(), StringComparison.Ordinal)) return true;
        if (name.Equals("FlipAlways".AsSpan(), StringComparison.Ordinal)) return true;
        return false;
    }

    /// <summary>
    /// Determines whether the provided value is a member of the enum,
    /// optionally including support for values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.
    /// </summary>
    /// <param name="name">The name to check</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to consider values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.</param>
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        if (!allowMatchingMetadataAttribute)
            return IsDefined(in name);

        return IsMetadataNameDefined(in name);
    }

    static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
    {
        if (name.Equals("flip-never".AsSpan(), StringComparison.Ordinal)) return true;
        if (name.Equals("flip-onopen".AsSpan(), StringComparison.Ordinal)) return true;
        if (name.Equals("flip-always".AsSpan(), StringComparison.Ordinal)) return true;

        return IsDefined(in name);
    }
    
    /// <summary>Creates an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <exception cref="System.ArgumentException">The value requested was not found.</exception>
    /// <returns>An instance of the enum with the given name</returns>
    public static global::MudBlazor.OverflowBehavior Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name)
    {
        if (!TryParse(name, out var value))
            return ThrowValueNotFound(name);

        return value;
    }
    /// <summary>Creates an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="ignoreCase">Whether to ignore case or not.</param>
    /// <exception cref="System.ArgumentException">The value requested was not found.</exception>
    /// <returns>An instance of the enum with the given name</returns>
    public static global::MudBlazor.OverflowBehavior Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase)
    {
        if (!TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            return ThrowValueNotFound(name);

        return value;
    }
    /// <summary>Creates an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="ignoreCase">Whether to ignore case or not.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to consider values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.</param>
    /// <exception cref="System.ArgumentException">The value requested was not found.</exception>
    /// <returns>An instance of the enum with the given name</returns>
    public static global::MudBlazor.OverflowBehavior Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (!TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute)))
            return ThrowValueNotFound(name);

        return value;
    }

    /// <summary>Creates an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="options">Controls parsing-related behavior.</param>
    /// <exception cref="System.ArgumentException">The value requested was not found.</exception>
    /// <returns>An instance of the enum with the given name</returns>
    public static global::MudBlazor.OverflowBehavior Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, OverflowBehaviorExtensions.EnumParseOptions options)
    {
        if (!TryParse(name, out var value, options))
            return ThrowValueNotFound(name);

        return value;
    }

    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    static global::MudBlazor.OverflowBehavior ThrowValueNotFound(string name)
        => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");
    /// <summary>Tries to create an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The instance</param>
    /// <returns>True if the value was parsed successfully, otherwise false.</returns>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,
        out global::MudBlazor.OverflowBehavior value)
    {
        return TryParse(name, out value, options: default);
    }
    /// <summary>Tries to create an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The instance.</param>
    /// <param name="ignoreCase">Whether to ignore case or not.</param>
    /// <returns>True if the value was parsed successfully, otherwise false.</returns>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,
        out global::MudBlazor.OverflowBehavior value,
        bool ignoreCase)
    {
        return TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    }
    /// <summary>Tries to create an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The instance.</param>
    /// <param name="ignoreCase">Whether to ignore case or not.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to consider values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.</param>
    /// <returns>True if the value was parsed successfully, otherwise false.</returns>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,
        out global::MudBlazor.OverflowBehavior value,
        bool ignoreCase,
        bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute));
    }
    /// <summary>Tries to create an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The enum value.</param>
    /// <param name="options">Controls parsing-related behavior.</param>
    /// <returns>True if the value was parsed successfully, otherwise false.</returns>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,
        out global::MudBlazor.OverflowBehavior value,
        OverflowBehaviorExtensions.EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case not null when name.Equals("flip-never", options.ComparisonType):
                    value = global::MudBlazor.OverflowBehavior.FlipNever;
                    return true;
                case not null when name.Equals("flip-onopen", options.ComparisonType):
                    value = global::MudBlazor.OverflowBehavior.FlipOnOpen;
                    return true;
                case not null when name.Equals("flip-always", options.ComparisonType):
                    value = global::MudBlazor.OverflowBehavior.FlipAlways;
                    return true;
            }
        }

        switch (name)
        {
            case not null when name.Equals("FlipNever", options.ComparisonType):
                value = global::MudBlazor.OverflowBehavior.FlipNever;
                return true;
            case not null when name.Equals("FlipOnOpen", options.ComparisonType):
                value = global::MudBlazor.OverflowBehavior.FlipOnOpen;
                return true;
            case not null when name.Equals("FlipAlways", options.ComparisonType):
                value = global::MudBlazor.OverflowBehavior.FlipAlways;
                return true;
            case not null when options.EnableNumberParsing && int.TryParse(name, out var parsedValue):
                value = (OverflowBehavior)parsedValue;
                return true;
        }
        value = global::MudBlazor.OverflowBehavior.FlipNever;
        return false;
    }
    /// <summary>Creates an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <exception cref="System.ArgumentException">The value requested was not found.</exception>
    /// <returns>An instance of the enum with the given name</returns>
    public static global::MudBlazor.OverflowBehavior Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name)
    {
        if (!TryParse(name, out var value))
            return ThrowValueNotFound(name);

        return value;
    }
    /// <summary>Creates an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="ignoreCase">Whether to ignore case or not.</param>
    /// <exception cref="System.ArgumentException">The value requested was not found.</exception>
    /// <returns>An instance of the enum with the given name</returns>
    public static global::MudBlazor.OverflowBehavior Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
    {
        if (!TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
            return ThrowValueNotFound(name);

        return value;
    }
    /// <summary>Creates an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="ignoreCase">Whether to ignore case or not.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to consider values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.</param>
    /// <exception cref="System.ArgumentException">The value requested was not found.</exception>
    /// <returns>An instance of the enum with the given name</returns>
    public static global::MudBlazor.OverflowBehavior Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (!TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute)))
            return ThrowValueNotFound(name);

        return value;
    }

    /// <summary>Creates an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="options">Controls parsing-related behavior.</param>
    /// <exception cref="System.ArgumentException">The value requested was not found.</exception>
    /// <returns>An instance of the enum with the given name</returns>
    public static global::MudBlazor.OverflowBehavior Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, OverflowBehaviorExtensions.EnumParseOptions options)
    {
        if (!TryParse(name, out var value, options))
            return ThrowValueNotFound(name);

        return value;
    }

    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    static global::MudBlazor.OverflowBehavior ThrowValueNotFound(in ReadOnlySpan<char> name)
        => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");
    /// <summary>Tries to create an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The enum value.</param>
    /// <returns>True if the value was parsed successfully, otherwise false.</returns>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,
        out global::MudBlazor.OverflowBehavior value)
    {
        return TryParse(name, out value, options: default);
    }
    /// <summary>Tries to create an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The enum value.</param>
    /// <param name="ignoreCase">Whether to ignore case or not.</param>
    /// <returns>True if the value was parsed successfully, otherwise false.</returns>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,
        out global::MudBlazor.OverflowBehavior value,
        bool ignoreCase)
    {
        return TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    }
    /// <summary>Tries to create an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="result">The enum value.</param>
    /// <param name="ignoreCase">Whether to ignore case or not.</param>
    /// <param name="allowMatchingMetadataAttribute">Whether to consider values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.</param>
    /// <returns>True if the value was parsed successfully, otherwise false.</returns>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,
        out global::MudBlazor.OverflowBehavior result,
        bool ignoreCase,
        bool allowMatchingMetadataAttribute)
    {
        return TryParse(name, out result, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute));
    }
    /// <summary>Tries to create an instance of the enum member defined with <paramref name="name" />.</summary>
    /// <param name="name">The name.</param>
    /// <param name="result">The enum value.</param>
    /// <param name="options">Controls parsing-related behavior.</param>
    /// <returns>True if the value was parsed successfully, otherwise false.</returns>
    public static bool TryParse(
        [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,
        out global::MudBlazor.OverflowBehavior result,
        OverflowBehaviorExtensions.EnumParseOptions options)
    {
        if (options.AllowMatchingMetadataAttribute)
        {
            if (name.Equals("flip-never".AsSpan(), options.ComparisonType)) {
                result = global::MudBlazor.OverflowBehavior.FlipNever;
                return true;
            }
            if (name.Equals("flip-onopen".AsSpan(), options.ComparisonType)) {
                result = global::MudBlazor.OverflowBehavior.FlipOnOpen;
                return true;
            }
            if (name.Equals("flip-always".AsSpan(), options.ComparisonType)) {
                result = global::MudBlazor.OverflowBehavior.FlipAlways;
                return true;
            }
        }

        if (name.Equals("FlipNever".AsSpan(), options.ComparisonType)) {
            result = global::MudBlazor.OverflowBehavior.FlipNever;
            return true;
        }
        if (name.Equals("FlipOnOpen".AsSpan(), options.ComparisonType)) {
            result = global::MudBlazor.OverflowBehavior.FlipOnOpen;
            return true;
        }
        if (name.Equals("FlipAlways".AsSpan(), options.ComparisonType)) {
            result = global::MudBlazor.OverflowBehavior.FlipAlways;
            return true;
        }
        if (options.EnableNumberParsing && int.TryParse(name, out var parsedValue)) {
            result = (OverflowBehavior)parsedValue;
            return true;
        }
        result = global::MudBlazor.OverflowBehavior.FlipNever;
        return false;
    }

    /// <summary>
    /// Retrieves an array of the values of the constants in a specified enum.
    /// </summary>
    /// <returns>An array that contains the values of the constants in enum.</returns>
    public static global::MudBlazor.OverflowBehavior[] GetValues()
        => new global::MudBlazor.OverflowBehavior[] { global::MudBlazor.OverflowBehavior.FlipNever, global::MudBlazor.OverflowBehavior.FlipOnOpen, global::MudBlazor.OverflowBehavior.FlipAlways };

    /// <summary>
    /// Retrieves an array of the underlying type of the values of the constants in a specified enum.
    /// </summary>
    /// <returns>An array that contains the underlying type of the values of the constants in enum.</returns>
    public static int[] GetValuesAsUnderlyingType()
        => new int[] { 0, 1, 2 };

    /// <summary>
    /// Retrieves an array of the defined names of the enum.
    /// </summary>
    /// <returns>An array of defined names</returns>
    public static string[] GetNames()
        => new string[] { "FlipNever", "FlipOnOpen", "FlipAlways" };

    /// <summary>Options for parsing enums</summary>
    public readonly struct EnumParseOptions
    {
        const StringComparison DefaultComparisonType = StringComparison.Ordinal;

        readonly StringComparison? _comparisonType;
        readonly bool _blockNumberParsing;

        /// <summary>Options for parsing enums</summary>
        /// <param name="comparisonType">How to compare names</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to consider values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.</param>
        /// <param name="enableNumberParsing">Enables or disables parsing numbers without a defined corresponding member in the enum.</param>
        public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
        {
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }

        /// <summary>How to compare names</summary>
        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

        /// <summary>Whether to consider values matching <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/>.</summary>
        public bool AllowMatchingMetadataAttribute { get; }

        /// <summary>Enables or disables parsing numbers without a defined corresponding member in the enum.</summary>
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

    /// <summary>Options for serializing an enum</summary>
    public readonly struct SerializationOptions
    {
        /// <summary>Options for serializing an enum</summary>
        /// <param name="transform">Controls if anything special should be done when serializing enums, such as lowering casing.</param>
        /// <param name="useMetadataAttributes">Whether to use the value defined in a <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> if possible.</param>
        public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = default)
        {
            UseMetadataAttributes = useMetadataAttributes;
            Transform = transform;
        }

        /// <summary>Whether to use the value defined in a <see cref="global::System.Runtime.Serialization.EnumMemberAttribute"/> if possible.</summary>
        public bool UseMetadataAttributes { get; }

        /// <summary>Controls if anything special should be done when serializing enum names, such as lowering casing.</summary>
        public SerializationTransform Transform { get; }
    }

    /// <summary>Options for serializing an enum</summary>
    public enum SerializationTransform
    {
        /// <summary>Indicates no specific transformation should be applied when serializing.</summary>
        None = 0,
        /// <summary>Lowercases the enum using invariant culture. <see href="https://learn.microsoft.com/dotnet/standard/base-types/character-casing#linguistic-or-culture-specific-casing">See casing docs for details</see>.</summary>
        LowerInvariant = 1,
        /// <summary>Uppercases the enum using invariant culture. <see href="https://learn.microsoft.com/dotnet/standard/base-types/character-casing#linguistic-or-culture-specific-casing">See casing docs for details</see>.</summary>
        UpperInvariant = 2,
    }
}
