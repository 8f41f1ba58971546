#nullable enable
using System;
using System.Buffers;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace MudBlazor
{
    /// <summary>
    /// Generated extension methods
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class PositionExtensions
    {
        /// <summary>
        /// The number of defined values in the enum
        /// </summary>
        public const int Length = 7;
        /// <summary>
        /// These are instance extension members on Position, with value as the receiver. The
        /// private members below are reachable only from this class.
        /// </summary>
        extension(Position value)
        {
            /// <summary>
            /// Converts a <see cref="Position"/> to a string.
            /// </summary>
            /// <remarks>
            /// If <paramref name="value"/> does not match a defined value, the value is converted to a string
            /// using the underlying enum value
            /// </remarks>
            /// <param name="value">The <see cref="Position"/> instance to convert.</param>
            /// <returns>
            /// A <see cref="string"/> that contains the name of the constant in Position or the underlying
            /// integer converted to a string.
            /// </returns>
            /// <seealso cref="Enum.ToString()"/>
            public string ToStringFast()
            {
                // Values without a named constant are written as digits with the invariant
                // culture. For example, (Position)-1 gives "-1" whatever the current culture.
                return value switch
                {
                    Position.Bottom => "Bottom",
                    Position.Center => "Center",
                    Position.Top => "Top",
                    Position.Left => "Left",
                    Position.Right => "Right",
                    Position.Start => "Start",
                    Position.End => "End",
                    _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
                };
            }
            /// <summary>
            /// Converts a <see cref="Position"/> to a string.
            /// </summary>
            /// <remarks>
            /// If <paramref name="value"/> does not match a defined value, the value is converted to a string
            /// using the underlying enum value
            /// </remarks>
            /// <param name="value">The <see cref="Position"/> instance to convert.</param>
            /// <param name="options">The formatting <see cref="SerializationOptions"/>.</param>
            /// <returns>
            /// A <see cref="string"/> that contains the name of the constant in Position or the underlying
            /// integer converted to a string.
            /// </returns>
            /// <seealso cref="Enum.ToString()"/>
            public string ToStringFast(SerializationOptions options)
            {
                // The default SerializationOptions (false, None) reaches the plain ToStringFast. A
                // Transform value outside the three named ones falls to the untransformed branch.
                return options.UseMetadataAttributes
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
            }
            private string ToStringFastLowerInvariant()
            {
                // Undefined values still come out as digits; the case transform has nothing to
                // change in them.
                return value switch
                {
                    Position.Bottom => "bottom",
                    Position.Center => "center",
                    Position.Top => "top",
                    Position.Left => "left",
                    Position.Right => "right",
                    Position.Start => "start",
                    Position.End => "end",
                    _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
                };
            }
            private string ToStringFastUpperInvariant()
            {
                return value switch
                {
                    Position.Bottom => "BOTTOM",
                    Position.Center => "CENTER",
                    Position.Top => "TOP",
                    Position.Left => "LEFT",
                    Position.Right => "RIGHT",
                    Position.Start => "START",
                    Position.End => "END",
                    _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
                };
            }
            /// <summary>
            /// Converts a <see cref="Position"/> to a string.
            /// </summary>
            /// <remarks>
            /// If <paramref name="value"/> does not match a defined value, the value is converted to a string
            /// using the underlying enum value
            /// </remarks>
            /// <param name="value">The <see cref="Position"/> instance to convert.</param>
            /// <param name="useMetadataAttributes">
            /// <c>true</c> to format according to <see cref="System.Runtime.Serialization.EnumMemberAttribute"/>, otherwise <c>false</c>
            /// </param>
            /// <returns>
            /// A <see cref="string"/> that contains the name of the constant in Position or the underlying
            /// integer converted to a string.
            /// </returns>
            /// <seealso cref="Enum.ToString()"/>
            public string ToStringFast(bool useMetadataAttributes)
            {
                // No case transform is applied in either branch.
                return !useMetadataAttributes
                    ? value.ToStringFast()
                    : value.ToStringFastWithMetadata();
            }
            // The metadata names are the lowercase names, so this returns the same text as
            // ToStringFastWithMetadataLowerInvariant.
            private string ToStringFastWithMetadata()
            {
                return value switch
                {
                    Position.Bottom => "bottom",
                    Position.Center => "center",
                    Position.Top => "top",
                    Position.Left => "left",
                    Position.Right => "right",
                    Position.Start => "start",
                    Position.End => "end",
                    _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
                };
            }
            // This applies the lowercase transform to metadata names that are already lowercase,
            // so the output equals ToStringFastWithMetadata.
            private string ToStringFastWithMetadataLowerInvariant()
            {
                return value switch
                {
                    Position.Bottom => "bottom",
                    Position.Center => "center",
                    Position.Top => "top",
                    Position.Left => "left",
                    Position.Right => "right",
                    Position.Start => "start",
                    Position.End => "end",
                    _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
                };
            }
            // This uppercases the metadata names. Since they equal the declared names in lower
            // case, the output matches ToStringFastUpperInvariant.
            private string ToStringFastWithMetadataUpperInvariant()
            {
                return value switch
                {
                    Position.Bottom => "BOTTOM",
                    Position.Center => "CENTER",
                    Position.Top => "TOP",
                    Position.Left => "LEFT",
                    Position.Right => "RIGHT",
                    Position.Start => "START",
                    Position.End => "END",
                    _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
                };
            }
            /// <summary>
            /// Returns the underlying value of the enum as an int.
            /// Useful when AOT-compiling for calling `ToString()` on the underlying type
            /// </summary>
            /// <returns>The underlying int value</returns>
            public int AsUnderlyingType() => (int)value;
        }

        /// <summary>
        /// These are static extension members, called on the type itself as Position.Parse(...) or
        /// Position.IsDefined(...).
        /// </summary>
        extension(Position)
        {
            /// <summary>
            /// Determines whether the specified value matches one of the named constants.
            /// </summary>
            /// <returns>
            /// <b>true</b> if matching name exists;
            /// otherwise, <b>false</b>.
            /// </returns>
            public static bool IsDefined(Position value)
            {
                // Any value cast from an int outside the seven constants, such as (Position)7,
                // returns false.
                return value switch
                {
                    Position.Bottom => true,
                    Position.Center => true,
                    Position.Top => true,
                    Position.Left => true,
                    Position.Right => true,
                    Position.Start => true,
                    Position.End => true,
                    _ => false,
                };
            }
            /// <summary>
            /// Determines whether the specified name matches one of the named constants.
            /// </summary>
            /// <param name="name">A string containing the name to look for.</param>
            /// <returns>
            /// <b>true</b> if matching name exists;
            /// otherwise, <b>false</b>.
            /// </returns>
            public static bool IsDefined(string name)
            {
                // Switching on a string compares ordinally and case-sensitively, and null matches
                // only the discard. Unlike TryParse, numeric text such as "3" returns false here.
                return name switch
                {
                    "Bottom" => true,
                    "Center" => true,
                    "Top" => true,
                    "Left" => true,
                    "Right" => true,
                    "Start" => true,
                    "End" => true,
                    _=>false,
                };
            }
            /// <summary>
            /// Determines whether the specified name matches one of the named constants.
            /// </summary>
            /// <param name="name">A string containing the name to look for.</param>
            /// <param name="allowMatchingMetadataAttribute">Whether to try to match against <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> values</param>
            /// <returns>
            /// <b>true</b> if matching name exists;
            /// otherwise, <b>false</b>.
            /// </returns>
            public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
            {
                // With the flag set, the declared names stay valid through the fallback in
                // IsMetadataNameDefined.
                return !allowMatchingMetadataAttribute
                    ? IsDefined(name)
                    : IsMetadataNameDefined(name);
            }
            // This accepts the lowercase metadata names and then falls back to the declared names,
            // so both spellings count as defined.
            private static bool IsMetadataNameDefined(string name)
            {
                return name switch
                {
                    "bottom" => true, // metadata name
                    "center" => true, // metadata name
                    "top" => true, // metadata name
                    "left" => true, // metadata name
                    "right" => true, // metadata name
                    "start" => true, // metadata name
                    "end" => true, // metadata name
                _=>IsDefined(name),
                };
            }
            /// <summary>
            /// Determines whether the specified name matches one of the named constants.
            /// </summary>
            /// <param name="name">A readonly span containing the name to look for.</param>
            /// <returns>
            /// <b>true</b> if matching name exists;
            /// otherwise, <b>false</b>.
            /// </returns>
            public static bool IsDefined(in ReadOnlySpan<char> name)
            {
                // Copying a span copies only its reference and length, not the characters.
                var span = name;
                // The comparison is ordinal and case-sensitive, matching IsDefined(string), and an
                // empty span returns false.
                return span switch
                {
                    _ when span.Equals("Bottom".AsSpan(), StringComparison.Ordinal) => true,
                    _ when span.Equals("Center".AsSpan(), StringComparison.Ordinal) => true,
                    _ when span.Equals("Top".AsSpan(), StringComparison.Ordinal) => true,
                    _ when span.Equals("Left".AsSpan(), StringComparison.Ordinal) => true,
                    _ when span.Equals("Right".AsSpan(), StringComparison.Ordinal) => true,
                    _ when span.Equals("Start".AsSpan(), StringComparison.Ordinal) => true,
                    _ when span.Equals("End".AsSpan(), StringComparison.Ordinal) => true,
                    _=>false,
                };
            }
            /// <summary>
            /// Determines whether the specified name matches one of the named constants.
            /// </summary>
            /// <param name="name">A readonly span containing the name to look for.</param>
            /// <param name="allowMatchingMetadataAttribute">Whether to try to match against <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> values</param>
            /// <returns>
            /// <b>true</b> if matching name exists;
            /// otherwise, <b>false</b>.
            /// </returns>
            public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
            {
                // Without the flag only declared names count; with it the lowercase metadata names
                // count as well.
                return !allowMatchingMetadataAttribute
                    ? IsDefined(in name)
                    : IsMetadataNameDefined(in name);
            }
            private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
            {
                var span = name;
                // This uses the same fallback as the string version: metadata names first, then
                // declared names.
                return span switch
                {
                    _ when span.Equals("bottom".AsSpan(), StringComparison.Ordinal) => true, // metadata name
                    _ when span.Equals("center".AsSpan(), StringComparison.Ordinal) => true, // metadata name
                    _ when span.Equals("top".AsSpan(), StringComparison.Ordinal) => true, // metadata name
                    _ when span.Equals("left".AsSpan(), StringComparison.Ordinal) => true, // metadata name
                    _ when span.Equals("right".AsSpan(), StringComparison.Ordinal) => true, // metadata name
                    _ when span.Equals("start".AsSpan(), StringComparison.Ordinal) => true, // metadata name
                    _ when span.Equals("end".AsSpan(), StringComparison.Ordinal) => true, // metadata name
                    _=>IsDefined(in name),
                };
            }
            /// <summary>
            /// Converts a string to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">A string containing the name to convert.</param>
            /// <returns>The converted enum</returns>
            [return: global::System.Diagnostics.CodeAnalysis.NotNullAttribute]
            public static Position Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name)
            {
                // With default options "3" parses to Left, since number parsing is on. "top"
                // throws, because the comparison is ordinal and metadata names are off.
                return !TryParse(name, out Position result)
                    ? ThrowValueNotFound(name)
                    : result;
            }
            /// <summary>
            /// Converts a string to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">A string containing the name to convert.</param>
            /// <param name="ignoreCase">Whether to ignore casing when checking for values</param>
            /// <returns>The converted enum</returns>
            [return: global::System.Diagnostics.CodeAnalysis.NotNullAttribute]
            public static Position Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, bool ignoreCase)
            {
                // ignoreCase maps to OrdinalIgnoreCase, never to a culture-aware comparison, and
                // number parsing stays on from the constructor default.
                return !TryParse(name, out Position result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                    ? ThrowValueNotFound(name)
                    : result;
            }
            /// <summary>
            /// Converts a string to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">A string containing the name to convert.</param>
            /// <param name="ignoreCase">Whether to ignore casing when checking for values</param>
            /// <param name="allowMatchingMetadataAttribute">Whether to try to match against <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> values</param>
            /// <returns>The converted enum</returns>
            [return: global::System.Diagnostics.CodeAnalysis.NotNullAttribute]
            public static Position Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            {
                // Under OrdinalIgnoreCase, "TOP" matches the metadata name "top" first, which
                // gives Top either way.
                return !TryParse(name, out Position result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))
                    ? ThrowValueNotFound(name)
                    : result;
            }
            /// <summary>
            /// Converts a string to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">A string containing the name to convert.</param>
            /// <param name="options">Options to use when parsing the value</param>
            /// <returns>The converted enum</returns>
            [return: global::System.Diagnostics.CodeAnalysis.NotNullAttribute]
            public static Position Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, EnumParseOptions options)
            {
                // Passing default(EnumParseOptions) here behaves like the one-argument Parse.
                return !TryParse(name, out Position result, options)
                    ? ThrowValueNotFound(name)
                    : result;
            }
            // This is typed as Position so the call can stand as a branch of the conditional
            // expressions above. It always throws ArgumentException, including for a null name.
            [DoesNotReturn]
            private static Position ThrowValueNotFound(string? name) => throw new ArgumentException($"Requested value '{name}' was not found.");
            /// <summary>
            /// Converts a <see cref="ReadOnlySpan{Char}"/> to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">The <see cref="ReadOnlySpan{Char}"/> containing the name to convert.</param>
            /// <returns>The converted enum</returns>
            [return: global::System.Diagnostics.CodeAnalysis.NotNullAttribute]
            public static Position Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in ReadOnlySpan<char> name)
            {
                // Span input reports failure through its own ThrowValueNotFound overload, which
                // turns the span into text for the message.
                return !TryParse(in name, out Position result)
                    ? ThrowValueNotFound(in name)
                    : result;
            }
            /// <summary>
            /// Converts a <see cref="ReadOnlySpan{Char}"/> to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">The <see cref="ReadOnlySpan{Char}"/> containing the name to convert.</param>
            /// <param name="ignoreCase">Whether to ignore casing when checking for values</param>
            /// <returns>The converted enum</returns>
            [return: global::System.Diagnostics.CodeAnalysis.NotNullAttribute]
            public static Position Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in ReadOnlySpan<char> name, bool ignoreCase)
            {
                return !TryParse(in name, out Position result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                    ? ThrowValueNotFound(in name)
                    : result;
            }
            /// <summary>
            /// Converts a <see cref="ReadOnlySpan{Char}"/> to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">The <see cref="ReadOnlySpan{Char}"/> containing the name to convert.</param>
            /// <param name="ignoreCase">Whether to ignore casing when checking for values</param>
            /// <param name="allowMatchingMetadataAttribute">Whether to try to match against <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> values</param>
            /// <returns>The converted enum</returns>
            [return: global::System.Diagnostics.CodeAnalysis.NotNullAttribute]
            public static Position Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            {
                return !TryParse(in name, out Position result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute))
                    ? ThrowValueNotFound(in name)
                    : result;
            }
            /// <summary>
            /// Converts a <see cref="ReadOnlySpan{Char}"/> to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">The <see cref="ReadOnlySpan{Char}"/> containing the name to convert.</param>
            /// <param name="options">Options to use when parsing the value</param>
            /// <returns>The converted enum</returns>
            [return: global::System.Diagnostics.CodeAnalysis.NotNullAttribute]
            public static Position Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in ReadOnlySpan<char> name, EnumParseOptions options)
            {
                return !TryParse(in name, out Position result, options)
                    ? ThrowValueNotFound(in name)
                    : result;
            }
            // The span is copied into a string only here, on the failing path, to build the
            // message.
            [DoesNotReturn]
            private static Position ThrowValueNotFound(in ReadOnlySpan<char> name) => throw new ArgumentException($"Requested value '{name.ToString()}' was not found.");
            /// <summary>
            /// Converts a string to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">A string containing the name to convert.</param>
            /// <param name="value">The converted enum</param>
            /// <returns>True if the conversion was successful otherwise false</returns>
            public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, out Position value)
            {
                    // Here new EnumParseOptions() gives the zeroed struct and does not call the
                    // constructor with optional arguments. It still means Ordinal, no metadata
                    // names and numbers allowed, because of how the option fields are stored.
                    return TryParse(name, out value, new EnumParseOptions());
            }
            /// <summary>
            /// Converts a string to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">A string containing the name to convert.</param>
            /// <param name="value">The converted enum</param>
            /// <param name="ignoreCase">Whether to ignore casing when checking for values</param>
            /// <returns>True if the conversion was successful otherwise false</returns>
            public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, out Position value, bool ignoreCase)
            {
                    return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
            }
            /// <summary>
            /// Converts a string to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">A string containing the name to convert.</param>
            /// <param name="value">The converted enum</param>
            /// <param name="ignoreCase">Whether to ignore casing when checking for values</param>
            /// <param name="allowMatchingMetadataAttribute">Whether to try to match against <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> values</param>
            /// <returns>True if the conversion was successful otherwise false</returns>
            public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, out Position value, bool ignoreCase, bool allowMatchingMetadataAttribute)
            {
                    return TryParse(name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
            }
            /// <summary>
            /// Converts a string to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">A string containing the name to convert.</param>
            /// <param name="value">The converted enum</param>
            /// <param name="options">Options to use when parsing the value</param>
            /// <returns>True if the conversion was successful otherwise false</returns>
            public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, out Position value, EnumParseOptions options)
            {
                // Metadata names are checked before declared names. Each maps to the same constant
                // as its declared name, so the order never changes the result; it only decides
                // which strings match at all. For example, "top" matches under Ordinal only when
                // this flag is set. A null name skips both blocks and returns false.
                if (options.AllowMatchingMetadataAttribute && name is not null)
                {
                    if (name.Equals("bottom", options.ComparisonType)) // metadata name
                    {
                        value = Position.Bottom;
                        return true;
                    }
                    if (name.Equals("center", options.ComparisonType)) // metadata name
                    {
                        value = Position.Center;
                        return true;
                    }
                    if (name.Equals("top", options.ComparisonType)) // metadata name
                    {
                        value = Position.Top;
                        return true;
                    }
                    if (name.Equals("left", options.ComparisonType)) // metadata name
                    {
                        value = Position.Left;
                        return true;
                    }
                    if (name.Equals("right", options.ComparisonType)) // metadata name
                    {
                        value = Position.Right;
                        return true;
                    }
                    if (name.Equals("start", options.ComparisonType)) // metadata name
                    {
                        value = Position.Start;
                        return true;
                    }
                    if (name.Equals("end", options.ComparisonType)) // metadata name
                    {
                        value = Position.End;
                        return true;
                    }
                }
    
                // Declared names use the same ComparisonType, so under OrdinalIgnoreCase "bottom"
                // matches here even with metadata off.
                if (name is not null)
                {
                    if (name.Equals("Bottom", options.ComparisonType))
                    {
                        value = Position.Bottom;
                        return true;
                    }
                    if (name.Equals("Center", options.ComparisonType))
                    {
                        value = Position.Center;
                        return true;
                    }
                    if (name.Equals("Top", options.ComparisonType))
                    {
                        value = Position.Top;
                        return true;
                    }
                    if (name.Equals("Left", options.ComparisonType))
                    {
                        value = Position.Left;
                        return true;
                    }
                    if (name.Equals("Right", options.ComparisonType))
                    {
                        value = Position.Right;
                        return true;
                    }
                    if (name.Equals("Start", options.ComparisonType))
                    {
                        value = Position.Start;
                        return true;
                    }
                    if (name.Equals("End", options.ComparisonType))
                    {
                        value = Position.End;
                        return true;
                    }
                    // Numbers are tried only after every name has failed. int.TryParse uses
                    // integer style with the current culture, so surrounding white space and a
                    // leading sign are accepted. Any int succeeds even without a named constant:
                    // "42" gives (Position)42, while "3000000000" overflows and falls through to
                    // false.
                    if (options.EnableNumberParsing && int.TryParse(name, out var number))
                    {
                        // There is no range check here; the cast keeps any int, and ToStringFast
                        // later writes such a value as its digits.
                        value = (Position)number;
                        return true;
                    }
                }
    
                // On failure value is default(Position), which is 0 and so equals Bottom. Callers
                // must check the returned bool rather than the value.
                value = default(Position);
                return false;
            }
            /// <summary>
            /// Converts a <see cref="ReadOnlySpan{Char}"/> to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">The <see cref="ReadOnlySpan{Char}"/> containing to name to convert.</param>
            /// <param name="value">The converted enum</param>
            /// <returns>True if the conversion was successful otherwise false</returns>
            public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in ReadOnlySpan<char> name, out Position value)
            {
                    // This uses the same zeroed options as the string overload, so both kinds of
                    // input parse alike by default.
                    return TryParse(in name, out value, new EnumParseOptions());
            }
            /// <summary>
            /// Converts a <see cref="ReadOnlySpan{Char}"/> to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">The <see cref="ReadOnlySpan{Char}"/> containing to name to convert.</param>
            /// <param name="value">The converted enum</param>
            /// <param name="ignoreCase">Whether to ignore casing when checking for values</param>
            /// <returns>True if the conversion was successful otherwise false</returns>
            public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in ReadOnlySpan<char> name, out Position value, bool ignoreCase)
            {
                    return TryParse(in name, out value, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
            }
            /// <summary>
            /// Converts a <see cref="ReadOnlySpan{Char}"/> to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">The <see cref="ReadOnlySpan{Char}"/> containing to name to convert.</param>
            /// <param name="result">The converted enum</param>
            /// <param name="ignoreCase">Whether to ignore casing when checking for values</param>
            /// <param name="allowMatchingMetadataAttribute">Whether to try to match against <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> values</param>
            /// <returns>True if the conversion was successful otherwise false</returns>
            public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in ReadOnlySpan<char> name, out Position result, bool ignoreCase, bool allowMatchingMetadataAttribute)
            {
                    return TryParse(in name, out result, new EnumParseOptions(ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal, allowMatchingMetadataAttribute));
            }
            /// <summary>
            /// Converts a <see cref="ReadOnlySpan{Char}"/> to <see cref="Position"/>.
            /// </summary>
            /// <param name="name">The <see cref="ReadOnlySpan{Char}"/> containing to name to convert.</param>
            /// <param name="result">The converted enum</param>
            /// <param name="options">Options to use when parsing the value</param>
            /// <returns>True if the conversion was successful otherwise false</returns>
            public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in ReadOnlySpan<char> name, out Position result, EnumParseOptions options)
            {
                // A span cannot be null. An empty span matches no name and fails int parsing, so
                // it returns false.
                if (options.AllowMatchingMetadataAttribute)
                {
                    var span = name;
                    if (span.Equals("bottom".AsSpan(), options.ComparisonType)) // metadata name
                    {
                        result = Position.Bottom;
                        return true;
                    }
                    if (span.Equals("center".AsSpan(), options.ComparisonType)) // metadata name
                    {
                        result = Position.Center;
                        return true;
                    }
                    if (span.Equals("top".AsSpan(), options.ComparisonType)) // metadata name
                    {
                        result = Position.Top;
                        return true;
                    }
                    if (span.Equals("left".AsSpan(), options.ComparisonType)) // metadata name
                    {
                        result = Position.Left;
                        return true;
                    }
                    if (span.Equals("right".AsSpan(), options.ComparisonType)) // metadata name
                    {
                        result = Position.Right;
                        return true;
                    }
                    if (span.Equals("start".AsSpan(), options.ComparisonType)) // metadata name
                    {
                        result = Position.Start;
                        return true;
                    }
                    if (span.Equals("end".AsSpan(), options.ComparisonType)) // metadata name
                    {
                        result = Position.End;
                        return true;
                    }
                }
    
                // This is reached whether or not the metadata block ran, so metadata mode adds
                // names rather than replacing the declared ones.
                if (name.Equals("Bottom".AsSpan(), options.ComparisonType))
                {
                    result = Position.Bottom;
                    return true;
                }
                
                if (name.Equals("Center".AsSpan(), options.ComparisonType))
                {
                    result = Position.Center;
                    return true;
                }
                
                if (name.Equals("Top".AsSpan(), options.ComparisonType))
                {
                    result = Position.Top;
                    return true;
                }
                
                if (name.Equals("Left".AsSpan(), options.ComparisonType))
                {
                    result = Position.Left;
                    return true;
                }
                
                if (name.Equals("Right".AsSpan(), options.ComparisonType))
                {
                    result = Position.Right;
                    return true;
                }
                
                if (name.Equals("Start".AsSpan(), options.ComparisonType))
                {
                    result = Position.Start;
                    return true;
                }
                
                if (name.Equals("End".AsSpan(), options.ComparisonType))
                {
                    result = Position.End;
                    return true;
                }
                
                // This follows the same rule as the string path: names first, then any int in
                // range, defined or not. For example, "-1" gives (Position)-1.
                if (options.EnableNumberParsing && int.TryParse(name, out var number))
                {
                    result = (Position)number;
                    return true;
                }
    
                // As in the string path, a failed parse leaves Bottom (0) in result, so only the
                // returned bool tells success apart.
                result = default(Position);
                return false;
            }
            /// <summary>
            /// Retrieves an array of the values of the constants in a specified enum.
            /// </summary>
            /// <returns>
            /// An array that contains the values of the constants in enumType.
            /// The elements of the array are sorted by the values of the enumeration constants.
            /// </returns>
            public static Position[] GetValues()
            {
                // Each call allocates a new array, so a caller can change it without affecting
                // other callers. The order matches GetValuesAsUnderlyingType and GetNames index by
                // index.
                return new Position[]{
                    Position.Bottom,
                    Position.Center,
                    Position.Top,
                    Position.Left,
                    Position.Right,
                    Position.Start,
                    Position.End,
                };
            }
            /// <summary>
            /// Retrieves an array of the values of the constants in a specified enum.
            /// </summary>
            /// <returns>
            /// An array that contains the values of the constants in enumType.
            /// The elements of the array are sorted by the values of the enumeration constants.
            /// </returns>
            public static int[] GetValuesAsUnderlyingType()
            {
                // This is index-aligned with GetValues and GetNames; for example, index 2 is Top,
                // 2 and "Top". The seven entries match Length.
                return new int[]{
                    0,
                    1,
                    2,
                    3,
                    4,
                    5,
                    6,
                };
            }
            /// <summary>
            /// Retrieves an array of the names of the constants in a specified enum.
            /// </summary>
            /// <returns>
            /// An array that contains the names of the constants in enumType.
            /// The elements of the array are sorted by the values of the enumeration constants.
            /// </returns>
            public static string[] GetNames()
            {
                // This returns declared names only, never the lowercase metadata names, in a fresh
                // array on each call.
                return new string[]{
                    "Bottom",
                    "Center",
                    "Top",
                    "Left",
                    "Right",
                    "Start",
                    "End",
                };
            }
        }
        /// <summary>
        /// Options to use with Parse methods
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "PUB0001:Annotate readonly struct 'EnumParseOptions' with the DebuggerDisplayAttribute as it doesn't contain any properties.", Justification = "Generated extensions")]
        public readonly struct EnumParseOptions
        {
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
            /// <summary>
            /// This is nullable so that a zeroed default struct, where the field is null, still
            /// reports Ordinal through ComparisonType. Otherwise it would report StringComparison's
            /// zero value, CurrentCulture.
            /// </summary>
            private readonly StringComparison? _comparisonType;
            /// <summary>
            /// This is stored inverted so that a zeroed default struct, where it is false, reports
            /// EnableNumberParsing as true, the same as the constructor's default.
            /// </summary>
            private readonly bool _blockNumberParsing;
            /// <summary>
            /// Creates an instance of EnumParseOptions
            /// </summary>
            public EnumParseOptions(StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                // This is stored even when it equals the default, so the field is non-null for
                // every instance built through this constructor.
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }
            /// <summary>
            /// The compare used when parsing values
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;
            /// <summary>
            /// Whether to allow matching against items using an EnumMemberAttribute
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }
            /// <summary>
            /// Whether to try parsing numeric values
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }
        /// <summary>
        /// Options to use when serializing the values as a string
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "PUB0001:Annotate readonly struct 'SerializationOptions' with the DebuggerDisplayAttribute as it doesn't contain any properties.", Justification = "Generated extensions")]
        public readonly struct SerializationOptions
        {
            /// <summary>
            /// Creates an instance of SerializationOptions
            /// </summary>
            public SerializationOptions(bool useMetadataAttributes = false, SerializationTransform transform = SerializationTransform.None)
            {
                // Both defaults are zero values, so a zeroed default struct behaves the same as
                // one built with no arguments.
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }
            /// <summary>
            /// Whether to try to use EnumMemberAttributes when serializing
            /// </summary>
            public bool UseMetadataAttributes { get; }
            /// <summary>
            /// A transform to apply when serializing an enum value
            /// </summary>
            public SerializationTransform Transform { get; }
        }
        /// <summary>
        /// Serialization transform to apply when serializing an enum value
        /// </summary>
        public enum SerializationTransform : int
        {
            /// <summary>
            /// No transform is applied
            /// </summary>
            None = 0,
            /// <summary>
            /// Convert the serialized value to lower case using <see cref="CultureInfo.InvariantCulture"/>
            /// </summary>
            LowerInvariant = 1,
            /// <summary>
            /// Convert the serialized value to upper case using <see cref="CultureInfo.InvariantCulture"/>
            /// </summary>
            UpperInvariant = 2,
        }
    }
}
#nullable restore
