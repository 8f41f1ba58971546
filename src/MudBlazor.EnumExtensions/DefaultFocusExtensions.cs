#nullable enable

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace MudBlazor
{
	/// <summary>
	/// Provides extension methods for the <see cref="DefaultFocus"/> enum.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
	public static class DefaultFocusExtensions
	{
		/// <summary>The number of members in the enum</summary>
		public const int Length = 4;

		/// <summary>
		/// Converts a DefaultFocus to a string, without exception on failure.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, concatenates names that make the exact value.
		/// </summary>
		/// <remarks>
		/// Compiles to a jump table in Release, outperforming System.Enum.ToString()`.
		/// If multiple members have the same value, uses the first member in the definition order.
		/// </remarks>
		public static string ToStringFast( this DefaultFocus value)
		{
			return value switch
			{
				DefaultFocus.None => "None",
				DefaultFocus.Element => "Element",
				DefaultFocus.FirstChild => "FirstChild",
				DefaultFocus.LastChild => "LastChild",
				_ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
			};
		}

		/// <summary>
		/// Converts a DefaultFocus to a string, without exception on failure.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, concatenates names that make the exact value.
		/// </summary>
		/// <remarks>
		/// Compiles to a jump table in Release, outperforming System.Enum.ToString()`.
		/// If multiple members have the same value, uses the first member in the definition order.
		/// </remarks>
		public static string ToStringFast(this DefaultFocus value, SerializationOptions options)
		{
			return options.Transform switch
			{
				SerializationTransform.None => value.ToStringFast(),
				SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
				SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
				_ => value.ToStringFast(),
			};
		}
		private static string ToStringFastLowerInvariant(this DefaultFocus value)
		{
			return value switch
			{
				DefaultFocus.None => "none",
				DefaultFocus.Element => "element",
				DefaultFocus.FirstChild => "firstchild",
				DefaultFocus.LastChild => "lastchild",
				_ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
			};
		}

		private static string ToStringFastUpperInvariant(this DefaultFocus value)
		{
			return value switch
			{
				DefaultFocus.None => "NONE",
				DefaultFocus.Element => "ELEMENT",
				DefaultFocus.FirstChild => "FIRSTCHILD",
				DefaultFocus.LastChild => "LASTCHILD",
				_ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
			};
		}

		/// <summary>
		/// Converts a DefaultFocus to a string, without exception on failure.
		/// Uses the enum member name, ignoring any [Description] metadata present.
		/// For bit-flag enums, concatenates names that make the exact value.
		/// </summary>
		/// <remarks>
		/// Compiles to a jump table in Release, outperforming System.Enum.ToString()`.
		/// If multiple members have the same value, uses the first member in the definition order.
		/// </remarks>
		public static string ToStringFast(this DefaultFocus value, bool useMetadataAttributes)
		{
			return value.ToStringFast();
		}
		/// <summary>Converts the value to it's underlying type</summary>
		public static int AsUnderlyingType(this DefaultFocus value) => (int)value;
		/// <summary>Determine if a value is defined</summary>
		public static bool IsDefined(DefaultFocus value)
		{
			return value switch
			{
				DefaultFocus.None => true,
				DefaultFocus.Element => true,
				DefaultFocus.FirstChild => true,
				DefaultFocus.LastChild => true,
				_ => false,
			};
		}

		/// <summary>Determine if a name is defined</summary>
		/// <remarks>
		/// Ignores any [Description] metadata and enums that have
		/// multiple members with the same name, but different values.
		/// </remarks>
		public static bool IsDefined(string name)
		{
			return name switch
			{
				nameof(DefaultFocus.None) => true,
				nameof(DefaultFocus.Element) => true,
				nameof(DefaultFocus.FirstChild) => true,
				nameof(DefaultFocus.LastChild) => true,
				_ => false,
			};
		}

		/// <summary>Determine if a name is defined</summary>
		/// <remarks>
		/// Ignores [Description] metadata depending on parameters
		/// Uses case-sensitive ordinal comparisons
		/// </remarks>
		public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
		{
			return IsDefined(name);
		}

		/// <summary>Determine if a name is defined</summary>
		/// <remarks>
		/// Ignores any [Description] metadata and enums that have
		/// multiple members with the same name, but different values.
		/// </remarks>
		public static bool IsDefined(in ReadOnlySpan<char> name)
		{
			ReadOnlySpan<char> nameAsSpan = name;
			if (nameAsSpan.Equals("None".AsSpan(), StringComparison.Ordinal))
			{
				return true;
			}
			else if (nameAsSpan.Equals("Element".AsSpan(), StringComparison.Ordinal))
			{
				return true;
			}
			else if (nameAsSpan.Equals("FirstChild".AsSpan(), StringComparison.Ordinal))
			{
				return true;
			}
			else if (nameAsSpan.Equals("LastChild".AsSpan(), StringComparison.Ordinal))
			{
				return true;
			}

			return false;
		}

		/// <summary>Determine if a name is defined</summary>
		/// <remarks>
		/// Ignores [Description] metadata depending on parameters
		/// Uses case-sensitive ordinal comparisons
		/// </remarks>
		public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
		{
			return IsDefined(name);
		}

		/// <summary>
		/// Retrieves an array of the values of the constants in a specified enum.
		/// </summary>
		/// <returns>
		/// An array that contains the values of the constants in enumType.
		/// </returns>
		public static DefaultFocus[] GetValues() => [
			DefaultFocus.None,
			DefaultFocus.Element,
			DefaultFocus.FirstChild,
			DefaultFocus.LastChild,
		];

		/// <summary>
		/// Retrieves an array of the values of the constants in a specified enum.
		/// </summary>
		/// <returns>
		/// An array that contains the values of the constants in enumType.
		/// </returns>
		public static int[] GetValuesAsUnderlyingType() => [
			0,
			1,
			2,
			3,
		];

		/// <summary>
		/// Retrieves an array of the names of the constants in a specified enum.
		/// Note: ignores any [Description] metadata present.
		/// </summary>
		/// <returns>
		/// An array that contains the names of the constants in enumType.
		/// </returns>
		public static string[] GetNames() => [
			"None",
			"Element",
			"FirstChild",
			"LastChild",
		];

		/// <summary>
		/// Converts a string to a DefaultFocus. Case sensitive.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <exception cref="ArgumentException">Thrown if the value is not defined.</exception>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static DefaultFocus Parse([NotNullWhen(true)] string? name)
			=> TryParse(name, out var value)
			? value
			: ThrowValueNotFound(name);

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <exception cref="ArgumentException">Thrown if the value is not defined.</exception>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static DefaultFocus Parse([NotNullWhen(true)] string? name, bool ignoreCase)
			=> TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
			? value
			: ThrowValueNotFound(name);

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <exception cref="ArgumentException">Thrown if the value is not defined.</exception>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static DefaultFocus Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
			=> TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))
			? value
			: ThrowValueNotFound(name);

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <exception cref="ArgumentException">Thrown if the value is not defined.</exception>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static DefaultFocus Parse([NotNullWhen(true)] string? name, EnumParseOptions options)
			=> TryParse(name, out var value, options)
			? value
			: ThrowValueNotFound(name);

		[DoesNotReturn]
		private static DefaultFocus ThrowValueNotFound(string? name)
			=> throw new ArgumentException("Requested value '" + name + "' was not found.");

		/// <summary>
		/// Converts a string to a DefaultFocus. Case sensitive.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <returns>True if the value was sucessfully parsed, otherwise False</returns>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static bool TryParse([NotNullWhen(true)] string? name, [NotNullWhen(true)] out DefaultFocus value)
			=> TryParse(name, out value, default(EnumParseOptions));

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <returns>True if the value was sucessfully parsed, otherwise False</returns>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static bool TryParse([NotNullWhen(true)] string? name, [NotNullWhen(true)] out DefaultFocus value, bool ignoreCase)
			=> TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <returns>True if the value was sucessfully parsed, otherwise False</returns>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static bool TryParse([NotNullWhen(true)] string? name, [NotNullWhen(true)] out DefaultFocus value, bool ignoreCase, bool allowMatchingMetadataAttribute)
			=> TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <returns>True if the value was sucessfully parsed, otherwise False</returns>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static bool TryParse([NotNullWhen(true)] string? name, [NotNullWhen(true)] out DefaultFocus value, EnumParseOptions options)
		{
			var comparisonType = options.ComparisonType;
			if (name is not null)
			{
				if (name.Equals(nameof(DefaultFocus.None), comparisonType))
				{
					value = DefaultFocus.None;
					return true;
				}
				if (name.Equals(nameof(DefaultFocus.Element), comparisonType))
				{
					value = DefaultFocus.Element;
					return true;
				}
				if (name.Equals(nameof(DefaultFocus.FirstChild), comparisonType))
				{
					value = DefaultFocus.FirstChild;
					return true;
				}
				if (name.Equals(nameof(DefaultFocus.LastChild), comparisonType))
				{
					value = DefaultFocus.LastChild;
					return true;
				}
				if (options.EnableNumberParsing && int.TryParse(name, out var number))
				{
					value = (DefaultFocus)number;
					return true;
				}
			}
			value = default;
			return false;
		}

		/// <summary>
		/// Converts a string to a DefaultFocus. Case sensitive.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <exception cref="ArgumentException">Thrown if the value is not defined.</exception>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static DefaultFocus Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
			=> TryParse(name, out var value)
			? value
			: ThrowValueNotFound(name);

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <exception cref="ArgumentException">Thrown if the value is not defined.</exception>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static DefaultFocus Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
			=> TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
			? value
			: ThrowValueNotFound(name);

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <exception cref="ArgumentException">Thrown if the value is not defined.</exception>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static DefaultFocus Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
			=> TryParse(name, out var value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))
			? value
			: ThrowValueNotFound(name);

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <exception cref="ArgumentException">Thrown if the value is not defined.</exception>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static DefaultFocus Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
			=> TryParse(name, out var value, options)
			? value
			: ThrowValueNotFound(name);

		[DoesNotReturn]
		private static DefaultFocus ThrowValueNotFound(in ReadOnlySpan<char> name)
			=> throw new ArgumentException($"Requested value '{name}' was not found.");

		/// <summary>
		/// Converts a string to a DefaultFocus. Case sensitive.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <returns>True if the value was sucessfully parsed, otherwise False</returns>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, [NotNullWhen(true)]out DefaultFocus value)
			=> TryParse(name, out value, default(EnumParseOptions));

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <returns>True if the value was sucessfully parsed, otherwise False</returns>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, [NotNullWhen(true)]out DefaultFocus value, bool ignoreCase)
			=> TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <returns>True if the value was sucessfully parsed, otherwise False</returns>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, [NotNullWhen(true)] out DefaultFocus result, bool ignoreCase, bool allowMatchingMetadataAttribute)
			=> TryParse(name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));

		/// <summary>
		/// Converts a string to a DefaultFocus.
		/// Uses [Description] metadata, if present, otherwise uses the enum member name.
		/// For bit-flag enums, returns values that make the exact input string name,
		/// creating an OR'ed value if necessary.
		/// </summary>
		/// <returns>True if the value was sucessfully parsed, otherwise False</returns>
		/// <remarks>
		/// If multiple members have the same name, uses members from the enum definition order.
		/// If multiple members have the same value, the name returned could be either enum member.
		/// </remarks>
		public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, [NotNullWhen(true)]out DefaultFocus result, EnumParseOptions options)
		{
			var comparisonType = options.ComparisonType;
			var nameAsSpan = name;
			if (nameAsSpan.Equals(nameof(DefaultFocus.None).AsSpan(), comparisonType))
			{
				result = DefaultFocus.None;
				return true;
			}
			if (nameAsSpan.Equals(nameof(DefaultFocus.Element).AsSpan(), comparisonType))
			{
				result = DefaultFocus.Element;
				return true;
			}
			if (nameAsSpan.Equals(nameof(DefaultFocus.FirstChild).AsSpan(), comparisonType))
			{
				result = DefaultFocus.FirstChild;
				return true;
			}
			if (nameAsSpan.Equals(nameof(DefaultFocus.LastChild).AsSpan(), comparisonType))
			{
				result = DefaultFocus.LastChild;
				return true;
			}
			if (options.EnableNumberParsing && int.TryParse(name, out var number))
			{
				result = (DefaultFocus)number;
				return true;
			}

			result = default;
			return false;
		}

		/// <summary>
		/// Options for defining parsing behaviour of enums.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
		public readonly struct EnumParseOptions
		{
			const StringComparison DefaultComparisonType = StringComparison.Ordinal;

			readonly StringComparison? _comparisonType;
			readonly bool _blockNumberParsing;

			/// <summary>
			/// Initializes a new instance of the <see cref="EnumParseOptions"/> struct.
			/// </summary>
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
			/// Gets the type of comparison to use. Defaults to StringComparison.Ordinal
			/// </summary>
			public StringComparison ComparisonType
				=> _comparisonType ?? DefaultComparisonType;

			/// <summary>
			/// Gets a value indicating whether to check values with matching [Description] metadata. Defaults to `false`.
			/// </summary>
			public bool AllowMatchingMetadataAttribute { get; }

			/// <summary>
			/// Gets a value indicating whether to parse numbers. Defaults to `true`.
			/// </summary>
			public bool EnableNumberParsing
				=> !_blockNumberParsing;
		}

		/// <summary>
		/// Options for defining serialization behaviour of enums.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
		public readonly struct SerializationOptions
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="SerializationOptions"/> struct.
			/// </summary>
			public SerializationOptions(
				bool useMetadataAttributes = false,
				SerializationTransform transform = SerializationTransform.None)
			{
				UseMetadataAttributes = useMetadataAttributes;
				Transform = transform;
			}

			/// <summary>
			/// Gets a value indicating whether to use [Description] metadata, if present. Defaults to `false`.
			/// </summary>
			public bool UseMetadataAttributes { get; }

			/// <summary>
			/// Gets the transformations to apply while serializing, if any. Defaults to <see cref="SerializationTransform.None"/>.
			/// </summary>
			public SerializationTransform Transform { get; }
		}

		/// <summary>
		/// Options for defining serialization transformations.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
		public enum SerializationTransform
		{
			/// <summary>
			/// No transformation
			/// </summary>
			None = 0,
			/// <summary>
			/// Use invariant lower case via CultureInfo.InvariantCulture.TextInfo.ToLower
			/// </summary>
			LowerInvariant = 1,
			/// <summary>
			/// Use invariant upper case via CultureInfo.InvariantCulture.TextInfo.ToUpper
			/// </summary>
			UpperInvariant = 2,
		}
	}
}
