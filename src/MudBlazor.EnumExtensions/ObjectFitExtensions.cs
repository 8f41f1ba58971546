using System;
using System.CodeDom.Compiler;

namespace MudBlazor;
/// <summary>Enum extension methods for <see cref="MudBlazor.ObjectFit" />.</summary>
/// <exclude/>
[GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
public static class ObjectFitExtensions
{
	/// <summary>Cached Length property.</summary>
	public const int Length = 5;

	/// <summary>Returns the string representation of the <see cref="ObjectFit"/> value. Based on the .ToString("F") value.</summary>
	/// <remarks>If the value does not have the [EnumMember] attribute, uses the default enum value. If [EnumMember] attribute is defined, uses the value specified.</remarks>
	public static string ToStringFast(this MudBlazor.ObjectFit value)
	{
		return value switch
		{
			MudBlazor.ObjectFit.None => nameof(MudBlazor.ObjectFit.None),
			MudBlazor.ObjectFit.Cover => nameof(MudBlazor.ObjectFit.Cover),
			MudBlazor.ObjectFit.Contain => nameof(MudBlazor.ObjectFit.Contain),
			MudBlazor.ObjectFit.Fill => nameof(MudBlazor.ObjectFit.Fill),
			MudBlazor.ObjectFit.ScaleDown => nameof(MudBlazor.ObjectFit.ScaleDown),
			_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
		};
	}

	/// <summary>Returns the string representation of the <see cref="ObjectFit"/> value. Based on the .ToString("F") value.</summary>
	/// <remarks>If the value does not have the [EnumMember] attribute, uses the default enum value. If [EnumMember] attribute is defined, uses the value specified.</remarks>
	public static string ToStringFast(this MudBlazor.ObjectFit value, SerializationOptions options)
	{
		if (!options.UseMetadataAttributes)
		{
			return options.Transform switch
			{
				SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
				SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
				_ => value.ToStringFast(),
			};
		}

		return options.Transform switch
		{
			SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
			SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
			_ => value.ToStringFastWithMetadata(),
		};
	}

	/// <summary>Returns the ToStringFast string in lower invariant</summary>
	private static string ToStringFastLowerInvariant(this MudBlazor.ObjectFit value)
	{
		return value switch
		{
			MudBlazor.ObjectFit.None => "none",
			MudBlazor.ObjectFit.Cover => "cover",
			MudBlazor.ObjectFit.Contain => "contain",
			MudBlazor.ObjectFit.Fill => "fill",
			MudBlazor.ObjectFit.ScaleDown => "scaledown",
			_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
		};
	}

	/// <summary>Returns the ToStringFast string in upper invariant</summary>
	private static string ToStringFastUpperInvariant(this MudBlazor.ObjectFit value)
	{
		return value switch
		{
			MudBlazor.ObjectFit.None => "NONE",
			MudBlazor.ObjectFit.Cover => "COVER",
			MudBlazor.ObjectFit.Contain => "CONTAIN",
			MudBlazor.ObjectFit.Fill => "FILL",
			MudBlazor.ObjectFit.ScaleDown => "SCALEDOWN",
			_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
		};
	}

	/// <summary>Returns the string representation of the <see cref="ObjectFit"/> value. Based on the .ToString("F") value.</summary>
	/// <remarks>If [EnumMember] attribute is defined and <paramref name="useMetadataAttributes"/> is true, uses the value specified in the [EnumMember] attribute. Otherwise, uses the default enum value.</remarks>
	public static string ToStringFast(this MudBlazor.ObjectFit value, bool useMetadataAttributes)
	{
		return !useMetadataAttributes ? value.ToStringFast() : value.ToStringFastWithMetadata();
	}

	/// <summary>Returns the string representation of the <see cref="ObjectFit"/> value with member values. Based on the .ToString("F") value. </summary>
	private static string ToStringFastWithMetadata(this MudBlazor.ObjectFit value)
	{
		return value switch
		{
			MudBlazor.ObjectFit.None => "none",
			MudBlazor.ObjectFit.Cover => "cover",
			MudBlazor.ObjectFit.Contain => "contain",
			MudBlazor.ObjectFit.Fill => "fill",
			MudBlazor.ObjectFit.ScaleDown => "scale-down",
			_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
		};
	}

	/// <summary>Returns the ToStringFastWithMetadata member value in invariant lower</summary>
	private static string ToStringFastWithMetadataLowerInvariant(this MudBlazor.ObjectFit value)
	{
		return value switch
		{
			MudBlazor.ObjectFit.None => "none",
			MudBlazor.ObjectFit.Cover => "cover",
			MudBlazor.ObjectFit.Contain => "contain",
			MudBlazor.ObjectFit.Fill => "fill",
			MudBlazor.ObjectFit.ScaleDown => "scale-down",
			_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
		};
	}

	/// <summary>Returns the ToStringFastWithMetadata member value in invariant upper</summary>
	private static string ToStringFastWithMetadataUpperInvariant(this MudBlazor.ObjectFit value)
	{
		return value switch
		{
			MudBlazor.ObjectFit.None => "NONE",
			MudBlazor.ObjectFit.Cover => "COVER",
			MudBlazor.ObjectFit.Contain => "CONTAIN",
			MudBlazor.ObjectFit.Fill => "FILL",
			MudBlazor.ObjectFit.ScaleDown => "SCALE-DOWN",
			_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
		};
	}

	/// <summary>Returns the underlying type of the ObjectFit</summary>
	public static int AsUnderlyingType(this MudBlazor.ObjectFit value) => (int)value;

	/// <summary>Retrieves an array of the values.</summary>
	public static MudBlazor.ObjectFit[] GetValues()
	{
		return new MudBlazor.ObjectFit[]
		{
			MudBlazor.ObjectFit.None,
			MudBlazor.ObjectFit.Cover,
			MudBlazor.ObjectFit.Contain,
			MudBlazor.ObjectFit.Fill,
			MudBlazor.ObjectFit.ScaleDown,
		};
	}

	/// <summary>Retrieves an array of the values.</summary>
	public static int[] GetValuesAsUnderlyingType()
	{
		return new int[]
		{
			0,
			1,
			2,
			3,
			4,
		};
	}

	/// <summary>Retrieves an array of the names.</summary>
	public static string[] GetNames()
	{
		return new string[]
		{
			"None",
			"Cover",
			"Contain",
			"Fill",
			"ScaleDown",
		};
	}

	/// <summary>Checks whether a given value is defined in the enum.</summary>
	/// <remarks>This check is also type safe.</remarks>
	public static bool IsDefined(MudBlazor.ObjectFit value)
	{
		return value switch
		{
			MudBlazor.ObjectFit.None => true,
			MudBlazor.ObjectFit.Cover => true,
			MudBlazor.ObjectFit.Contain => true,
			MudBlazor.ObjectFit.Fill => true,
			MudBlazor.ObjectFit.ScaleDown => true,
			_ => false,
		};
	}

	/// <summary>Checks whether a given case-sensitive string is defined in the enum.</summary>
	public static bool IsDefined(string name)
	{
		return name switch
		{
			nameof(MudBlazor.ObjectFit.None) => true,
			nameof(MudBlazor.ObjectFit.Cover) => true,
			nameof(MudBlazor.ObjectFit.Contain) => true,
			nameof(MudBlazor.ObjectFit.Fill) => true,
			nameof(MudBlazor.ObjectFit.ScaleDown) => true,
			_ => false,
		};
	}

	/// <summary>Checks whether a given case-sensitive string is defined in the enum.</summary>
	/// <remarks>If <paramref name="allowMatchingMetadataAttribute"/> is true, a member's metadata attribute value is matched as well.</remarks>
	public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
	{
		return !allowMatchingMetadataAttribute ? IsDefined(name) : IsMetadataNameDefined(name);
	}

	/// <summary>Not public, because this causes an extra string comparison.</summary>
	private static bool IsMetadataNameDefined(string name)
	{
		return name switch
		{
			"none" => true,
			"cover" => true,
			"contain" => true,
			"fill" => true,
			"scale-down" => true,
			_ => IsDefined(name),
		};
	}

	/// <summary>Checks whether a given case-sensitive string is defined in the enum.</summary>
	public static bool IsDefined(in ReadOnlySpan<char> name)
	{
		var span = name;
		if (span.Equals("None".AsSpan(), StringComparison.Ordinal)) return true;
		if (span.Equals("Cover".AsSpan(), StringComparison.Ordinal)) return true;
		if (span.Equals("Contain".AsSpan(), StringComparison.Ordinal)) return true;
		if (span.Equals("Fill".AsSpan(), StringComparison.Ordinal)) return true;
		if (span.Equals("ScaleDown".AsSpan(), StringComparison.Ordinal)) return true;
		return false;
	}

	/// <summary>Checks whether a given case-sensitive string is defined in the enum.</summary>
	/// <remarks>If <paramref name="allowMatchingMetadataAttribute"/> is true, a member's metadata attribute value is matched as well.</remarks>
	public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
	{
		return !allowMatchingMetadataAttribute ? IsDefined(in name) : IsMetadataNameDefined(in name);
	}

	/// <summary>Not public, because this causes an extra string comparison.</summary>
	private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
	{
		var span = name;
		if (span.Equals("none".AsSpan(), StringComparison.Ordinal)) return true;
		if (span.Equals("cover".AsSpan(), StringComparison.Ordinal)) return true;
		if (span.Equals("contain".AsSpan(), StringComparison.Ordinal)) return true;
		if (span.Equals("fill".AsSpan(), StringComparison.Ordinal)) return true;
		if (span.Equals("scale-down".AsSpan(), StringComparison.Ordinal)) return true;
		return IsDefined(in name);
	}

	/// <summary>Parses the input per the MudBlazor.ObjectFit values or member values.</summary>
	/// <exception cref="System.ArgumentException">Input value not in range of the enum.</exception>
	public static MudBlazor.ObjectFit Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name)
	{
		if (TryParse(name, out MudBlazor.ObjectFit result)) return result;
		return ThrowValueNotFound(name);
	}

	/// <summary>Parses the input per the MudBlazor.ObjectFit values or member values.</summary>
	/// <exception cref="System.ArgumentException">Input value not in range of the enum.</exception>
	public static MudBlazor.ObjectFit Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase)
	{
		if (TryParse(name, out MudBlazor.ObjectFit result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))) return result;
		return ThrowValueNotFound(name);
	}

	/// <summary>Parses the input per the MudBlazor.ObjectFit values or member values.</summary>
	/// <exception cref="System.ArgumentException">Input value not in range of the enum.</exception>
	public static MudBlazor.ObjectFit Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
	{
		if (TryParse(name, out MudBlazor.ObjectFit result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))) return result;
		return ThrowValueNotFound(name);
	}

	/// <summary>Parses the input per the MudBlazor.ObjectFit values or member values.</summary>
	/// <exception cref="System.ArgumentException">Input value not in range of the enum.</exception>
	public static MudBlazor.ObjectFit Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, EnumParseOptions options)
	{
		if (TryParse(name, out MudBlazor.ObjectFit result, options)) return result;
		return ThrowValueNotFound(name);
	}

	[global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
	private static MudBlazor.ObjectFit ThrowValueNotFound(string name)
	{
		throw new global::System.ArgumentException($"Requested value '{name}' was not found.");
	}

	/// <summary>Tries to parse the input per the MudBlazor.ObjectFit values or member values.</summary>
	public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out MudBlazor.ObjectFit value)
	{
		return TryParse(name, out value, options: default);
	}

	/// <summary>Tries to parse the input per the MudBlazor.ObjectFit values or member values.</summary>
	public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out MudBlazor.ObjectFit value, bool ignoreCase)
	{
		return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
	}

	/// <summary>Tries to parse the input per the MudBlazor.ObjectFit values or member values.</summary>
	public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out MudBlazor.ObjectFit value, bool ignoreCase, bool allowMatchingMetadataAttribute)
	{
		return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
	}

	/// <summary>Tries to parse the input per the MudBlazor.ObjectFit values or member values.</summary>
	public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out MudBlazor.ObjectFit value, EnumParseOptions options)
	{
		if (options.AllowMatchingMetadataAttribute && name is not null)
		{
			if (name.Equals("none", options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.None;
				return true;
			}
			if (name.Equals("cover", options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.Cover;
				return true;
			}
			if (name.Equals("contain", options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.Contain;
				return true;
			}
			if (name.Equals("fill", options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.Fill;
				return true;
			}
			if (name.Equals("scale-down", options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.ScaleDown;
				return true;
			}
		}
		if (name is not null)
		{
			if (name.Equals(nameof(MudBlazor.ObjectFit.None), options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.None;
				return true;
			}
			if (name.Equals(nameof(MudBlazor.ObjectFit.Cover), options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.Cover;
				return true;
			}
			if (name.Equals(nameof(MudBlazor.ObjectFit.Contain), options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.Contain;
				return true;
			}
			if (name.Equals(nameof(MudBlazor.ObjectFit.Fill), options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.Fill;
				return true;
			}
			if (name.Equals(nameof(MudBlazor.ObjectFit.ScaleDown), options.ComparisonType))
			{
				value = MudBlazor.ObjectFit.ScaleDown;
				return true;
			}
			if (options.EnableNumberParsing && int.TryParse(name, out int number))
			{
				value = (MudBlazor.ObjectFit)number;
				return true;
			}
		}
		value = MudBlazor.ObjectFit.None;
		return false;
	}

	/// <summary>Parses the input per the MudBlazor.ObjectFit values or member values.</summary>
	/// <exception cref="System.ArgumentException">Input value not in range of the enum.</exception>
	public static MudBlazor.ObjectFit Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name)
	{
		if (TryParse(in name, out MudBlazor.ObjectFit result)) return result;
		return ThrowValueNotFound(in name);
	}

	/// <summary>Parses the input per the MudBlazor.ObjectFit values or member values.</summary>
	/// <exception cref="System.ArgumentException">Input value not in range of the enum.</exception>
	public static MudBlazor.ObjectFit Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
	{
		if (TryParse(in name, out MudBlazor.ObjectFit result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))) return result;
		return ThrowValueNotFound(in name);
	}

	/// <summary>Parses the input per the MudBlazor.ObjectFit values or member values.</summary>
	/// <exception cref="System.ArgumentException">Input value not in range of the enum.</exception>
	public static MudBlazor.ObjectFit Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
	{
		if (TryParse(in name, out MudBlazor.ObjectFit result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))) return result;
		return ThrowValueNotFound(in name);
	}

	/// <summary>Parses the input per the MudBlazor.ObjectFit values or member values.</summary>
	/// <exception cref="System.ArgumentException">Input value not in range of the enum.</exception>
	public static MudBlazor.ObjectFit Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
	{
		if (TryParse(in name, out MudBlazor.ObjectFit result, options)) return result;
		return ThrowValueNotFound(in name);
	}

	[global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
	private static MudBlazor.ObjectFit ThrowValueNotFound(in ReadOnlySpan<char> name)
	{
		throw new global::System.ArgumentException($"Requested value '{name}' was not found.");
	}

	/// <summary>Tries to parse the input per the MudBlazor.ObjectFit values or member values.</summary>
	public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out MudBlazor.ObjectFit value)
	{
		return TryParse(in name, out value, options: default);
	}

	/// <summary>Tries to parse the input per the MudBlazor.ObjectFit values or member values.</summary>
	public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out MudBlazor.ObjectFit value, bool ignoreCase)
	{
		return TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
	}

	/// <summary>Tries to parse the input per the MudBlazor.ObjectFit values or member values.</summary>
	public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out MudBlazor.ObjectFit result, bool ignoreCase, bool allowMatchingMetadataAttribute)
	{
		return TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
	}

	/// <summary>Tries to parse the input per the MudBlazor.ObjectFit values or member values.</summary>
	public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name, out MudBlazor.ObjectFit result, EnumParseOptions options)
	{
		if (options.AllowMatchingMetadataAttribute)
		{
			var nameAsSpan = name;
			if (nameAsSpan.Equals("none".AsSpan(), options.ComparisonType))
			{
				result = MudBlazor.ObjectFit.None;
				return true;
			}
			if (nameAsSpan.Equals("cover".AsSpan(), options.ComparisonType))
			{
				result = MudBlazor.ObjectFit.Cover;
				return true;
			}
			if (nameAsSpan.Equals("contain".AsSpan(), options.ComparisonType))
			{
				result = MudBlazor.ObjectFit.Contain;
				return true;
			}
			if (nameAsSpan.Equals("fill".AsSpan(), options.ComparisonType))
			{
				result = MudBlazor.ObjectFit.Fill;
				return true;
			}
			if (nameAsSpan.Equals("scale-down".AsSpan(), options.ComparisonType))
			{
				result = MudBlazor.ObjectFit.ScaleDown;
				return true;
			}
		}
		if (name.Equals("None".AsSpan(), options.ComparisonType))
		{
			result = MudBlazor.ObjectFit.None;
			return true;
		}
		if (name.Equals("Cover".AsSpan(), options.ComparisonType))
		{
			result = MudBlazor.ObjectFit.Cover;
			return true;
		}
		if (name.Equals("Contain".AsSpan(), options.ComparisonType))
		{
			result = MudBlazor.ObjectFit.Contain;
			return true;
		}
		if (name.Equals("Fill".AsSpan(), options.ComparisonType))
		{
			result = MudBlazor.ObjectFit.Fill;
			return true;
		}
		if (name.Equals("ScaleDown".AsSpan(), options.ComparisonType))
		{
			result = MudBlazor.ObjectFit.ScaleDown;
			return true;
		}
		if (options.EnableNumberParsing && int.TryParse(name, out int number))
		{
			result = (MudBlazor.ObjectFit)number;
			return true;
		}
		result = MudBlazor.ObjectFit.None;
		return false;
	}

	/// <summary>Represents the parsing options for <see cref="ObjectFit" />.</summary>
	public readonly struct EnumParseOptions
	{
		/// <summary>Represents the default string comparison type to use when using the enum. Uses ordinal string comparison.</summary>
		private const StringComparison DefaultComparisonType = StringComparison.Ordinal;

		/// <summary>The string comparison type to use. Null represents <see cref="DefaultComparisonType"/>.</summary>
		/// <remarks>Since a default struct cannot have a custom value the comparison type is wrapped in a nullable value. Accessing the default value is possible with <see cref="ComparisonType"/>.</remarks>
		private readonly StringComparison? _comparisonType;

		/// <summary>Represents the inverse state of the <see cref="EnableNumberParsing"/> property. Defaults to false, meaning that parsing numbers are allowed and enabled.</summary>
		/// <remarks>Since a default struct cannot have a custom value the parsing of numbers is inverted. Accessing this property directly does not represent the actual state. Use <see cref="EnableNumberParsing"/> instead.</remarks>
		private readonly bool _blockNumberParsing;

		/// <summary>Initializes a new instance of the <see cref="EnumParseOptions" /> struct.</summary>
		/// <param name="comparisonType">The string comparison options to use.</param>
		/// <param name="allowMatchingMetadataAttribute">Whether matching metadata attributes is allowed when parsing.</param>
		/// <param name="enableNumberParsing">Whether parsing of numbers is allowed.</param>
		public EnumParseOptions(StringComparison comparisonType = StringComparison.Ordinal, bool allowMatchingMetadataAttribute = default, bool enableNumberParsing = true)
		{
			_comparisonType = comparisonType;
			AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
			_blockNumberParsing = !enableNumberParsing;
		}

		/// <summary>Gets the string comparison type. Defaults to <see cref="StringComparison.Ordinal"/> when unset.</summary>
		public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

		/// <summary>Gets whether matching metadata attributes is allowed when parsing.</summary>
		public bool AllowMatchingMetadataAttribute { get; }

		/// <summary>Gets whether the parsing of numbers is allowed.</summary>
		public bool EnableNumberParsing => !_blockNumberParsing;
	}

	/// <summary> Represents the serialization options when using ToStringFast(options).</summary>
	public readonly struct SerializationOptions
	{
		/// <summary>Initializes a new instance of the <see cref="SerializationOptions" /> struct.</summary>
		/// <param name="useMetadataAttributes">Whether member metadata attribute values are used during serialization.</param>
		/// <param name="transform">The transform, if any, applied to the value.</param>
		public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
		{
			UseMetadataAttributes = useMetadataAttributes;
			Transform = transform;
		}

		/// <summary>Gets whether member metadata attribute values are used during serialization.</summary>
		public bool UseMetadataAttributes { get; }

		/// <summary>Gets the transform, if any, applied to the value.</summary>
		public SerializationTransform Transform { get; }
	}

	/// <summary>Represents the serialization transform to apply</summary>
	public enum SerializationTransform
	{
		/// <summary>No transform should be applied.</summary>
		None = 0,

		/// <summary>Applies an invariant lowercase transform.</summary>
		LowerInvariant = 1,

		/// <summary>Applies an invariant uppercase transform.</summary>
		UpperInvariant = 2,
	}
}
