using System;
using System.CodeDom.Compiler;

namespace MudBlazor
{
    [GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class SelectionModeExtensions
    {
        public const int Length = 3;

        /// <summary>
        /// Converts the <see cref="SelectionMode"/> to a <see cref="string"/>.
        /// </summary>
        /// <remarks>
        ///     <para>On .NET 5+, generates a non-allocating version of 'ToString()'.</para>
        /// </remarks>
        public static string ToStringFast(this SelectionMode value) =>
            value switch
            {
                SelectionMode.SingleSelection => nameof(SelectionMode.SingleSelection),
                SelectionMode.MultiSelection => nameof(SelectionMode.MultiSelection),
                SelectionMode.ToggleSelection => nameof(SelectionMode.ToggleSelection),
                _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Converts the <see cref="SelectionMode"/> to a <see cref="string"/>, with additional formatting
        /// options.
        /// </summary>
        /// <param name="value">The value to format</param>
        /// <param name="options">Optional formatting options when converting the enum to a string.</param>
        /// <remarks>
        ///     <para>On .NET 5+, generates a non-allocating version of 'ToString()'.</para>
        /// </remarks>
        public static string ToStringFast(this SelectionMode value, SerializationOptions options) =>
            options switch
            {
                { UseMetadataAttributes: true, Transform: SerializationTransform.LowerInvariant } => ToStringFastWithMetadataLowerInvariant(value),
                { UseMetadataAttributes: true, Transform: SerializationTransform.UpperInvariant } => ToStringFastWithMetadataUpperInvariant(value),
                { UseMetadataAttributes: true } => ToStringFastWithMetadata(value),
                { UseMetadataAttributes: false, Transform: SerializationTransform.LowerInvariant } => ToStringFastLowerInvariant(value),
                { UseMetadataAttributes: false, Transform: SerializationTransform.UpperInvariant } => ToStringFastUpperInvariant(value),
                { UseMetadataAttributes: false } => ToStringFast(value),
            };

        static string ToStringFastLowerInvariant(this SelectionMode value) =>
            value switch
            {
                SelectionMode.SingleSelection => "singleselection",
                SelectionMode.MultiSelection => "multiselection",
                SelectionMode.ToggleSelection => "toggleselection",
                _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        static string ToStringFastUpperInvariant(this SelectionMode value) =>
            value switch
            {
                SelectionMode.SingleSelection => "SINGLESELECTION",
                SelectionMode.MultiSelection => "MULTISELECTION",
                SelectionMode.ToggleSelection => "TOGGLESELECTION",
                _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Converts the <see cref="SelectionMode"/> to a <see cref="string"/>, optionally formatted using a <see cref="global::System.ComponentModel.DescriptionAttribute"/>.
        /// </summary>
        /// <param name="value">The value to format</param>
        /// <param name="useMetadataAttributes">If <c>true</c> and the enum contains a <see cref="global::System.ComponentModel.DescriptionAttribute"/>, then
        /// this will return the value described by that attribute. Otherwise, returns the name of the enum value.</param>
        /// <remarks>
        ///     <para>On .NET 5+, generates a non-allocating version of 'ToString()'.</para>
        /// </remarks>
        public static string ToStringFast(this SelectionMode value, bool useMetadataAttributes) =>
            !useMetadataAttributes
                ? value.ToStringFast()
                : value.ToStringFastWithMetadata();

        static string ToStringFastWithMetadata(this SelectionMode value) =>
            value switch
            {
                SelectionMode.SingleSelection => "single-selection",
                SelectionMode.MultiSelection => "multi-selection",
                SelectionMode.ToggleSelection => "toggle-selection",
                _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        static string ToStringFastWithMetadataLowerInvariant(this SelectionMode value) =>
            value switch
            {
                SelectionMode.SingleSelection => "single-selection",
                SelectionMode.MultiSelection => "multi-selection",
                SelectionMode.ToggleSelection => "toggle-selection",
                _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        static string ToStringFastWithMetadataUpperInvariant(this SelectionMode value) =>
            value switch
            {
                SelectionMode.SingleSelection => "SINGLE-SELECTION",
                SelectionMode.MultiSelection => "MULTI-SELECTION",
                SelectionMode.ToggleSelection => "TOGGLE-SELECTION",
                _ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        public static int AsUnderlyingType(this SelectionMode value) => (int)value;

        public static bool IsDefined(SelectionMode value) =>
            value switch
            {
                SelectionMode.SingleSelection => true,
                SelectionMode.MultiSelection => true,
                SelectionMode.ToggleSelection => true,
                _ => false,
            };

        /// <summary>
        /// Determines whether the specified name is a defined value.
        /// </summary>
        /// <param name="name">The name to check.</param>
        /// <remarks>
        /// <para>On .NET Core 3.0+, the check is case sensitive. On other runtimes, the case sensitivity matches the name given at source generation time.</para>
        /// </remarks>
        public static bool IsDefined(string name) =>
            name switch
            {
                nameof(SelectionMode.SingleSelection) => true,
                nameof(SelectionMode.MultiSelection) => true,
                nameof(SelectionMode.ToggleSelection) => true,
                _ => false,
            };

        /// <summary>
        /// Determines whether the specified name is a defined value,
        /// optionally including a match against a metadata attribute.
        /// </summary>
        /// <param name="name">The name to check.</param>
        /// <param name="allowMatchingMetadataAttribute">
        ///     If true, checks for enum values defined via
        ///     <see cref="global::System.ComponentModel.DescriptionAttribute"/>
        /// </param>
        /// <remarks>
        ///     <para>On .NET Core 3.0+, the check is case sensitive. On other runtimes, the case sensitivity
        ///     matches the name given at source generation time.</para>
        /// </remarks>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) =>
            !allowMatchingMetadataAttribute
                ? IsDefined(name)
                : IsMetadataNameDefined(name);

        static bool IsMetadataNameDefined(string name) =>
            name switch
            {
                "single-selection" => true,
                "multi-selection" => true,
                "toggle-selection" => true,
                _ => IsDefined(name),
            };

        /// <summary>
        /// Determines whether the specified name is a defined value.
        /// </summary>
        /// <param name="name">The name to check.</param>
        /// <remarks>
        ///     <para>On .NET Core 2.1, the input must be an exact match for the defined name.</para>
        ///     <para>On .NET Core 3.0+ and other runtimes, the check is case sensitive. On other runtimes,
        ///     the case sensitivity matches the name given at source generation time.</para>
        /// </remarks>
        public static bool IsDefined(in ReadOnlySpan<char> name) =>
            name switch
            {
                "SingleSelection" => true,
                "MultiSelection" => true,
                "ToggleSelection" => true,
                _ => false,
            };

        /// <summary>
        /// Determines whether the specified name is a defined value,
        /// optionally including a match against a metadata attribute.
        /// </summary>
        /// <param name="name">The name to check.</param>
        /// <param name="allowMatchingMetadataAttribute">
        ///     If true, checks for enum values defined via
        ///     <see cref="global::System.ComponentModel.DescriptionAttribute"/>
        /// </param>
        /// <remarks>
        ///     <para>On .NET Core 2.1, the input must be an exact match for the defined name or metadata</para>
        ///     <para>On .NET Core 3.0+ and other runtimes, the check is case sensitive. On other runtimes,
        ///     the case sensitivity matches the name given at source generation time.</para>
        /// </remarks>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) =>
            !allowMatchingMetadataAttribute
                ? IsDefined(name)
                : IsMetadataNameDefined(name);

        static bool IsMetadataNameDefined(in ReadOnlySpan<char> name) =>
            name switch
            {
                "single-selection" => true,
                "multi-selection" => true,
                "toggle-selection" => true,
                _ => IsDefined(name),
            };

        /// <summary>
        /// Converts a string name to the matching enum value. Uses case-sensitive search.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <remarks>
        ///     <para>Unlike <see cref="global::System.Enum.Parse(System.Type, string)"/> this is strict in only
        ///     matching defined values. <c>Parse("1234")</c> will be an error for example. Use
        ///     <c>System.Enum.Parse</c> if you need more advanced parsing</para>
        ///     <para>
        /// On .NET Core 2.1 and .NET Framework, null is not permitted to be passed to this method, and is assumed to be an invalid value. 
        /// On .NET Core 3.0+ and other runtimes, null is allowed by the compiler, but this will throw an <see cref="global::System.ArgumentNullException"/>.
        /// </para>
        /// </remarks>
        /// <exception cref="global::System.ArgumentException">Thrown if the value is not defined.</exception>
        public static SelectionMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name) =>
            TryParse(name, out var value) ? value : ThrowValueNotFound(name);

        /// <summary>
        /// Converts a string name to the matching enum value, optionally ignoring case.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="ignoreCase">
        /// If <c>true</c>, use a case insensitive match rules; otherwise use case sensitive.
        /// That is, <c>"A"</c> will match a value of <c>a</c> if <c>ignoreCase</c> is <c>true</c>.
        /// </param>
        /// <remarks>
        ///     <para>Unlike <see cref="global::System.Enum.Parse(System.Type, string)"/> this is strict in only
        ///     matching defined values. <c>Parse("1234")</c> will be an error for example. Use
        ///     <c>System.Enum.Parse</c> if you need more advanced parsing</para>
        ///     <para>
        /// On .NET Core 2.1 and .NET Framework, null is not permitted to be passed to this method, and is assumed to be an invalid value. 
        /// On .NET Core 3.0+ and other runtimes, null is allowed by the compiler, but this will throw an <see cref="global::System.ArgumentNullException"/>.
        /// </para>
        /// </remarks>
        /// <exception cref="global::System.ArgumentException">Thrown if the value is not defined.</exception>
        public static SelectionMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase) =>
            TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? value : ThrowValueNotFound(name);

        /// <summary>
        /// Converts a string name to the matching enum value, optionally ignoring case,
        /// and optionally including a match against a metadata attribute.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="ignoreCase">
        /// If <c>true</c>, use a case insensitive match rules; otherwise use case sensitive.
        /// That is, <c>"A"</c> will match a value of <c>a</c> if <c>ignoreCase</c> is <c>true</c>.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        ///     If true, also checks for matches against enum values defined via
        ///     <see cref="global::System.ComponentModel.DescriptionAttribute"/>
        /// </param>
        /// <remarks>
        ///     <para>Unlike <see cref="global::System.Enum.Parse(System.Type, string)"/> this is strict in only
        ///     matching defined values. <c>Parse("1234")</c> will be an error for example. Use
        ///     <c>System.Enum.Parse</c> if you need more advanced parsing</para>
        ///     <para>
        /// On .NET Core 2.1 and .NET Framework, null is not permitted to be passed to this method, and is assumed to be an invalid value. 
        /// On .NET Core 3.0+ and other runtimes, null is allowed by the compiler, but this will throw an <see cref="global::System.ArgumentNullException"/>.
        /// </para>
        /// </remarks>
        /// <exception cref="global::System.ArgumentException">Thrown if the value is not defined.</exception>
        public static SelectionMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute)) ? value : ThrowValueNotFound(name);

        /// <summary>
        /// Converts a string name to the matching enum value, with options for case insensitivity, or matching
        /// a metadata attribute.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="options">Options to use when parsing the value.</param>
        /// <remarks>
        ///     <para>Unlike <see cref="global::System.Enum.Parse(System.Type, string)"/> this is strict in only
        ///     matching defined values. <c>Parse("1234")</c> will be an error for example. Use
        ///     <c>System.Enum.Parse</c> if you need more advanced parsing</para>
        ///     <para>
        /// On .NET Core 2.1 and .NET Framework, null is not permitted to be passed to this method, and is assumed to be an invalid value. 
        /// On .NET Core 3.0+ and other runtimes, null is allowed by the compiler, but this will throw an <see cref="global::System.ArgumentNullException"/>.
        /// </para>
        /// </remarks>
        /// <exception cref="global::System.ArgumentException">Thrown if the value is not defined.</exception>
        public static SelectionMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, EnumParseOptions options) =>
            TryParse(name, out var value, options) ? value : ThrowValueNotFound(name);

        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static SelectionMode ThrowValueNotFound(string? name) =>
            throw new global::System.ArgumentException("Requested value '" + name + "' was not found.");

        /// <summary>
        /// Converts a string name to the matching enum value. Uses case-sensitive search.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="value">
        /// When this method returns, if the conversion succeeded, set to the matching enum value.
        /// May be set even if the method returns <c>false</c>, in which case this contain the default enum
        /// value.
        /// </param>
        /// <remarks>
        /// On .NET Core 2.1 and .NET Framework, null is not permitted to be passed to this method, and is assumed to be an invalid value. 
        /// On .NET Core 3.0+ and other runtimes, null is allowed by the compiler, but this will return <c>false</c>.
        /// </remarks>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out SelectionMode value) =>
            TryParse(name, out value, new EnumParseOptions());

        /// <summary>
        /// Converts a string name to the matching enum value, optionally ignoring case.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="ignoreCase">
        /// If <c>true</c>, use a case insensitive match rules; otherwise use case sensitive.
        /// That is, <c>"A"</c> will match a value of <c>a</c> if <c>ignoreCase</c> is <c>true</c>.
        /// </param>
        /// <param name="value">
        /// When this method returns, if the conversion succeeded, set to the matching enum value.
        /// May be set even if the method returns <c>false</c>, in which case this contain the default enum
        /// value.
        /// </param>
        /// <remarks>
        /// On .NET Core 2.1 and .NET Framework, null is not permitted to be passed to this method, and is assumed to be an invalid value. 
        /// On .NET Core 3.0+ and other runtimes, null is allowed by the compiler, but this will return <c>false</c>.
        /// </remarks>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out SelectionMode value, bool ignoreCase) =>
            TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        /// <summary>
        /// Converts a string name to the matching enum value, optionally ignoring case,
        /// and optionally including a match against a metadata attribute.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="ignoreCase">
        /// If <c>true</c>, use a case insensitive match rules; otherwise use case sensitive.
        /// That is, <c>"A"</c> will match a value of <c>a</c> if <c>ignoreCase</c> is <c>true</c>.
        /// </param>
        /// <param name="value">
        /// When this method returns, if the conversion succeeded, set to the matching enum value.
        /// May be set even if the method returns <c>false</c>, in which case this contain the default enum
        /// value.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        ///     If true, also checks for matches against enum values defined via
        ///     <see cref="global::System.ComponentModel.DescriptionAttribute"/>
        /// </param>
        /// <remarks>
        /// On .NET Core 2.1 and .NET Framework, null is not permitted to be passed to this method, and is assumed to be an invalid value. 
        /// On .NET Core 3.0+ and other runtimes, null is allowed by the compiler, but this will return <c>false</c>.
        /// </remarks>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out SelectionMode value, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute));

        /// <summary>
        /// Converts a string name to the matching enum value, with options for case insensitivity, or matching
        /// a metadata attribute.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="value">
        /// When this method returns, if the conversion succeeded, set to the matching enum value.
        /// May be set even if the method returns <c>false</c>, in which case this contain the default enum
        /// value.
        /// </param>
        /// <param name="options">Options to use when parsing the value.</param>
        /// <remarks>
        /// On .NET Core 2.1 and .NET Framework, null is not permitted to be passed to this method, and is assumed to be an invalid value. 
        /// On .NET Core 3.0+ and other runtimes, null is allowed by the compiler, but this will return <c>false</c>.
        /// </remarks>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out SelectionMode value, EnumParseOptions options)
        {

            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case { } s when s.Equals("single-selection", options.ComparisonType):
                        value = SelectionMode.SingleSelection;
                        return true;
                    case { } s when s.Equals("multi-selection", options.ComparisonType):
                        value = SelectionMode.MultiSelection;
                        return true;
                    case { } s when s.Equals("toggle-selection", options.ComparisonType):
                        value = SelectionMode.ToggleSelection;
                        return true;
                }
            }

            switch (name)
            {
                case { } s when s.Equals(nameof(SelectionMode.SingleSelection), options.ComparisonType):
                    value = SelectionMode.SingleSelection;
                    return true;
                case { } s when s.Equals(nameof(SelectionMode.MultiSelection), options.ComparisonType):
                    value = SelectionMode.MultiSelection;
                    return true;
                case { } s when s.Equals(nameof(SelectionMode.ToggleSelection), options.ComparisonType):
                    value = SelectionMode.ToggleSelection;
                    return true;
                case { } s when options.EnableNumberParsing && int.TryParse(name, out var number):
                    value = (SelectionMode)number;
                    return true;
            }

            value = default;
            return false;
        }

        /// <summary>
        /// Converts a string name to the matching enum value. Uses case-sensitive search.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <remarks>
        /// <para>Unlike <see cref="global::System.Enum.Parse(System.Type, string)"/> this is strict in only
        /// matching defined values. <c>Parse("1234")</c> will be an error for example. Use
        /// <c>System.Enum.Parse</c> if you need more advanced parsing</para>
        /// <para>On .NET Core 3.0+ and other runtimes, throws some form of <see cref="global::System.ArgumentException"/> if the value is not defined.</para>
        /// </remarks>
        /// <exception cref="global::System.ArgumentException">Thrown if the value is not defined.</exception>
        public static SelectionMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name) =>
            TryParse(name, out var value) ? value : ThrowValueNotFound(name);

