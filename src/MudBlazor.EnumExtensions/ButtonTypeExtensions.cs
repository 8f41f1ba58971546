namespace MudBlazor;

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Provides extension methods and helper functions for the <see cref = "global::MudBlazor.ButtonType"/> enum.
/// </summary>
[GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class ButtonTypeExtensions
{
	/// <summary>
	/// The number of fields in the enum
	/// </summary>
	public const int Length = 3;

	/// <summary>
	/// Returns the string representation of the <see cref = "global::MudBlazor.ButtonType"/> value.
	/// </summary>
	/// <remarks>
	/// Generated from:
	/// <code>
	/// [EnumExtensions]
	/// public enum ButtonType
	/// {
	/// 	Button,
	/// 	Submit,
	/// 	Reset,
	/// }
	/// </code>
	/// </remarks>
	/// <param name = "value">The value to convert to a string.</param>
	/// <returns>The string representation of the value.</returns>
	public static string ToStringFast(this global::MudBlazor.ButtonType value) =>
		value switch
		{
			global::MudBlazor.ButtonType.Button => nameof(global::MudBlazor.ButtonType.Button),
			global::MudBlazor.ButtonType.Submit => nameof(global::MudBlazor.ButtonType.Submit),
			global::MudBlazor.ButtonType.Reset => nameof(global::MudBlazor.ButtonType.Reset),
			_ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
		};

	/// <summary>
	/// Returns the cached string representation of the <see cref = "global::MudBlazor.ButtonType"/> value.
	/// </summary>
	/// <remarks>
	/// Generated from:
	/// <code>
	/// [EnumExtensions]
	/// public enum ButtonType
	/// {
	/// 	Button,
	/// 	Submit,
	/// 	Reset,
	/// }
	/// </code>
	/// </remarks>
	/// <param name = "value">The value to convert to a string.</param>
	/// <param name="options">The serialization options</param>
	/// <returns>The string representation of the value</returns>
	public static string ToStringFast(this global::MudBlazor.ButtonType value, SerializationOptions options)
	{
		return options.UseMetadataAttributes
			? options.Transform switch
			{
				SerializationTransform.LowerInvariant => ToStringFastWithMetadataLowerInvariant(value),
				SerializationTransform.UpperInvariant => ToStringFastWithMetadataUpperInvariant(value),
				_ => ToStringFastWithMetadata(value),
			}
			: options.Transform switch
			{
				SerializationTransform.LowerInvariant => ToStringFastLowerInvariant(value),
				SerializationTransform.UpperInvariant => ToStringFastUpperInvariant(value),
				_ => ToStringFast(value),
			};
	}

	private static string ToStringFastLowerInvariant(this global::MudBlazor.ButtonType value) =>
		value switch
		{
			global::MudBlazor.ButtonType.Button => "button",
			global::MudBlazor.ButtonType.Submit => "submit",
			global::MudBlazor.ButtonType.Reset => "reset",
			_ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
		};

	private static string ToStringFastUpperInvariant(this global::MudBlazor.ButtonType value) =>
		value switch
		{
			global::MudBlazor.ButtonType.Button => "BUTTON",
			global::MudBlazor.ButtonType.Submit => "SUBMIT",
			global::MudBlazor.ButtonType.Reset => "RESET",
			_ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
		};

    /// <summary>
    /// Returns the string representation of the <see cref = "global::MudBlazor.ButtonType"/> value.
    /// </summary>
    /// <remarks>
    /// Generated from:
    /// <code>
    /// [EnumExtensions]
    /// public enum ButtonType
    /// {
    /// 	Button,
    /// 	Submit,
    /// 	Reset,
    /// }
    /// </code>
    /// </remarks>
    /// <param name = "value">The value to convert to a string.</param>
    /// <param name = "useMetadataAttributes">Use metadata attributes when getting string representation.</param>
    /// <returns>The string representation of the value.</returns>
    public static string ToStringFast(this global::MudBlazor.ButtonType value, bool useMetadataAttributes) =>
        useMetadataAttributes
            ? ToStringFastWithMetadata(value)
            : ToStringFast(value);

	private static string ToStringFastWithMetadata(this global::MudBlazor.ButtonType value) =>
		value switch
		{
			global::MudBlazor.ButtonType.Button => "button",
			global::MudBlazor.ButtonType.Submit => "submit",
			global::MudBlazor.ButtonType.Reset => "reset",
			_ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
		};

	private static string ToStringFastWithMetadataLowerInvariant(this global::MudBlazor.ButtonType value) =>
		value switch
		{
			global::MudBlazor.ButtonType.Button => "button",
			global::MudBlazor.ButtonType.Submit => "submit",
			global::MudBlazor.ButtonType.Reset => "reset",
			_ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
		};

	private static string ToStringFastWithMetadataUpperInvariant(this global::MudBlazor.ButtonType value) =>
		value switch
		{
			global::MudBlazor.ButtonType.Button => "BUTTON",
			global::MudBlazor.ButtonType.Submit => "SUBMIT",
			global::MudBlazor.ButtonType.Reset => "RESET",
			_ => AsUnderlyingType(value).ToString(global::System.Globalization.CultureInfo.InvariantCulture)
		};

	/// <summary>
	/// Returns the underlying type value of the <see cref = "global::MudBlazor.ButtonType"/> value.
	/// </summary>
	/// <remarks>
	/// Generated from:
	/// <code>
	/// [EnumExtensions]
	/// public enum ButtonType
	/// {
	/// 	Button,
	/// 	Submit,
	/// 	Reset,
	/// }
	/// </code>
	/// </remarks>
	/// <param name = "value">The value to convert to a string.</param>
	/// <returns>The underlying type value.</returns>
	public static int AsUnderlyingType(this global::MudBlazor.ButtonType value) => (int)value;

	/// <summary>
	/// Indicates whether the specified value is defined in the enum.
	/// </summary>
	/// <param name = "value">The value to convert to a string.</param>
	/// <returns>True if defined, otherwise false.</returns>
	public static bool IsDefined(global::MudBlazor.ButtonType value) =>
		value switch
		{
			global::MudBlazor.ButtonType.Button => true,
			global::MudBlazor.ButtonType.Submit => true,
			global::MudBlazor.ButtonType.Reset => true,
			_ => false
		};

	/// <summary>
	/// Determines whether a string is defined in an enum.
	/// </summary>
	/// <param name = "name">The name to check if defined.</param>
	/// <returns>True if the string is defined in the enum, otherwise false.</returns>
	public static bool IsDefined(string name) =>
		name switch
		{
			nameof(global::MudBlazor.ButtonType.Button) => true,
			nameof(global::MudBlazor.ButtonType.Submit) => true,
			nameof(global::MudBlazor.ButtonType.Reset) => true,
			_ => false
		};

	/// <summary>
	/// Determines whether a string is defined in an enum.
	/// </summary>
	/// <param name = "name">The name to check if defined.</param>
	/// <param name = "allowMatchingMetadataAttribute">
	/// If <c>true</c>, matching will also check any
	/// <see cref="MetadataAttributeFastAttribute"/> assigned to the enum values.
	/// Matching is ordinal and case-sensitive.
	/// </param>
	/// <returns>True if the string is defined in the enum, otherwise false.</returns>
	public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) =>
		allowMatchingMetadataAttribute
			? IsMetadataNameDefined(name)
			: IsDefined(name);

	private static bool IsMetadataNameDefined(string name) =>
		name switch
		{
			"button" => true,
			"submit" => true,
			"reset" => true,
			_ => IsDefined(name)
		};

	/// <summary>
	/// Determines whether a string is defined in the enum.
	/// </summary>
	/// <param name = "name">The name to check if defined.</param>
	/// <returns>True if the string is defined in the enum, otherwise false.</returns>
	public static bool IsDefined(in ReadOnlySpan<char> name) =>
		name switch
		{
			"Button" => true,
			"Submit" => true,
			"Reset" => true,
			_ => false
		};

	/// <summary>
	/// Determines whether a string is defined in an enum.
	/// </summary>
	/// <param name = "name">The name to check if defined.</param>
	/// <param name = "allowMatchingMetadataAttribute">
	/// If <c>true</c>, matching will also check any
	/// <see cref="MetadataAttributeFastAttribute"/> assigned to the enum values.
	/// Matching is ordinal and case-sensitive.
	/// </param>
	/// <returns>True if the string is defined in the enum, otherwise false.</returns>
	public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) =>
		allowMatchingMetadataAttribute
			? IsMetadataNameDefined(name)
			: IsDefined(name);

	private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name) =>
		name switch
		{
			"button" => true,
			"submit" => true,
			"reset" => true,
			_ => IsDefined(name),
		};

	/// <summary>
	/// Retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <returns>An instance of the enum.</returns>
	/// <exception cref="System.ArgumentException">Thrown when <paramref name="name"/> is not defined.</exception>
	public static global::MudBlazor.ButtonType Parse([NotNullWhen(true)] string? name) =>
		TryParse(name, out var value)
			? value
			: ThrowValueNotFound(name);

	/// <summary>
	/// Retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "ignoreCase">If <c>true</c> ignores case when parsing ordinal names.</param>
	/// <returns>An instance of the enum.</returns>
	/// <exception cref="System.ArgumentException">Thrown when <paramref name="name"/> is not defined.</exception>
	public static global::MudBlazor.ButtonType Parse([NotNullWhen(true)] string? name, bool ignoreCase) =>
		TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true))
			? value
			: ThrowValueNotFound(name);

	/// <summary>
	/// Retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "ignoreCase">If <c>true</c> ignores case when parsing ordinal names.</param>
	/// <param name = "allowMatchingMetadataAttribute">
	/// If <c>true</c>, matching will also check any
	/// <see cref="MetadataAttributeFastAttribute"/> assigned to the enum values.
	/// Matching is ordinal and case-sensitive.
	/// </param>
	/// <returns>An instance of the enum.</returns>
	/// <exception cref="System.ArgumentException">Thrown when <paramref name="name"/> is not defined.</exception>
	public static global::MudBlazor.ButtonType Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
		TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true))
			? value
			: ThrowValueNotFound(name);

	/// <summary>
	/// Retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "options">Options to use when parsing.</param>
	/// <returns>An instance of the enum.</returns>
	/// <exception cref="System.ArgumentException">Thrown when <paramref name="name"/> is not defined.</exception>
	public static global::MudBlazor.ButtonType Parse([NotNullWhen(true)] string? name, EnumParseOptions options) =>
		TryParse(name, out var value, options)
			? value
			: ThrowValueNotFound(name);

	[DoesNotReturn]
	private static global::MudBlazor.ButtonType ThrowValueNotFound(string? name) =>
		throw new ArgumentException("Requested value '" + name + "' was not found.");

	/// <summary>
	/// Attempts to retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "value">The parsed value.</param>
	/// <returns>True if the match was successful, otherwise false.</returns>
	public static bool TryParse([NotNullWhen(true)] string? name, out global::MudBlazor.ButtonType value) =>
		TryParse(name, out value, new EnumParseOptions());

	/// <summary>
	/// Attempts to retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "value">The parsed value.</param>
	/// <param name = "ignoreCase">If <c>true</c> ignores case when parsing.</param>
	/// <returns>True if the match was successful, otherwise false.</returns>
	public static bool TryParse([NotNullWhen(true)] string? name, out global::MudBlazor.ButtonType value, bool ignoreCase) =>
		TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false));

	/// <summary>
	/// Attempts to retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "value">The parsed value.</param>
	/// <param name = "ignoreCase">If <c>true</c> ignores case when parsing ordinal names.</param>
	/// <param name = "allowMatchingMetadataAttribute">
	/// If <c>true</c>, matching will also check any
	/// <see cref="MetadataAttributeFastAttribute"/> assigned to the enum values.
	/// Matching is ordinal and case-sensitive.
	/// </param>
	/// <returns>True if the match was successful, otherwise false.</returns>
	public static bool TryParse([NotNullWhen(true)] string? name, out global::MudBlazor.ButtonType value, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
		TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

	/// <summary>
	/// Attempts to retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "options">Options to use when parsing.</param>
	/// <param name = "value">The parsed value.</param>
	/// <returns>True if the match was successful, otherwise false.</returns>
	public static bool TryParse([NotNullWhen(true)] string? name, out global::MudBlazor.ButtonType value, EnumParseOptions options)
	{
		if (options.AllowMatchingMetadataAttribute)
		{
			switch (name)
			{
				case { } when name.Equals("button", options.ComparisonType):
					value = global::MudBlazor.ButtonType.Button;
					return true;
				case { } when name.Equals("submit", options.ComparisonType):
					value = global::MudBlazor.ButtonType.Submit;
					return true;
				case { } when name.Equals("reset", options.ComparisonType):
					value = global::MudBlazor.ButtonType.Reset;
					return true;
			}
		}

		switch (name)
		{
			case { } when name.Equals("Button", options.ComparisonType):
				value = global::MudBlazor.ButtonType.Button;
				return true;
			case { } when name.Equals("Submit", options.ComparisonType):
				value = global::MudBlazor.ButtonType.Submit;
				return true;
			case { } when name.Equals("Reset", options.ComparisonType):
				value = global::MudBlazor.ButtonType.Reset;
				return true;
			case { } when options.EnableNumberParsing && int.TryParse(name, out var parsedValue):
				value = (global::MudBlazor.ButtonType)parsedValue;
				return true;
			default:
				value = default;
				return false;
		}
	}

	/// <summary>
	/// Retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <returns>An instance of the enum.</returns>
	/// <exception cref="System.ArgumentException">Thrown when <paramref name="name"/> is not defined.</exception>
	public static global::MudBlazor.ButtonType Parse([NotNullWhen(true)] in ReadOnlySpan<char> name) =>
		TryParse(name, out var value, new EnumParseOptions())
			? value
			: ThrowValueNotFound(name);

	/// <summary>
	/// Retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "ignoreCase">If <c>true</c> ignores case when parsing ordinal names.</param>
	/// <returns>An instance of the enum.</returns>
	/// <exception cref="System.ArgumentException">Thrown when <paramref name="name"/> is not defined.</exception>
	public static global::MudBlazor.ButtonType Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase) =>
		TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true))
			? value
			: ThrowValueNotFound(name);

	/// <summary>
	/// Retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "ignoreCase">If <c>true</c> ignores case when parsing ordinal names.</param>
	/// <param name = "allowMatchingMetadataAttribute">
	/// If <c>true</c>, matching will also check any
	/// <see cref="MetadataAttributeFastAttribute"/> assigned to the enum values.
	/// Matching is ordinal and case-sensitive.
	/// </param>
	/// <returns>An instance of the enum.</returns>
	/// <exception cref="System.ArgumentException">Thrown when <paramref name="name"/> is not defined.</exception>
	public static global::MudBlazor.ButtonType Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
		TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true))
			? value
			: ThrowValueNotFound(name);

	/// <summary>
	/// Retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "options">Options to use when parsing.</param>
	/// <returns>An instance of the enum.</returns>
	/// <exception cref="System.ArgumentException">Thrown when <paramref name="name"/> is not defined.</exception>
	public static global::MudBlazor.ButtonType Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) =>
		TryParse(name, out var value, options)
			? value
			: ThrowValueNotFound(name);

	[DoesNotReturn]
	private static global::MudBlazor.ButtonType ThrowValueNotFound(in ReadOnlySpan<char> name) =>
		throw new ArgumentException($"Requested value '{name.ToString()}' was not found.");

	/// <summary>
	/// Attempts to retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "value">The value to output.</param>
	/// <returns>True if the match was successful, otherwise false.</returns>
	public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out global::MudBlazor.ButtonType value) =>
		TryParse(name, out value, new EnumParseOptions());

	/// <summary>
	/// Attempts to retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "value">The value to output.</param>
	/// <param name = "ignoreCase">If <c>true</c> ignores case when parsing.</param>
	/// <returns>True if the match was successful, otherwise false.</returns>
	public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out global::MudBlazor.ButtonType value, bool ignoreCase) =>
		TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute: false));

	/// <summary>
	/// Attempts to retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "result">The value to output.</param>
	/// <param name = "ignoreCase">If <c>true</c> ignores case when parsing ordinal names.</param>
	/// <param name = "allowMatchingMetadataAttribute">
	/// If <c>true</c>, matching will also check any
	/// <see cref="MetadataAttributeFastAttribute"/> assigned to the enum values.
	/// Matching is ordinal and case-sensitive.
	/// </param>
	/// <returns>True if the match was successful, otherwise false.</returns>
	public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out global::MudBlazor.ButtonType result, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
		TryParse(name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

	/// <summary>
	/// Attempts to retrieves an enum value from its string representation.
	/// </summary>
	/// <param name = "name">The name to parse.</param>
	/// <param name = "result">The value to output.</param>
	/// <param name = "options">Options to use when parsing.</param>
	/// <returns>True if the match was successful, otherwise false.</returns>
	public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out global::MudBlazor.ButtonType result, EnumParseOptions options)
	{
		if (options.AllowMatchingMetadataAttribute)
		{
			switch (name)
			{
				case { } when name.Equals("button", options.ComparisonType):
					result = global::MudBlazor.ButtonType.Button;
					return true;
				case { } when name.Equals("submit", options.ComparisonType):
					result = global::MudBlazor.ButtonType.Submit;
					return true;
				case { } when name.Equals("reset", options.ComparisonType):
					result = global::MudBlazor.ButtonType.Reset;
					return true;
			}
		}

		switch (name)
		{
			case { } when name.Equals("Button", options.ComparisonType):
				result = global::MudBlazor.ButtonType.Button;
				return true;
			case { } when name.Equals("Submit", options.ComparisonType):
				result = global::MudBlazor.ButtonType.Submit;
				return true;
			case { } when name.Equals("Reset", options.ComparisonType):
				result = global::MudBlazor.ButtonType.Reset;
				return true;
			case { } when options.EnableNumberParsing && int.TryParse(name, out var parsedValue):
				result = (global::MudBlazor.ButtonType)parsedValue;
				return true;
			default:
				result = default;
				return false;
		}
	}

	/// <summary>
	/// Retrieves an array of the values of the constants in a specified enumeration.
	/// </summary>
	/// <returns>An array that contains the values of the constants in enumType.</returns>
	public static global::MudBlazor.ButtonType[] GetValues() =>
		new [] { global::MudBlazor.ButtonType.Button, global::MudBlazor.ButtonType.Submit, global::MudBlazor.ButtonType.Reset };

	/// <summary>
	/// Retrieves an array of the underlying type values of the constants in a specified enumeration.
	/// </summary>
	/// <returns>An array that contains the values of the constants in enumType.</returns>
	public static int[] GetValuesAsUnderlyingType() =>
		new [] { 0, 1, 2 };

	/// <summary>
	/// Retrieves an array of the names of the constants in a specified enumeration.
	/// </summary>
	/// <returns>A string array of the names of the constants in enumType.</returns>
	public static string[] GetNames() =>
		new [] { nameof(global::MudBlazor.ButtonType.Button), nameof(global::MudBlazor.ButtonType.Submit), nameof(global::MudBlazor.ButtonType.Reset) };

	/// <summary>
	/// Options for parsing
	/// </summary>
    public readonly struct EnumParseOptions
    {
        private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
        private readonly StringComparison? _comparisonType;
        private readonly bool _blockNumberParsing;

        /// <summary>
        /// Constructs new parsing options
        /// </summary>
        /// <param name="comparisonType">String comparison type to use when performing text-based matching</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to allow matching against values defined in associated metadata attributes</param>
        /// <param name="enableNumberParsing">option to allow parsing number constants into enum constants, default: <c>true</c></param>
        public EnumParseOptions(
            StringComparison comparisonType = StringComparison.Ordinal,
            bool allowMatchingMetadataAttribute = false,
            bool enableNumberParsing = true)
        {
            _comparisonType = comparisonType;
            AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
            _blockNumberParsing = !enableNumberParsing;
        }

        /// <summary>
        /// String comparison to use when performing text-based matching
        /// </summary>
        public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

        /// <summary>
        /// Whether to allow matching against values defined in associated metadata attributes
        /// </summary>
        public bool AllowMatchingMetadataAttribute { get; }

        /// <summary>
        /// Whether to parse number constants into enum constants, default: <c>true</c>
        /// </summary>
        public bool EnableNumberParsing => !_blockNumberParsing;
    }

	/// <summary>
	/// Options for serialization/deserialization
	/// </summary>
	public readonly struct SerializationOptions
	{
		/// <summary>
		/// Constructs new serialization options
		/// </summary>
		/// <param name="useMetadataAttributes">Use metadata attributes when serializing</param>
		/// <param name="transform">Transform to apply when serializing</param>
		public SerializationOptions(
			bool useMetadataAttributes = default,
			SerializationTransform transform = default)
		{
			UseMetadataAttributes = useMetadataAttributes;
			Transform = transform;
		}

		/// <summary>
		/// Use metadata attributes when serializing
		/// </summary>
		public bool UseMetadataAttributes { get; }

		/// <summary>
		/// Transform to apply when serializing
		/// </summary>
		public SerializationTransform Transform { get; }
	}

	/// <summary>
	/// Serialization transform type
	/// </summary>
	public enum SerializationTransform
	{
		/// <summary>
		/// No serialization transform is applied
		/// </summary>
		None,
		/// <summary>
		/// Convert to lower case, using the invariant culture.
		/// </summary>
		LowerInvariant,
		/// <summary>
		/// Convert to upper case, using the invariant culture.
		/// </summary>
		UpperInvariant,
	}}
