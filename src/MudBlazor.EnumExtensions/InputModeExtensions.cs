#nullable enable

#if NETCOREAPP3_0_OR_GREATER
#define HAVE_AGGRESSIVE_INLINING
#endif

using System;

#pragma warning disable CS1591

namespace MudBlazor
{
	[global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
	public static class InputModeExtensions
	{
		public const int Length = 8;
		public static string ToStringFast(this global::MudBlazor.InputMode value)
		{
			return
				value switch
				{
					global::MudBlazor.InputMode.none => nameof(global::MudBlazor.InputMode.none),
					global::MudBlazor.InputMode.text => nameof(global::MudBlazor.InputMode.text),
					global::MudBlazor.InputMode.@decimal => nameof(global::MudBlazor.InputMode.@decimal),
					global::MudBlazor.InputMode.numeric => nameof(global::MudBlazor.InputMode.numeric),
					global::MudBlazor.InputMode.tel => nameof(global::MudBlazor.InputMode.tel),
					global::MudBlazor.InputMode.search => nameof(global::MudBlazor.InputMode.search),
					global::MudBlazor.InputMode.email => nameof(global::MudBlazor.InputMode.email),
					global::MudBlazor.InputMode.url => nameof(global::MudBlazor.InputMode.url),
					_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
				}
				;
		}

		public static string ToStringFast(this global::MudBlazor.InputMode value, global::MudBlazor.InputModeExtensions.SerializationOptions options)
		{
			return
				options.UseMetadataAttributes switch
				{
					true => options.Transform switch
					{
						global::MudBlazor.InputModeExtensions.SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
						global::MudBlazor.InputModeExtensions.SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
						_ => value.ToStringFastWithMetadata(),
					},
					_ => options.Transform switch
					{
						global::MudBlazor.InputModeExtensions.SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
						global::MudBlazor.InputModeExtensions.SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
						_ => value.ToStringFast(),
					},
				}
				;
		}

		private static string ToStringFastLowerInvariant(this global::MudBlazor.InputMode value)
		{
			return
				value switch
				{
					global::MudBlazor.InputMode.none => "none",
					global::MudBlazor.InputMode.text => "text",
					global::MudBlazor.InputMode.@decimal => "decimal",
					global::MudBlazor.InputMode.numeric => "numeric",
					global::MudBlazor.InputMode.tel => "tel",
					global::MudBlazor.InputMode.search => "search",
					global::MudBlazor.InputMode.email => "email",
					global::MudBlazor.InputMode.url => "url",
					_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
				}
				;
		}

		private static string ToStringFastUpperInvariant(this global::MudBlazor.InputMode value)
		{
			return
				value switch
				{
					global::MudBlazor.InputMode.none => "NONE",
					global::MudBlazor.InputMode.text => "TEXT",
					global::MudBlazor.InputMode.@decimal => "DECIMAL",
					global::MudBlazor.InputMode.numeric => "NUMERIC",
					global::MudBlazor.InputMode.tel => "TEL",
					global::MudBlazor.InputMode.search => "SEARCH",
					global::MudBlazor.InputMode.email => "EMAIL",
					global::MudBlazor.InputMode.url => "URL",
					_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
				}
				;
		}

		public static string ToStringFast(this global::MudBlazor.InputMode value, bool useMetadataAttributes)
		{
			return
				useMetadataAttributes switch
				{
					true => value.ToStringFastWithMetadata(),
					false => value.ToStringFast(),
				}
				;
		}

		private static string ToStringFastWithMetadata(this global::MudBlazor.InputMode value)
		{
			return
				value switch
				{
					global::MudBlazor.InputMode.none => "none",
					global::MudBlazor.InputMode.text => "text",
					global::MudBlazor.InputMode.@decimal => "decimal",
					global::MudBlazor.InputMode.numeric => "numeric",
					global::MudBlazor.InputMode.tel => "tel",
					global::MudBlazor.InputMode.search => "search",
					global::MudBlazor.InputMode.email => "email",
					global::MudBlazor.InputMode.url => "url",
					_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
				}
				;
		}

		private static string ToStringFastWithMetadataLowerInvariant(this global::MudBlazor.InputMode value)
		{
			return
				value switch
				{
					global::MudBlazor.InputMode.none => "none",
					global::MudBlazor.InputMode.text => "text",
					global::MudBlazor.InputMode.@decimal => "decimal",
					global::MudBlazor.InputMode.numeric => "numeric",
					global::MudBlazor.InputMode.tel => "tel",
					global::MudBlazor.InputMode.search => "search",
					global::MudBlazor.InputMode.email => "email",
					global::MudBlazor.InputMode.url => "url",
					_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
				}
				;
		}

		private static string ToStringFastWithMetadataUpperInvariant(this global::MudBlazor.InputMode value)
		{
			return
				value switch
				{
					global::MudBlazor.InputMode.none => "NONE",
					global::MudBlazor.InputMode.text => "TEXT",
					global::MudBlazor.InputMode.@decimal => "DECIMAL",
					global::MudBlazor.InputMode.numeric => "NUMERIC",
					global::MudBlazor.InputMode.tel => "TEL",
					global::MudBlazor.InputMode.search => "SEARCH",
					global::MudBlazor.InputMode.email => "EMAIL",
					global::MudBlazor.InputMode.url => "URL",
					_ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
				}
				;
		}

		public static int AsUnderlyingType(this global::MudBlazor.InputMode value)
			=> (global::System.Int32)value;

		public static bool IsDefined(global::MudBlazor.InputMode value)
		{
			return
				value switch
				{
					global::MudBlazor.InputMode.none => true,
					global::MudBlazor.InputMode.text => true,
					global::MudBlazor.InputMode.@decimal => true,
					global::MudBlazor.InputMode.numeric => true,
					global::MudBlazor.InputMode.tel => true,
					global::MudBlazor.InputMode.search => true,
					global::MudBlazor.InputMode.email => true,
					global::MudBlazor.InputMode.url => true,
					_ => false,
				}
				;
		}

		public static bool IsDefined(string name)
		{
			return
				name switch
				{
					nameof(global::MudBlazor.InputMode.none) => true,
					nameof(global::MudBlazor.InputMode.text) => true,
					nameof(global::MudBlazor.InputMode.@decimal) => true,
					nameof(global::MudBlazor.InputMode.numeric) => true,
					nameof(global::MudBlazor.InputMode.tel) => true,
					nameof(global::MudBlazor.InputMode.search) => true,
					nameof(global::MudBlazor.InputMode.email) => true,
					nameof(global::MudBlazor.InputMode.url) => true,
					_ => false,
				}
				;
		}

		public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
		{
			return
				allowMatchingMetadataAttribute switch
				{
					true => IsMetadataNameDefined(name),
					false => IsDefined(name),
				}
				;
		}

		private static bool IsMetadataNameDefined(string name)
		{
			return
				name switch
				{
					"none" => true,
					"text" => true,
					"decimal" => true,
					"numeric" => true,
					"tel" => true,
					"search" => true,
					"email" => true,
					"url" => true,
					_ => IsDefined(name),
				}
				;
		}

		public static bool IsDefined(scoped in global::System.ReadOnlySpan<char> name)
		{
#if HAVE_AGGRESSIVE_INLINING
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#endif
			static bool IsDefinedCore(scoped global::System.ReadOnlySpan<char> name)
			{
				return
					name switch
					{
						_ when global::System.MemoryExtensions.Equals(name, nameof(global::MudBlazor.InputMode.none).AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, nameof(global::MudBlazor.InputMode.text).AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, nameof(global::MudBlazor.InputMode.@decimal).AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, nameof(global::MudBlazor.InputMode.numeric).AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, nameof(global::MudBlazor.InputMode.tel).AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, nameof(global::MudBlazor.InputMode.search).AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, nameof(global::MudBlazor.InputMode.email).AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, nameof(global::MudBlazor.InputMode.url).AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ => false,
					}
					;
			}

			return IsDefinedCore(name);
		}

		public static bool IsDefined(scoped in global::System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
		{
			return
				allowMatchingMetadataAttribute switch
				{
					true => IsMetadataNameDefined(name),
					false => IsDefined(name),
				}
				;
		}

		private static bool IsMetadataNameDefined(scoped in global::System.ReadOnlySpan<char> name)
		{
#if HAVE_AGGRESSIVE_INLINING
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#endif
			static bool IsMetadataNameDefinedCore(scoped global::System.ReadOnlySpan<char> name)
			{
				return
					name switch
					{
						_ when global::System.MemoryExtensions.Equals(name, "none".AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, "text".AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, "decimal".AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, "numeric".AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, "tel".AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, "search".AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, "email".AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ when global::System.MemoryExtensions.Equals(name, "url".AsSpan(), global::System.StringComparison.Ordinal) => true,
						_ => IsDefined(name),
					}
					;
			}

			return IsMetadataNameDefinedCore(name);
		}

		public static global::MudBlazor.InputMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name)
		{
			return !TryParse(name, out var value) ? ThrowValueNotFound(name) : value;
		}

		public static global::MudBlazor.InputMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase)
		{
			return !TryParse(name, out var value, new global::MudBlazor.InputModeExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true)) ? ThrowValueNotFound(name) : value;
		}

		public static global::MudBlazor.InputMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
		{
			return !TryParse(name, out var value, new global::MudBlazor.InputModeExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true)) ? ThrowValueNotFound(name) : value;
		}

		public static global::MudBlazor.InputMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, global::MudBlazor.InputModeExtensions.EnumParseOptions options)
		{
			return !TryParse(name, out var value, options) ? ThrowValueNotFound(name) : value;
		}