        /// <summary>
        /// Converts a string name to the matching enum value, optionally ignoring case.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="ignoreCase">
        /// If <c>true</c>, use a case insensitive match rules; otherwise use case sensitive.
        /// That is, <c>"A"</c> will match a value of <c>a</c> if <c>ignoreCase</c> is <c>true</c>.
        /// </param>
        /// <remarks>
        /// <para>Unlike <see cref="global::System.Enum.Parse(System.Type, string)"/> this is strict in only
        /// matching defined values. <c>Parse("1234")</c> will be an error for example. Use
        /// <c>System.Enum.Parse</c> if you need more advanced parsing</para>
        /// <para>On .NET Core 3.0+ and other runtimes, throws some form of <see cref="global::System.ArgumentException"/> if the value is not defined.</para>
        /// </remarks>
        /// <exception cref="global::System.ArgumentException">Thrown if the value is not defined.</exception>
        public static SelectionMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase) =>
            TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ? value : ThrowValueNotFound(name);

        /// <summary>
        /// Converts a string name to the matching enum value, optionally ignoring case,
        /// and optionally including a match against a metadata attribute.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="ignoreCase">
        /// If <c>true</c>, use a case insensitive match rules; otherwise use case sensitive.
        /// That is, <c>"A"</c> will match a value of <c>a</c> if <c>ignoreCase</c> is <c>true</c>.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        ///     If true, also checks for matches against enum values defined via
        ///     <see cref="global::System.ComponentModel.DescriptionAttribute"/>
        /// </param>
        /// <remarks>
        ///     <para>Unlike <see cref="global::System.Enum.Parse(System.Type, string)"/> this is strict in only
        ///     matching defined values. <c>Parse("1234")</c> will be an error for example. Use
        ///     <c>System.Enum.Parse</c> if you need more advanced parsing</para>
        ///     <para>On .NET Core 3.0+ and other runtimes, throws some form of <see cref="global::System.ArgumentException"/> if the value is not defined.</para>
        /// </remarks>
        /// <exception cref="global::System.ArgumentException">Thrown if the value is not defined.</exception>
        public static SelectionMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(name, out var value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute)) ? value : ThrowValueNotFound(name);

        /// <summary>
        /// Converts a string name to the matching enum value, with options for case insensitivity, or matching
        /// a metadata attribute.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="options">Options to use when parsing the value.</param>
        /// <remarks>
        ///     <para>Unlike <see cref="global::System.Enum.Parse(System.Type, string)"/> this is strict in only
        ///     matching defined values. <c>Parse("1234")</c> will be an error for example. Use
        ///     <c>System.Enum.Parse</c> if you need more advanced parsing</para>
        ///     <para>On .NET Core 3.0+ and other runtimes, throws some form of <see cref="global::System.ArgumentException"/> if the value is not defined.</para>
        /// </remarks>
        /// <exception cref="global::System.ArgumentException">Thrown if the value is not defined.</exception>
        public static SelectionMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) =>
            TryParse(name, out var value, options) ? value : ThrowValueNotFound(name);

        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static SelectionMode ThrowValueNotFound(in ReadOnlySpan<char> name) =>
            throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Converts a string name to the matching enum value. Uses case-sensitive search.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="value">
        /// When this method returns, if the conversion succeeded, set to the matching enum value.
        /// May be set even if the method returns <c>false</c>, in which case this contain the default enum
        /// value.
        /// </param>
        /// <remarks>
        /// On .NET Core 3.0+ and other runtimes, returns <c>false</c> if the value is not defined.
        /// </remarks>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out SelectionMode value) =>
            TryParse(name, out value, new EnumParseOptions());

        /// <summary>
        /// Converts a string name to the matching enum value, optionally ignoring case.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="ignoreCase">
        /// If <c>true</c>, use a case insensitive match rules; otherwise use case sensitive.
        /// That is, <c>"A"</c> will match a value of <c>a</c> if <c>ignoreCase</c> is <c>true</c>.
        /// </param>
        /// <param name="value">
        /// When this method returns, if the conversion succeeded, set to the matching enum value.
        /// May be set even if the method returns <c>false</c>, in which case this contain the default enum
        /// value.
        /// </param>
        /// <remarks>
        /// On .NET Core 3.0+ and other runtimes, returns <c>false</c> if the value is not defined.
        /// </remarks>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out SelectionMode value, bool ignoreCase) =>
            TryParse(name, out value, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        /// <summary>
        /// Converts a string name to the matching enum value, optionally ignoring case,
        /// and optionally including a match against a metadata attribute.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="ignoreCase">
        /// If <c>true</c>, use a case insensitive match rules; otherwise use case sensitive.
        /// That is, <c>"A"</c> will match a value of <c>a</c> if <c>ignoreCase</c> is <c>true</c>.
        /// </param>
        /// <param name="result">
        /// When this method returns, if the conversion succeeded, set to the matching enum value.
        /// May be set even if the method returns <c>false</c>, in which case this contain the default enum
        /// value.
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        ///     If true, also checks for matches against enum values defined via
        ///     <see cref="global::System.ComponentModel.DescriptionAttribute"/>
        /// </param>
        /// <remarks>
        /// On .NET Core 3.0+ and other runtimes, returns <c>false</c> if the value is not defined.
        /// </remarks>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out SelectionMode result, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(name, out result, new EnumParseOptions(comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute));

        /// <summary>
        /// Converts a string name to the matching enum value, with options for case insensitivity, or matching
        /// a metadata attribute.
        /// </summary>
        /// <param name="name">The name of the enum value to find.</param>
        /// <param name="result">
        /// When this method returns, if the conversion succeeded, set to the matching enum value.
        /// May be set even if the method returns <c>false</c>, in which case this contain the default enum
        /// value.
        /// </param>
        /// <param name="options">Options to use when parsing the value.</param>
        /// <remarks>
        /// On .NET Core 3.0+ and other runtimes, returns <c>false</c> if the value is not defined.
        /// </remarks>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out SelectionMode result, EnumParseOptions options)
        {
            if (options.AllowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case { } span when span.Equals("single-selection".AsSpan(), options.ComparisonType):
                        result = SelectionMode.SingleSelection;
                        return true;
                    case { } span when span.Equals("multi-selection".AsSpan(), options.ComparisonType):
                        result = SelectionMode.MultiSelection;
                        return true;
                    case { } span when span.Equals("toggle-selection".AsSpan(), options.ComparisonType):
                        result = SelectionMode.ToggleSelection;
                        return true;
                }
            }

            switch (name)
            {
                case { } span when span.Equals(nameof(SelectionMode.SingleSelection).AsSpan(), options.ComparisonType):
                    result = SelectionMode.SingleSelection;
                    return true;
                case { } span when span.Equals(nameof(SelectionMode.MultiSelection).AsSpan(), options.ComparisonType):
                    result = SelectionMode.MultiSelection;
                    return true;
                case { } span when span.Equals(nameof(SelectionMode.ToggleSelection).AsSpan(), options.ComparisonType):
                    result = SelectionMode.ToggleSelection;
                    return true;
                case { } span when options.EnableNumberParsing && int.TryParse(name, out var number):
                    result = (SelectionMode)number;
                    return true;
            }

            result = default;
            return false;
        }

        /// <summary>
        /// Retrieve an array of the values of the <see cref="SelectionMode"/> enum defined by underlying type.
        /// This also includes any known aliases for the defined values.
        /// This method allocates a new array each time it is called.
        /// </summary>
        public static SelectionMode[] GetValues() => new SelectionMode[]
        {
            SelectionMode.SingleSelection,
            SelectionMode.MultiSelection,
            SelectionMode.ToggleSelection,
        };

        /// <summary>
        /// Retrieve an array of the values of the <see cref="SelectionMode"/> enum defined by underlying type.
        /// This also includes any known aliases for the defined values.
        /// This method allocates a new array each time it is called.
        /// </summary>
        public static int[] GetValuesAsUnderlyingType() => new int[]
        {
            (int)SelectionMode.SingleSelection,
            (int)SelectionMode.MultiSelection,
            (int)SelectionMode.ToggleSelection,
        };

        /// <summary>
        /// Retrieve an array of the names of the defined values of the
        /// <see cref="SelectionMode"/> enum defined by underlying type.
        /// This method allocates a new array each time it is called.
        /// </summary>
        public static string[] GetNames() => new string[]
        {
            nameof(SelectionMode.SingleSelection),
            nameof(SelectionMode.MultiSelection),
            nameof(SelectionMode.ToggleSelection),
        };

        public readonly struct EnumParseOptions
        {
            const global::System.StringComparison DefaultComparisonType = global::System.StringComparison.Ordinal;
            readonly global::System.StringComparison? _comparisonType;
            readonly bool _blockNumberParsing;

            public EnumParseOptions(
                global::System.StringComparison comparisonType = DefaultComparisonType,
                bool allowMatchingMetadataAttribute = false,
                bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// Gets the comparison type to used for string comparisons.
            /// </summary>
            public global::System.StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// Gets a value indicating whether metadata attributes should be matched.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// Gets a value indicating whether enum values are permitted to be parsed from numbers.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        public enum SerializationTransform
        {
            None,
            LowerInvariant,
            UpperInvariant,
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

            /// <summary>
            /// Gets a value indicating whether to use <see cref="System.ComponentModel.DescriptionAttribute"/> when serializing.
            /// </summary>
            public bool UseMetadataAttributes { get; }

            /// <summary>
            /// Gets a value indicating the transformation to use during serialization.
            /// </summary>
            public SerializationTransform Transform { get; }
        }
    }
}
