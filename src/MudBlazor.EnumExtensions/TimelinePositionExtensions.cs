#nullable enable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MudBlazor
{
    /// <summary>
    /// Extension methods for <see cref="TimelinePosition" />.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class TimelinePositionExtensions
    {
        /// <summary>
        /// This is the count of named members, matching the seven entries in GetValues, GetNames
        /// and GetValuesAsUnderlyingType. It must change together with them when a member is added
        /// or removed.
        /// </summary>
        public const int Length = 7;

        /// <summary>
        /// Values with no named member fall back to their invariant decimal text.
        /// (TimelinePosition)42 gives "42", which TryParse turns back into 42 when number parsing
        /// is on. The invariant culture keeps the digits free of any culture's negative sign or
        /// digit format, so -3 is always "-3".
        /// </summary>
        public static string ToStringFast(this TimelinePosition value) =>
            value switch
            {
                TimelinePosition.Alternate => nameof(TimelinePosition.Alternate),
                TimelinePosition.Top => nameof(TimelinePosition.Top),
                TimelinePosition.Bottom => nameof(TimelinePosition.Bottom),
                TimelinePosition.Left => nameof(TimelinePosition.Left),
                TimelinePosition.Right => nameof(TimelinePosition.Right),
                TimelinePosition.Start => nameof(TimelinePosition.Start),
                TimelinePosition.End => nameof(TimelinePosition.End),
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns the string representation of the <see cref="TimelinePosition"/> value.
        /// </summary>
        /// <param name="value">The enum instance.</param>
        /// <param name="options">Options specifying how the enum value should be serialized</param>
        /// <returns>The string representation of the <see cref="TimelinePosition"/> value.</returns>
        public static string ToStringFast(this TimelinePosition value, SerializationOptions options) =>
            (options.UseMetadataAttributes, options.Transform) switch
            {
                (true, SerializationTransform.LowerInvariant) => value.ToStringFastWithMetadataLowerInvariant(),
                (true, SerializationTransform.UpperInvariant) => value.ToStringFastWithMetadataUpperInvariant(),
                (true, _) => value.ToStringFastWithMetadata(),
                (_, SerializationTransform.LowerInvariant) => value.ToStringFastLowerInvariant(),
                (_, SerializationTransform.UpperInvariant) => value.ToStringFastUpperInvariant(),
                _ => ToStringFast(value)
            };

        /// <summary>
        /// These are fixed literals rather than a runtime ToLowerInvariant call, so the output
        /// never depends on any culture. Undefined values get the same invariant number text as
        /// ToStringFast.
        /// </summary>
        private static string ToStringFastLowerInvariant(this TimelinePosition value) =>
            value switch
            {
                TimelinePosition.Alternate => "alternate",
                TimelinePosition.Top => "top",
                TimelinePosition.Bottom => "bottom",
                TimelinePosition.Left => "left",
                TimelinePosition.Right => "right",
                TimelinePosition.Start => "start",
                TimelinePosition.End => "end",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// These are literal uppercase names, so the result is culture-independent. Undefined
        /// values fall back to invariant digits.
        /// </summary>
        private static string ToStringFastUpperInvariant(this TimelinePosition value) =>
            value switch
            {
                TimelinePosition.Alternate => "ALTERNATE",
                TimelinePosition.Top => "TOP",
                TimelinePosition.Bottom => "BOTTOM",
                TimelinePosition.Left => "LEFT",
                TimelinePosition.Right => "RIGHT",
                TimelinePosition.Start => "START",
                TimelinePosition.End => "END",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// This overload ignores casing entirely. Use the SerializationOptions overload to combine
        /// display names with a lower or upper transform.
        /// </summary>
        public static string ToStringFast(this TimelinePosition value, bool useMetadataAttributes) =>
            useMetadataAttributes
                ? value.ToStringFastWithMetadata()
                : ToStringFast(value);

        /// <summary>
        /// The display names equal the lowercase member names. This therefore returns the same text
        /// as ToStringFastWithMetadataLowerInvariant and ToStringFastLowerInvariant. Changing one
        /// table without the others makes the SerializationOptions combinations disagree.
        /// </summary>
        private static string ToStringFastWithMetadata(this TimelinePosition value) =>
            value switch
            {
                TimelinePosition.Alternate => "alternate",
                TimelinePosition.Top => "top",
                TimelinePosition.Bottom => "bottom",
                TimelinePosition.Left => "left",
                TimelinePosition.Right => "right",
                TimelinePosition.Start => "start",
                TimelinePosition.End => "end",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// The lowercase transform is applied to the display name, not the member name. The result
        /// is fixed literals, so no culture can alter the casing.
        /// </summary>
        private static string ToStringFastWithMetadataLowerInvariant(this TimelinePosition value) =>
            value switch
            {
                TimelinePosition.Alternate => "alternate",
                TimelinePosition.Top => "top",
                TimelinePosition.Bottom => "bottom",
                TimelinePosition.Left => "left",
                TimelinePosition.Right => "right",
                TimelinePosition.Start => "start",
                TimelinePosition.End => "end",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// The uppercase transform is applied to the display name, written out as literals.
        /// Undefined values still fall back to digits, which casing cannot change.
        /// </summary>
        private static string ToStringFastWithMetadataUpperInvariant(this TimelinePosition value) =>
            value switch
            {
                TimelinePosition.Alternate => "ALTERNATE",
                TimelinePosition.Top => "TOP",
                TimelinePosition.Bottom => "BOTTOM",
                TimelinePosition.Left => "LEFT",
                TimelinePosition.Right => "RIGHT",
                TimelinePosition.Start => "START",
                TimelinePosition.End => "END",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns the underlying value of the <see cref="TimelinePosition" /> as an <see cref="int" />.
        /// </summary>
        /// <param name="value">The enum value.</param>
        /// <returns>The underlying <see cref="int" /> value of the enum.</returns>
        public static int AsUnderlyingType(this TimelinePosition value) =>
            (int)value;

        /// <summary>
        /// Returns a value indicating whether the underlying value a <see cref="TimelinePosition" />.
        /// </summary>
        /// <param name="value">The enum value.</param>
        /// <returns><see langword="true"/> when the underlying value is a TimelinePosition otherwise <see langword="false"/>.</returns>
        public static bool IsDefined(TimelinePosition value) =>
            value switch
            {
                TimelinePosition.Alternate => true,
                TimelinePosition.Top => true,
                TimelinePosition.Bottom => true,
                TimelinePosition.Left => true,
                TimelinePosition.Right => true,
                TimelinePosition.Start => true,
                TimelinePosition.End => true,
                _ => false,
            };

        /// <summary>
        /// Retrieves a <see cref="bool"/> value indicating whether there exists a <see cref="TimelinePosition"/> with the specified name.
        /// </summary>
        /// <param name="name">The enum name to test.</param>
        public static bool IsDefined(string name) =>
            name switch
            {
                nameof(TimelinePosition.Alternate) => true,
                nameof(TimelinePosition.Top) => true,
                nameof(TimelinePosition.Bottom) => true,
                nameof(TimelinePosition.Left) => true,
                nameof(TimelinePosition.Right) => true,
                nameof(TimelinePosition.Start) => true,
                nameof(TimelinePosition.End) => true,
                _ => false,
            };

        /// <summary>
        /// Retrieves a <see cref="bool"/> value indicating whether there exists a <see cref="TimelinePosition"/> with the specified name.
        /// </summary>
        /// <param name="name">The enum name to test.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Include values that match the <c>[Display(Name)]</c>.
        /// <para>
        /// <see langword="true"/> to allow matching of names to the <c>[Display(Name)]</c> attributes; otherwise, <see langword="false"/>
        /// </para>
        /// </param>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) =>
            allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(name)
                : IsDefined(name);

        /// <summary>
        /// A miss on the display names falls through to the member names. With
        /// allowMatchingMetadataAttribute both "top" and "Top" count as defined. Unlike TryParse,
        /// this never accepts numeric text, so "3" is false here even where parsing it succeeds.
        /// </summary>
        private static bool IsMetadataNameDefined(string name) =>
            name switch
            {
                "alternate" => true,
                "top" => true,
                "bottom" => true,
                "left" => true,
                "right" => true,
                "start" => true,
                "end" => true,
                _ => IsDefined(name),
            };

        /// <summary>
        /// Retrieves a <see cref="bool"/> value indicating whether there exists a <see cref="TimelinePosition"/> with the specified name.
        /// </summary>
        /// <param name="name">The enum name to test.</param>
        public static bool IsDefined(in ReadOnlySpan<char> name) =>
            name switch
            {
                _ when name.Equals("Alternate", StringComparison.Ordinal) => true,
                _ when name.Equals("Top", StringComparison.Ordinal) => true,
                _ when name.Equals("Bottom", StringComparison.Ordinal) => true,
                _ when name.Equals("Left", StringComparison.Ordinal) => true,
                _ when name.Equals("Right", StringComparison.Ordinal) => true,
                _ when name.Equals("Start", StringComparison.Ordinal) => true,
                _ when name.Equals("End", StringComparison.Ordinal) => true,
                _ => false,
            };

        /// <summary>
        /// Retrieves a <see cref="bool"/> value indicating whether there exists a <see cref="TimelinePosition"/> with the specified name.
        /// </summary>
        /// <param name="name">The enum name to test.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Include values that match the <c>[Display(Name)]</c>.
        /// <para>
        /// <see langword="true"/> to allow matching of names to the <c>[Display(Name)]</c> attributes; otherwise, <see langword="false"/>
        /// </para>
        /// </param>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) =>
            allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(in name)
                : IsDefined(in name);

        /// <summary>
        /// This is the span form of the check above. Display names are tried first, then member
        /// names, all ordinal and case-sensitive. "TOP" is false, and numbers are never accepted.
        /// </summary>
        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name) =>
            name switch
            {
                _ when name.Equals("alternate", StringComparison.Ordinal) => true,
                _ when name.Equals("top", StringComparison.Ordinal) => true,
                _ when name.Equals("bottom", StringComparison.Ordinal) => true,
                _ when name.Equals("left", StringComparison.Ordinal) => true,
                _ when name.Equals("right", StringComparison.Ordinal) => true,
                _ when name.Equals("start", StringComparison.Ordinal) => true,
                _ when name.Equals("end", StringComparison.Ordinal) => true,
                _ => IsDefined(in name),
            };

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="name">The string to parse.</param>
        /// <exception cref="ArgumentException">
        /// The requested value is not found.
        /// </exception>
        /// <returns>The matching enum instance.</returns>
        public static TimelinePosition Parse([NotNullWhen(true)] string? name) =>
            TryParse(name, out TimelinePosition parsed)
                ? parsed
                : ThrowValueNotFound(name);

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="name">The string to parse.</param>
        /// <param name="ignoreCase">
        /// Indicates whether the operation is case-sensitive.
        /// <para>
        /// <see langword="true"/> to ignore case; <see langword="false"/> for case-sensitive matching
        /// </para>
        /// </param>
        /// <exception cref="ArgumentException">
        /// The requested value is not found.
        /// </exception>
        /// <returns>The matching enum instance.</returns>
        public static TimelinePosition Parse([NotNullWhen(true)] string? name, bool ignoreCase) =>
            TryParse(name, out TimelinePosition parsed, ignoreCase, allowMatchingMetadataAttribute: false)
                ? parsed
                : ThrowValueNotFound(name);

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="name">The string to parse.</param>
        /// <param name="ignoreCase">
        /// Indicates whether the operation is case-sensitive.
        /// <para>
        /// <see langword="true"/> to ignore case; <see langword="false"/> for case-sensitive matching
        /// </para>
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Include values that match the <c>[Display(Name)]</c>.
        /// <para>
        /// <see langword="true"/> to allow matching of names to the <c>[Display(Name)]</c> attributes; otherwise, <see langword="false"/>
        /// </para>
        /// </param>
        /// <exception cref="ArgumentException">
        /// The requested value is not found.
        /// </exception>
        /// <returns>The matching enum instance.</returns>
        public static TimelinePosition Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(name, out TimelinePosition parsed, ignoreCase, allowMatchingMetadataAttribute)
                ? parsed
                : ThrowValueNotFound(name);

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="name">The string to parse.</param>
        /// <param name="options">The parsing options.</param>
        /// <returns>The matching enum instance.</returns>
        /// <exception cref="ArgumentException">
        /// The requested value is not found.
        /// </exception>
        public static TimelinePosition Parse([NotNullWhen(true)] string? name, EnumParseOptions options) =>
            TryParse(name, out TimelinePosition parsed, options)
                ? parsed
                : ThrowValueNotFound(name);

        /// <summary>
        /// This returns TimelinePosition only so that it can be the false branch of the conditional
        /// in Parse. DoesNotReturn tells flow analysis nothing follows the call. A null name is
        /// interpolated as empty text, giving "Requested value '' was not found.".
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static TimelinePosition ThrowValueNotFound(string? name) =>
            throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent
        /// enumerated object.
        /// </summary>
        /// <param name="name">The string to try and parse.</param>
        /// <param name="value">
        /// When this method returns, contains an object whose value is represented by <paramref name="name"/>
        /// if the parse operation succeeds.
        /// If the parse operation fails, contains the default value of the underlying type
        /// that represents the enumeration.
        /// </param>
        /// <returns><see langword="true"/> when the parse succeeds; otherwise, <see langword="false"/></returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out TimelinePosition value) =>
            TryParse(name, out value, default(EnumParseOptions));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent
        /// enumerated object.
        /// A parameter specifies whether the operation is case-sensitive.
        /// </summary>
        /// <param name="name">The string to try and parse.</param>
        /// <param name="value">
        /// When this method returns, contains an object whose value is represented by <paramref name="name"/>
        /// if the parse operation succeeds.
        /// If the parse operation fails, contains the default value of the underlying type
        /// that represents the enumeration.
        /// </param>
        /// <param name="ignoreCase">
        /// Indicates whether the operation is case-sensitive.
        /// <para>
        /// <see langword="true"/> to ignore case; <see langword="false"/> for case-sensitive comparison
        /// </para>
        /// </param>
        /// <returns><see langword="true"/> when the parse succeeds; otherwise, <see langword="false"/></returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out TimelinePosition value, bool ignoreCase) =>
            TryParse(name, out value, new EnumParseOptions(
                comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
                allowMatchingMetadataAttribute: false,
                enableNumberParsing: true));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent
        /// enumerated object.
        /// A parameter specifies whether the operation is case-sensitive and whether to allow matching on <c>[Display(Name)]</c> attributes.
        /// </summary>
        /// <param name="name">The string to try and parse.</param>
        /// <param name="value">
        /// When this method returns, contains an object whose value is represented by <paramref name="name"/>
        /// if the parse operation succeeds.
        /// If the parse operation fails, contains the default value of the underlying type
        /// that represents the enumeration.
        /// </param>
        /// <param name="ignoreCase">
        /// Indicates whether the operation is case-sensitive.
        /// <para>
        /// <see langword="true"/> to ignore case; <see langword="false"/> for case-sensitive comparison
        /// </para>
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Include values that match the <c>[Display(Name)]</c>.
        /// <para>
        /// <see langword="true"/> to allow matching of names to the <c>[Display(Name)]</c> attributes; otherwise, <see langword="false"/>
        /// </para>
        /// </param>
        /// <returns><see langword="true"/> when the parse succeeds; otherwise, <see langword="false"/></returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out TimelinePosition value, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(name, out value, new EnumParseOptions(
                comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
                allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
                enableNumberParsing: true));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent
        /// enumerated object using the provided <paramref name="options"/>.
        /// </summary>
        /// <param name="name">The string to try and parse.</param>
        /// <param name="value">
        /// When this method returns, contains an object whose value is represented by <paramref name="name"/>
        /// if the parse operation succeeds.
        /// If the parse operation fails, contains the default value of the underlying type
        /// that represents the enumeration.
        /// </param>
        /// <param name="options">
        /// Options for parsing the enum.
        /// </param>
        /// <returns><see langword="true"/> when the parse succeeds; otherwise, <see langword="false"/></returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out TimelinePosition value, EnumParseOptions options)
        {
            // The display names are tried before the member names. A null name skips this block
            // and the next one, and ends at value = default with false. The display names here are
            // the lowercase member names, so with OrdinalIgnoreCase both blocks accept the same
            // text. Only with Ordinal does this block add matches, letting "top" parse as well as
            // "Top".
            if (options.AllowMatchingMetadataAttribute && name is not null)
            {
                // The first match returns immediately, so the order of these checks only matters
                // if two display names could compare equal under the chosen comparison. They
                // cannot with the current names.
                if (name.Equals("alternate", options.ComparisonType))
                {
                    value = TimelinePosition.Alternate;
                    return true;
                }
                if (name.Equals("top", options.ComparisonType))
                {
                    value = TimelinePosition.Top;
                    return true;
                }
                if (name.Equals("bottom", options.ComparisonType))
                {
                    value = TimelinePosition.Bottom;
                    return true;
                }
                if (name.Equals("left", options.ComparisonType))
                {
                    value = TimelinePosition.Left;
                    return true;
                }
                if (name.Equals("right", options.ComparisonType))
                {
                    value = TimelinePosition.Right;
                    return true;
                }
                if (name.Equals("start", options.ComparisonType))
                {
                    value = TimelinePosition.Start;
                    return true;
                }
                if (name.Equals("end", options.ComparisonType))
                {
                    value = TimelinePosition.End;
                    return true;
                }
            }

            // Member names are tried after the display names and before numbers. Under
            // OrdinalIgnoreCase, "alternate" or "ALTERNATE" also land here when metadata matching
            // is off.
            if (name is not null)
            {
                // Ordinal here means "top" fails this block and succeeds only through the
                // display-name block above.
                if (name.Equals("Alternate", options.ComparisonType))
                {
                    value = TimelinePosition.Alternate;
                    return true;
                }
                if (name.Equals("Top", options.ComparisonType))
                {
                    value = TimelinePosition.Top;
                    return true;
                }
                if (name.Equals("Bottom", options.ComparisonType))
                {
                    value = TimelinePosition.Bottom;
                    return true;
                }
                if (name.Equals("Left", options.ComparisonType))
                {
                    value = TimelinePosition.Left;
                    return true;
                }
                if (name.Equals("Right", options.ComparisonType))
                {
                    value = TimelinePosition.Right;
                    return true;
                }
                if (name.Equals("Start", options.ComparisonType))
                {
                    value = TimelinePosition.Start;
                    return true;
                }
                if (name.Equals("End", options.ComparisonType))
                {
                    value = TimelinePosition.End;
                    return true;
                }
                // This runs only after every name has failed, so a numeric string can never shadow
                // a member name. Any int is accepted, including values with no named member: "42"
                // yields (TimelinePosition)42 and true. Text past the int range, such as
                // "99999999999", fails here and the method returns false.
                if (options.EnableNumberParsing && int.TryParse(name, out var number))
                {
                    // The cast keeps whatever int was parsed. The result may not be one of
                    // GetValues, and IsDefined(TimelinePosition) returns false for it.
                    value = (TimelinePosition)number;
                    return true;
                }
            }

            // The out parameter must be assigned before returning false. Callers get
            // default(TimelinePosition), the underlying value 0, for null, unmatched or
            // overflowing input.
            value = default;
            return false;
        }

        /// <summary>
        /// Parses the specified string. Only supports parsing a single enum value.
        /// </summary>
        /// <param name="name">The string to parse.</param>
        /// <exception cref="ArgumentException">
        /// The requested value is not found.
        /// </exception>
        /// <returns>The matching enum instance.</returns>
        public static TimelinePosition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name) =>
            TryParse(in name, out TimelinePosition parsed)
                ? parsed
                : ThrowValueNotFound(in name);

        /// <summary>
        /// Parses the specified string. Only supports parsing a single enum value.
        /// </summary>
        /// <param name="name">The string to parse.</param>
        /// <param name="ignoreCase">
        /// Indicates whether the operation is case-sensitive.
        /// <para>
        /// <see langword="true"/> to ignore case; <see langword="false"/> for case-sensitive matching
        /// </para>
        /// </param>
        /// <exception cref="ArgumentException">
        /// The requested value is not found.
        /// </exception>
        /// <returns>The matching enum instance.</returns>
        public static TimelinePosition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase) =>
            TryParse(in name, out TimelinePosition parsed, ignoreCase, allowMatchingMetadataAttribute: false)
                ? parsed
                : ThrowValueNotFound(in name);

        /// <summary>
        /// Parses the specified string. Only supports parsing a single enum value.
        /// </summary>
        /// <param name="name">The string to parse.</param>
        /// <param name="ignoreCase">
        /// Indicates whether the operation is case-sensitive.
        /// <para>
        /// <see langword="true"/> to ignore case; <see langword="false"/> for case-sensitive matching
        /// </para>
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Include values that match the <c>[Display(Name)]</c>.
        /// <para>
        /// <see langword="true"/> to allow matching of names to the <c>[Display(Name)]</c> attributes; otherwise, <see langword="false"/>
        /// </para>
        /// </param>
        /// <exception cref="ArgumentException">
        /// The requested value is not found.
        /// </exception>
        /// <returns>The matching enum instance.</returns>
        public static TimelinePosition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(in name, out TimelinePosition parsed, ignoreCase, allowMatchingMetadataAttribute)
                ? parsed
                : ThrowValueNotFound(in name);

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="name">The string to parse.</param>
        /// <param name="options">The parsing options.</param>
        /// <returns>The matching enum instance.</returns>
        /// <exception cref="ArgumentException">
        /// The requested value is not found.
        /// </exception>
        public static TimelinePosition Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) =>
            TryParse(in name, out TimelinePosition parsed, options)
                ? parsed
                : ThrowValueNotFound(in name);

        /// <summary>
        /// This has a return type so that it fits the span Parse conditionals. The message repeats
        /// the rejected text, and an empty span shows as ''.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
        private static TimelinePosition ThrowValueNotFound(in ReadOnlySpan<char> name) =>
            throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent
        /// enumerated object.
        /// A return value indicates whether the operation succeeded.
        /// </summary>
        /// <param name="name">The string to try and parse.</param>
        /// <param name="value">
        /// When this method returns, contains an object whose value is represented by <paramref name="name"/>
        /// if the parse operation succeeds.
        /// If the parse operation fails, contains the default value of the underlying type
        /// that represents the enumeration.
        /// </param>
        /// <returns><see langword="true"/> if the parse operation is successful otherwise, <see langword="false"/>.</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TimelinePosition value) =>
            TryParse(in name, out value, default(EnumParseOptions));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent
        /// enumerated object.
        /// A return value indicates whether the operation succeeded.
        /// </summary>
        /// <param name="name">The string to try and parse.</param>
        /// <param name="value">
        /// When this method returns, contains an object whose value is represented by <paramref name="name"/>
        /// if the parse operation succeeds.
        /// If the parse operation fails, contains the default value of the underlying type
        /// that represents the enumeration.
        /// </param>
        /// <param name="ignoreCase">
        /// Indicates whether the operation is case-sensitive.
        /// <para>
        /// <see langword="true"/> to ignore case; <see langword="false"/> for case-sensitive comparison
        /// </para>
        /// </param>
        /// <returns><see langword="true"/> if the parse operation is successful otherwise, <see langword="false"/>.</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TimelinePosition value, bool ignoreCase) =>
            TryParse(in name, out value, new EnumParseOptions(
                comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
                allowMatchingMetadataAttribute: false,
                enableNumberParsing: true));

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent
        /// enumerated object.
        /// A return value indicates whether the operation succeeded.
        /// </summary>
        /// <param name="name">The string to try and parse.</param>
        /// <param name="result">
        /// When this method returns, contains an object whose value is represented by <paramref name="name"/>
        /// if the parse operation succeeds.
        /// If the parse operation fails, contains the default value of the underlying type
        /// that represents the enumeration.
        /// </param>
        /// <param name="ignoreCase">
        /// Indicates whether the operation is case-sensitive.
        /// <para>
        /// <see langword="true"/> to ignore case; <see langword="false"/> for case-sensitive comparison
        /// </para>
        /// </param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Include values that match the <c>[Display(Name)]</c>.
        /// <para>
        /// <see langword="true"/> to allow matching of names to the <c>[Display(Name)]</c> attributes; otherwise, <see langword="false"/>
        /// </para>
        /// </param>
        /// <returns><see langword="true"/> if the parse operation is successful otherwise, <see langword="false"/>.</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TimelinePosition result, bool ignoreCase, bool allowMatchingMetadataAttribute) =>
            TryParse(in name, out result, new EnumParseOptions(
                comparisonType: ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal,
                allowMatchingMetadataAttribute: allowMatchingMetadataAttribute,
                enableNumberParsing: true));

        /// <summary>
        /// Parses the specified span using the provided <paramref name="options"/>.
        /// </summary>
        /// <param name="name">The string to try and parse.</param>
        /// <param name="result">
        /// When this method returns, contains an object whose value is represented by <paramref name="name"/>
        /// if the parse operation succeeds.
        /// If the parse operation fails, contains the default value of the underlying type
        /// that represents the enumeration.
        /// </param>
        /// <param name="options">The parsing options.</param>
        /// <returns><see langword="true"/> if the parse operation is successful otherwise, <see langword="false"/>.</returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TimelinePosition result, EnumParseOptions options)
        {
            // We check the metadata _first_ otherwise we can run into issues
            // when matching things like Red_Green and Red_Blue with a case-insensitive match
            // for value "Red_somethingelse"
            if (options.AllowMatchingMetadataAttribute)
            {
                // The display names are checked before the member names, as the comment above
                // says. ComparisonType applies here too, so OrdinalIgnoreCase lets "TOP" match
                // "top" at this stage. With Ordinal and this option on, both "end" and "End" parse
                // to End.
                if (name.Equals("alternate", options.ComparisonType))
                {
                    result = TimelinePosition.Alternate;
                    return true;
                }
                if (name.Equals("top", options.ComparisonType))
                {
                    result = TimelinePosition.Top;
                    return true;
                }
                if (name.Equals("bottom", options.ComparisonType))
                {
                    result = TimelinePosition.Bottom;
                    return true;
                }
                if (name.Equals("left", options.ComparisonType))
                {
                    result = TimelinePosition.Left;
                    return true;
                }
                if (name.Equals("right", options.ComparisonType))
                {
                    result = TimelinePosition.Right;
                    return true;
                }
                if (name.Equals("start", options.ComparisonType))
                {
                    result = TimelinePosition.Start;
                    return true;
                }
                if (name.Equals("end", options.ComparisonType))
                {
                    result = TimelinePosition.End;
                    return true;
                }
            }

            // A span cannot be null, so there is no null guard as in the string overload. An empty
            // span matches no name and fails int.TryParse, so it returns false.
            if (name.Equals("Alternate", options.ComparisonType))
            {
                result = TimelinePosition.Alternate;
                return true;
            }
            if (name.Equals("Top", options.ComparisonType))
            {
                result = TimelinePosition.Top;
                return true;
            }
            if (name.Equals("Bottom", options.ComparisonType))
            {
                result = TimelinePosition.Bottom;
                return true;
            }
            if (name.Equals("Left", options.ComparisonType))
            {
                result = TimelinePosition.Left;
                return true;
            }
            if (name.Equals("Right", options.ComparisonType))
            {
                result = TimelinePosition.Right;
                return true;
            }
            if (name.Equals("Start", options.ComparisonType))
            {
                result = TimelinePosition.Start;
                return true;
            }
            if (name.Equals("End", options.ComparisonType))
            {
                result = TimelinePosition.End;
                return true;
            }
            // This is the same rule as the string overload. Names are tried first, then any int in
            // range is cast without a defined-value check. "-1" succeeds with
            // (TimelinePosition)-1. Overflowing digits fall through to false.
            if (options.EnableNumberParsing && int.TryParse(name, out var number))
            {
                // The parsed int is cast as is, so callers needing a named member must check
                // IsDefined(result) themselves.
                result = (TimelinePosition)number;
                return true;
            }

            // This is reached for an empty span, an unmatched name, or numeric text when number
            // parsing is off or the digits overflow an int. result is set to
            // default(TimelinePosition) in each case.
            result = default;
            return false;
        }

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent
        /// enumerated object. Only supports named values, not combined flags.
        /// </summary>
        /// <returns><c>TimelinePosition[]</c> of the defined named values</returns>
        public static TimelinePosition[] GetValues()
            => new TimelinePosition[]
            {
                TimelinePosition.Alternate,
                TimelinePosition.Top,
                TimelinePosition.Bottom,
                TimelinePosition.Left,
                TimelinePosition.Right,
                TimelinePosition.Start,
                TimelinePosition.End,
            };

        /// <summary>
        /// Returns the underlying values of the named members as <c>int</c> values
        /// </summary>
        /// <returns><c>int[]</c> with the underlying values of the members.</returns>
        public static int[] GetValuesAsUnderlyingType()
            => new int[]
            {
                (int)TimelinePosition.Alternate,
                (int)TimelinePosition.Top,
                (int)TimelinePosition.Bottom,
                (int)TimelinePosition.Left,
                (int)TimelinePosition.Right,
                (int)TimelinePosition.Start,
                (int)TimelinePosition.End,
            };

        /// <summary>
        /// Returns the Names of the defined members as <c>string</c>.
        /// </summary>
        public static string[] GetNames()
            => new string[]
            {
                nameof(TimelinePosition.Alternate),
                nameof(TimelinePosition.Top),
                nameof(TimelinePosition.Bottom),
                nameof(TimelinePosition.Left),
                nameof(TimelinePosition.Right),
                nameof(TimelinePosition.Start),
                nameof(TimelinePosition.End),
            };

        /// <summary>
        /// Options controlling how a <see cref="TimelinePosition"/> is parsed.
        /// </summary>
        public readonly struct EnumParseOptions
        {
            /// <summary>
            /// The fields are shaped so that default(EnumParseOptions), which the one-argument
            /// TryParse overloads pass, behaves like the constructor's defaults: an unset
            /// comparison reads as Ordinal and an unset block flag leaves number parsing on.
            /// </summary>
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
            /// <summary>
            /// This is nullable because the zero value of StringComparison is CurrentCulture. A
            /// plain field in a default struct would silently compare by culture instead of
            /// ordinal. Null is read as Ordinal by ComparisonType.
            /// </summary>
            private readonly StringComparison? _comparisonType;
            /// <summary>
            /// This is stored negated so that its zero value, false, means numbers are accepted.
            /// Inverting it to an "enable" field would make default(EnumParseOptions) reject
            /// numeric input.
            /// </summary>
            private readonly bool _blockNumberParsing;

            public EnumParseOptions(
                StringComparison comparisonType = StringComparison.Ordinal,
                bool allowMatchingMetadataAttribute = false,
                bool enableNumberParsing = true)
            {
                // An explicit comparison is stored as non-null and is used as given, even
                // CurrentCulture. Only the parameterless default struct falls back to Ordinal.
                _comparisonType = comparisonType;
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                // The flag is negated on the way in to keep the field's default meaning "numbers
                // allowed".
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// The comparison used when matching names; ordinal when not set.
            /// </summary>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// Whether names may be matched against the <c>[Display(Name)]</c> attributes.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// Whether numeric values are accepted.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        /// <summary>
        /// Options controlling how a <see cref="TimelinePosition"/> is turned into a string.
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <summary>
            /// default(SerializationOptions) has false and None, which routes ToStringFast(value,
            /// options) to the plain member-name overload.
            /// </summary>
            public SerializationOptions(
                bool useMetadataAttributes = false,
                SerializationTransform transform = SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            /// <summary>
            /// Whether the <c>[Display(Name)]</c> attributes are used.
            /// </summary>
            public bool UseMetadataAttributes { get; }

            /// <summary>
            /// The casing applied to the result.
            /// </summary>
            public SerializationTransform Transform { get; }
        }

        /// <summary>
        /// The casing applied when turning a <see cref="TimelinePosition"/> into a string.
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// None must stay 0 so that a default SerializationOptions applies no casing. Any other
            /// value here would change what default options produce.
            /// </summary>
            None = 0,
            LowerInvariant = 1,
            UpperInvariant = 2,
        }
    }
}