		[global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
		private static global::MudBlazor.InputMode ThrowValueNotFound(string? name)
		{
			throw new global::System.ArgumentException($"Requested value '{name}' was not found.");
		}

		public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out global::MudBlazor.InputMode value)
			=> TryParse(name, out value, default(global::MudBlazor.InputModeExtensions.EnumParseOptions));

		public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out global::MudBlazor.InputMode value, bool ignoreCase)
			=> TryParse(name, out value, new global::MudBlazor.InputModeExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));

		public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out global::MudBlazor.InputMode value, bool ignoreCase, bool allowMatchingMetadataAttribute)
			=> TryParse(name, out value, new global::MudBlazor.InputModeExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true));

#if HAVE_AGGRESSIVE_INLINING
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#endif
		public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out global::MudBlazor.InputMode value, global::MudBlazor.InputModeExtensions.EnumParseOptions options)
		{
			if (options.AllowMatchingMetadataAttribute && name != null)
			{
				if (name.Equals(nameof(global::MudBlazor.InputMode.none), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.none;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.text), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.text;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.@decimal), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.@decimal;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.numeric), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.numeric;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.tel), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.tel;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.search), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.search;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.email), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.email;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.url), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.url;
					return true;
				}
			}

			if (name != null)
			{
				if (name.Equals(nameof(global::MudBlazor.InputMode.none), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.none;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.text), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.text;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.@decimal), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.@decimal;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.numeric), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.numeric;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.tel), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.tel;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.search), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.search;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.email), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.email;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.url), options.ComparisonType))
				{
					value = global::MudBlazor.InputMode.url;
					return true;
				}
				if (options.EnableNumberParsing && int.TryParse(name, out int numericValue))
				{
					value = (global::MudBlazor.InputMode)numericValue;
					return true;
				}
			}

			value = global::MudBlazor.InputMode.none;
			return false;
		}

		public static global::MudBlazor.InputMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in global::System.ReadOnlySpan<char> name)
		{
			return !TryParse(name, out var value) ? ThrowValueNotFound(name) : value;
		}

		public static global::MudBlazor.InputMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in global::System.ReadOnlySpan<char> name, bool ignoreCase)
		{
			return !TryParse(name, out var value, new global::MudBlazor.InputModeExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true)) ? ThrowValueNotFound(name) : value;
		}

		public static global::MudBlazor.InputMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in global::System.ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
		{
			return !TryParse(name, out var value, new global::MudBlazor.InputModeExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true)) ? ThrowValueNotFound(name) : value;
		}

		public static global::MudBlazor.InputMode Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in global::System.ReadOnlySpan<char> name, global::MudBlazor.InputModeExtensions.EnumParseOptions options)
		{
			return !TryParse(name, out var value, options) ? ThrowValueNotFound(name) : value;
		}

		[global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
		private static global::MudBlazor.InputMode ThrowValueNotFound(scoped in global::System.ReadOnlySpan<char> name)
		{
			throw new global::System.ArgumentException($"Requested value '{name}' was not found.");
		}

		public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in global::System.ReadOnlySpan<char> name, out global::MudBlazor.InputMode value)
			=> TryParse(name, out value, default(global::MudBlazor.InputModeExtensions.EnumParseOptions));

		public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in global::System.ReadOnlySpan<char> name, out global::MudBlazor.InputMode value, bool ignoreCase)
			=> TryParse(name, out value, new global::MudBlazor.InputModeExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute: false, enableNumberParsing: true));

		public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in global::System.ReadOnlySpan<char> name, out global::MudBlazor.InputMode result, bool ignoreCase, bool allowMatchingMetadataAttribute)
			=> TryParse(name, out result, new global::MudBlazor.InputModeExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute, enableNumberParsing: true));

#if HAVE_AGGRESSIVE_INLINING
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#endif
		public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in global::System.ReadOnlySpan<char> name, out global::MudBlazor.InputMode result, global::MudBlazor.InputModeExtensions.EnumParseOptions options)
		{
#if HAVE_AGGRESSIVE_INLINING
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#endif
			static bool TryParseCore(scoped global::System.ReadOnlySpan<char> name, global::MudBlazor.InputModeExtensions.EnumParseOptions options, out global::MudBlazor.InputMode result)
			{
				if (options.AllowMatchingMetadataAttribute)
				{
					if (name.Equals(nameof(global::MudBlazor.InputMode.none).AsSpan(), options.ComparisonType))
					{
						result = global::MudBlazor.InputMode.none;
						return true;
					}
					if (name.Equals(nameof(global::MudBlazor.InputMode.text).AsSpan(), options.ComparisonType))
					{
						result = global::MudBlazor.InputMode.text;
						return true;
					}
					if (name.Equals(nameof(global::MudBlazor.InputMode.@decimal).AsSpan(), options.ComparisonType))
					{
						result = global::MudBlazor.InputMode.@decimal;
						return true;
					}
					if (name.Equals(nameof(global::MudBlazor.InputMode.numeric).AsSpan(), options.ComparisonType))
					{
						result = global::MudBlazor.InputMode.numeric;
						return true;
					}
					if (name.Equals(nameof(global::MudBlazor.InputMode.tel).AsSpan(), options.ComparisonType))
					{
						result = global::MudBlazor.InputMode.tel;
						return true;
					}
					if (name.Equals(nameof(global::MudBlazor.InputMode.search).AsSpan(), options.ComparisonType))
					{
						result = global::MudBlazor.InputMode.search;
						return true;
					}
					if (name.Equals(nameof(global::MudBlazor.InputMode.email).AsSpan(), options.ComparisonType))
					{
						result = global::MudBlazor.InputMode.email;
						return true;
					}
					if (name.Equals(nameof(global::MudBlazor.InputMode.url).AsSpan(), options.ComparisonType))
					{
						result = global::MudBlazor.InputMode.url;
						return true;
					}
				}

				if (name.Equals(nameof(global::MudBlazor.InputMode.none).AsSpan(), options.ComparisonType))
				{
					result = global::MudBlazor.InputMode.none;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.text).AsSpan(), options.ComparisonType))
				{
					result = global::MudBlazor.InputMode.text;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.@decimal).AsSpan(), options.ComparisonType))
				{
					result = global::MudBlazor.InputMode.@decimal;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.numeric).AsSpan(), options.ComparisonType))
				{
					result = global::MudBlazor.InputMode.numeric;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.tel).AsSpan(), options.ComparisonType))
				{
					result = global::MudBlazor.InputMode.tel;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.search).AsSpan(), options.ComparisonType))
				{
					result = global::MudBlazor.InputMode.search;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.email).AsSpan(), options.ComparisonType))
				{
					result = global::MudBlazor.InputMode.email;
					return true;
				}
				if (name.Equals(nameof(global::MudBlazor.InputMode.url).AsSpan(), options.ComparisonType))
				{
					result = global::MudBlazor.InputMode.url;
					return true;
				}
				if (options.EnableNumberParsing && int.TryParse(name, out int numericValue))
				{
					result = (global::MudBlazor.InputMode)numericValue;
					return true;
				}

				result = global::MudBlazor.InputMode.none;
				return false;
			}

			return TryParseCore(name, options, out result);
		}

		public static global::MudBlazor.InputMode[] GetValues()
		{
			return new global::MudBlazor.InputMode[] {global::MudBlazor.InputMode.none, global::MudBlazor.InputMode.text, global::MudBlazor.InputMode.@decimal, global::MudBlazor.InputMode.numeric, global::MudBlazor.InputMode.tel, global::MudBlazor.InputMode.search, global::MudBlazor.InputMode.email, global::MudBlazor.InputMode.url};
		}
		public static int[] GetValuesAsUnderlyingType()
		{
			return new int[] {0, 1, 2, 3, 4, 5, 6, 7};
		}
		public static string[] GetNames()
		{
			return new string[] {"none", "text", "decimal", "numeric", "tel", "search", "email", "url"};
		}

		public enum SerializationTransform
		{
			None = 0,
			LowerInvariant = 1,
			UpperInvariant = 2,
		}

		public readonly struct EnumParseOptions
		{
			private readonly global::System.StringComparison? _comparisonType;
			private readonly bool _blockNumberParsing;
			private const global::System.StringComparison DefaultComparisonType = global::System.StringComparison.Ordinal;

			public EnumParseOptions(global::System.StringComparison comparisonType = global::System.StringComparison.Ordinal, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
			{
				this._comparisonType = comparisonType;
				this._blockNumberParsing = !enableNumberParsing;
				this.AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
			}

			public global::System.StringComparison ComparisonType => this._comparisonType ?? DefaultComparisonType;
			public bool AllowMatchingMetadataAttribute { get; }
			public bool EnableNumberParsing => !this._blockNumberParsing;
		}

		public readonly struct SerializationOptions
		{
			public SerializationOptions(bool useMetadataAttributes = false, global::MudBlazor.InputModeExtensions.SerializationTransform transform = global::MudBlazor.InputModeExtensions.SerializationTransform.None)
			{
				this.UseMetadataAttributes = useMetadataAttributes;
				this.Transform = transform;
			}

			public bool UseMetadataAttributes { get; }
			public global::MudBlazor.InputModeExtensions.SerializationTransform Transform { get; }
		}
	}
}
