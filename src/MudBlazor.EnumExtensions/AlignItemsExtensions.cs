#pragma warning disable 1591
namespace MudBlazor
{
#nullable enable
    /// <summary>
    /// Every switch and array in this class lists the same five members in the same order. Adding
    /// or renaming a member means updating each table, the metadata names and Length together.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class AlignItemsExtensions
    {
        /// <summary>The number of "AlignItems" values.</summary>
        public const int Length = 5;

        /// <summary>Returns the enum value as a <see cref="string"/>. Use <see cref="global::System.Enum.ToString()"/> if you need to format as flags.</summary>
        public static string ToStringFast(this global::MudBlazor.AlignItems value)
            => value switch
            {
                global::MudBlazor.AlignItems.Baseline => nameof(global::MudBlazor.AlignItems.Baseline),
                global::MudBlazor.AlignItems.Center => nameof(global::MudBlazor.AlignItems.Center),
                global::MudBlazor.AlignItems.Start => nameof(global::MudBlazor.AlignItems.Start),
                global::MudBlazor.AlignItems.End => nameof(global::MudBlazor.AlignItems.End),
            global::MudBlazor.AlignItems.Stretch => nameof(global::MudBlazor.AlignItems.Stretch),
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>Returns the enum value as a <see cref="string"/>. Use <see cref="global::System.Enum.ToString()"/> if you need to format as flags.</summary>
        public static string ToStringFast(this global::MudBlazor.AlignItems value, global::MudBlazor.AlignItemsExtensions.SerializationOptions options)
        {
            // Unknown values such as (AlignItems)7 come out as "7" in every branch, since all
            // helpers share the invariant-culture number fallback. Here the metadata names equal
            // the lowercase names. So UseMetadataAttributes with None or LowerInvariant gives the
            // same text as LowerInvariant alone.
            return !options.UseMetadataAttributes
                ? options.Transform switch
                {
                    SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                    SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                    _ => value.ToStringFast(),
                }
                : options.Transform switch
                {
                    SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                    SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                    _ => value.ToStringFastWithMetadata(),
                };
        }

        /// <summary>Returns the enum value as a <see cref="string"/>. Use <see cref="global::System.Enum.ToString()"/> if you need to format as flags.</summary>
        static string ToStringFastLowerInvariant(this global::MudBlazor.AlignItems value)
            => value switch
            {
                global::MudBlazor.AlignItems.Baseline => "baseline",
                global::MudBlazor.AlignItems.Center => "center",
                global::MudBlazor.AlignItems.Start => "start",
                global::MudBlazor.AlignItems.End => "end",
            global::MudBlazor.AlignItems.Stretch => "stretch",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>Returns the enum value as a <see cref="string"/>. Use <see cref="global::System.Enum.ToString()"/> if you need to format as flags.</summary>
        static string ToStringFastUpperInvariant(this global::MudBlazor.AlignItems value)
            => value switch
            {
                global::MudBlazor.AlignItems.Baseline => "BASELINE",
                global::MudBlazor.AlignItems.Center => "CENTER",
                global::MudBlazor.AlignItems.Start => "START",
                global::MudBlazor.AlignItems.End => "END",
            global::MudBlazor.AlignItems.Stretch => "STRETCH",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns the enum value as a <see cref="string"/>, using the metadata names when <paramref name="useMetadataAttributes"/> is true.
        /// </summary>
        public static string ToStringFast(this global::MudBlazor.AlignItems value, bool useMetadataAttributes)
        {
            // Ignores any case transform. Center becomes "center" with metadata and "Center"
            // without.
            return useMetadataAttributes
                ? value.ToStringFastWithMetadata()
                : value.ToStringFast();
        }

        /// <summary>Returns the enum value as a <see cref="string"/>. Use <see cref="global::System.Enum.ToString()"/> if you need to format as flags.</summary>
        static string ToStringFastWithMetadata(this global::MudBlazor.AlignItems value)
            => value switch
            {
                global::MudBlazor.AlignItems.Baseline => "baseline",
                global::MudBlazor.AlignItems.Center => "center",
                global::MudBlazor.AlignItems.Start => "start",
                global::MudBlazor.AlignItems.End => "end",
            global::MudBlazor.AlignItems.Stretch => "stretch",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>Returns the enum value as a <see cref="string"/>. Use <see cref="global::System.Enum.ToString()"/> if you need to format as flags.</summary>
        static string ToStringFastWithMetadataLowerInvariant(this global::MudBlazor.AlignItems value)
            => value switch
            {
                global::MudBlazor.AlignItems.Baseline => "baseline",
                global::MudBlazor.AlignItems.Center => "center",
                global::MudBlazor.AlignItems.Start => "start",
                global::MudBlazor.AlignItems.End => "end",
            global::MudBlazor.AlignItems.Stretch => "stretch",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>Returns the enum value as a <see cref="string"/>. Use <see cref="global::System.Enum.ToString()"/> if you need to format as flags.</summary>
        static string ToStringFastWithMetadataUpperInvariant(this global::MudBlazor.AlignItems value)
            => value switch
            {
                global::MudBlazor.AlignItems.Baseline => "BASELINE",
                global::MudBlazor.AlignItems.Center => "CENTER",
                global::MudBlazor.AlignItems.Start => "START",
                global::MudBlazor.AlignItems.End => "END",
            global::MudBlazor.AlignItems.Stretch => "STRETCH",
                _ => value.AsUnderlyingType().ToString(global::System.Globalization.CultureInfo.InvariantCulture),
            };

        /// <summary>Returns the underlying type of the enum</summary>
        public static int AsUnderlyingType(this global::MudBlazor.AlignItems value) => (int)value;

        /// <summary>Check whether the specified value is defined on the enum</summary>
        public static bool IsDefined(global::MudBlazor.AlignItems value)
            => value switch
            {
                global::MudBlazor.AlignItems.Baseline => true,
                global::MudBlazor.AlignItems.Center => true,
                global::MudBlazor.AlignItems.Start => true,
                global::MudBlazor.AlignItems.End => true,
                global::MudBlazor.AlignItems.Stretch => true,
                _ => false,
            };

        /// <summary>Check whether a value with the specified <paramref name="name"/> is defined on the enum</summary>
        public static bool IsDefined(string name) => name switch
        {
            "Baseline" => true,
            "Center" => true,
            "Start" => true,
            "End" => true,
            "Stretch" => true,
            _ => false,
        };

        /// <summary>
        /// Check whether a value with the specified <paramref name="name"/> is defined on the enum. Optionally matches metadata names too.
        /// </summary>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            // With metadata allowed, member names still pass through the fallback inside
            // IsMetadataNameDefined.
            return allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(name)
                : IsDefined(name);
        }


        /// <summary>
        /// Falls back to the member names, so allowing metadata widens the accepted set: "Center"
        /// and "center" both pass. Matching is ordinal, so "CENTER" fails either way.
        /// </summary>
        private static bool IsMetadataNameDefined(string name) => name switch
        {
            "baseline" => true,
            "center" => true,
            "start" => true,
            "end" => true,
            "stretch" => true,
            _ => IsDefined(name),
        };


        /// <summary>Check whether a value with the specified <paramref name="name"/> is defined on the enum</summary>
        public static bool IsDefined(in global::System.ReadOnlySpan<char> name) => name switch
        {
            _ when name.Equals("Baseline".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ when name.Equals("Center".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ when name.Equals("Start".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ when name.Equals("End".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ when name.Equals("Stretch".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ => false,
        };

        /// <summary>
        /// Check whether a value with the specified <paramref name="name"/> is defined on the enum. Optionally matches metadata names too.
        /// </summary>
        public static bool IsDefined(in global::System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            // Same routing as the string overload; the span is never null, so no guard precedes
            // it.
            return allowMatchingMetadataAttribute
                ? IsMetadataNameDefined(name)
                : IsDefined(name);
        }


        /// <summary>
        /// Mirrors the string overload and the metadata group in TryParse. If these tables drift
        /// apart, IsDefined and TryParse disagree about the same input.
        /// </summary>
        private static bool IsMetadataNameDefined(in global::System.ReadOnlySpan<char> name) => name switch
        {
            _ when name.Equals("baseline".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ when name.Equals("center".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ when name.Equals("start".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ when name.Equals("end".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ when name.Equals("stretch".AsSpan(), global::System.StringComparison.Ordinal) => true,
            _ => IsDefined(name),
        };


        /// <summary>Retrieves an array of the values.</summary>
        public static global::MudBlazor.AlignItems[] GetValues()
            => new global::MudBlazor.AlignItems[]
            {
                global::MudBlazor.AlignItems.Baseline,
                global::MudBlazor.AlignItems.Center,
                global::MudBlazor.AlignItems.Start,
                global::MudBlazor.AlignItems.End,
                global::MudBlazor.AlignItems.Stretch,
            };

        /// <summary>Retrieves an array of the values.</summary>
        public static int[] GetValuesAsUnderlyingType()
            => new int[]
            {
                (int)global::MudBlazor.AlignItems.Baseline,
                (int)global::MudBlazor.AlignItems.Center,
                (int)global::MudBlazor.AlignItems.Start,
                (int)global::MudBlazor.AlignItems.End,
                (int)global::MudBlazor.AlignItems.Stretch,
            };
        /// <summary>Retrieves an array of the names.</summary>
        public static string[] GetNames()
            => new string[]
            {
                "Baseline",
                "Center",
                "Start",
                "End",
                "Stretch",
            };


        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
        /// <exception cref="global::System.ArgumentException">When the parameter <paramref name="name"/> is not a member of the enum. The exception message will describe the provided value.</exception>
        public static global::MudBlazor.AlignItems Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string name)
            => TryParse(name, out global::MudBlazor.AlignItems result)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive.</summary>
        /// <exception cref="global::System.ArgumentException">When the parameter <paramref name="name"/> is not a member of the enum. The exception message will describe the provided value.</exception>
        public static global::MudBlazor.AlignItems Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string name, bool ignoreCase)
            => TryParse(name, out global::MudBlazor.AlignItems result, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal))
                ? result
                : ThrowValueNotFound(name);

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive.</summary>
        /// <exception cref="global::System.ArgumentException">When the parameter <paramref name="name"/> is not a member of the enum. The exception message will describe the provided value.</exception>
        public static global::MudBlazor.AlignItems Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out global::MudBlazor.AlignItems result, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute))
                ? result
                : ThrowValueNotFound(name);

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive.</summary>
        /// <exception cref="global::System.ArgumentException">When the parameter <paramref name="name"/> is not a member of the enum. The exception message will describe the provided value.</exception>
        public static global::MudBlazor.AlignItems Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string name, global::MudBlazor.AlignItemsExtensions.EnumParseOptions options)
            => TryParse(name, out global::MudBlazor.AlignItems result, options)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>
        /// DoesNotReturn and the AlignItems return type let this sit in the false arm of the
        /// conditional in Parse, and tell flow analysis that the arm yields nothing. A null name
        /// shows as '' in the message, since interpolating null inserts nothing.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DoesNotReturnAttribute]
        static global::MudBlazor.AlignItems ThrowValueNotFound(string name)
            => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. The return value indicates whether the conversion succeeded.</summary>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, out global::MudBlazor.AlignItems value)
            => TryParse(name, out value, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions());

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, out global::MudBlazor.AlignItems value, bool ignoreCase)
            => TryParse(name, out value, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal));

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, out global::MudBlazor.AlignItems value, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out value, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] string? name, out global::MudBlazor.AlignItems value, global::MudBlazor.AlignItemsExtensions.EnumParseOptions options)
        {
            // Metadata names are tried before member names. Each metadata name here is the
            // lowercase form of the same member's name. Under OrdinalIgnoreCase both groups
            // therefore pick the same member, and the order only matters if a metadata name ever
            // equals a different member's name.
            if (options.AllowMatchingMetadataAttribute && name != null)
            {
                // Each test uses the caller's ComparisonType. Under OrdinalIgnoreCase, "BASELINE"
                // already matches here, before the member names are tried.
                if (name.Equals("baseline", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.Baseline;
                    return true;
                }
                if (name.Equals("center", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.Center;
                    return true;
                }
                if (name.Equals("start", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.Start;
                    return true;
                }
                if (name.Equals("end", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.End;
                    return true;
                }
                if (name.Equals("stretch", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.Stretch;
                    return true;
                }
            }

            // A null name skips every branch, including the number parse, and reaches the false
            // exit. Parse then throws ArgumentException, not ArgumentNullException.
            if (name != null)
            {
                // Member names are checked even when metadata matching is on, so that option only
                // adds names. With Ordinal, "Center" misses the metadata group above but still
                // matches here.
                if (name.Equals("Baseline", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.Baseline;
                    return true;
                }
                if (name.Equals("Center", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.Center;
                    return true;
                }
                if (name.Equals("Start", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.Start;
                    return true;
                }
                if (name.Equals("End", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.End;
                    return true;
                }
                if (name.Equals("Stretch", options.ComparisonType))
                {
                    value = global::MudBlazor.AlignItems.Stretch;
                    return true;
                }
                // Accepts any text that int.TryParse reads, not only defined values. "99" and "-1"
                // both succeed and give values that IsDefined rejects. The default integer style
                // and the current culture apply, so surrounding whitespace and a leading sign are
                // allowed. ComparisonType plays no part here.
                if (options.EnableNumberParsing && int.TryParse(name, out var num))
                {
                    value = (global::MudBlazor.AlignItems)num;
                    return true;
                }
            }
            // On failure the out value is the zero value of AlignItems, whichever member, if any,
            // that is. Callers must rely on the return value, not on the output.
            value = default;
            return false;
        }


        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.</summary>
        /// <exception cref="global::System.ArgumentException">When the parameter <paramref name="name"/> is not a member of the enum. The exception message will describe the provided value.</exception>
        public static global::MudBlazor.AlignItems Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in global::System.ReadOnlySpan<char> name)
            => TryParse(name, out global::MudBlazor.AlignItems result)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive.</summary>
        /// <exception cref="global::System.ArgumentException">When the parameter <paramref name="name"/> is not a member of the enum. The exception message will describe the provided value.</exception>
        public static global::MudBlazor.AlignItems Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase)
            => TryParse(name, out global::MudBlazor.AlignItems result, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal))
                ? result
                : ThrowValueNotFound(name);

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive.</summary>
        /// <exception cref="global::System.ArgumentException">When the parameter <paramref name="name"/> is not a member of the enum. The exception message will describe the provided value.</exception>
        public static global::MudBlazor.AlignItems Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in global::System.ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out global::MudBlazor.AlignItems result, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute))
                ? result
                : ThrowValueNotFound(name);

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive.</summary>
        /// <exception cref="global::System.ArgumentException">When the parameter <paramref name="name"/> is not a member of the enum. The exception message will describe the provided value.</exception>
        public static global::MudBlazor.AlignItems Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in global::System.ReadOnlySpan<char> name, global::MudBlazor.AlignItemsExtensions.EnumParseOptions options)
            => TryParse(name, out global::MudBlazor.AlignItems result, options)
                ? result
                : ThrowValueNotFound(name);

        /// <summary>
        /// Span counterpart: the message carries the span's characters, so empty input reads as ''.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DoesNotReturnAttribute]
        static global::MudBlazor.AlignItems ThrowValueNotFound(in global::System.ReadOnlySpan<char> name)
            => throw new global::System.ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. The return value indicates whether the conversion succeeded.</summary>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in global::System.ReadOnlySpan<char> name, out global::MudBlazor.AlignItems value)
            => TryParse(name, out value, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions());

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in global::System.ReadOnlySpan<char> name, out global::MudBlazor.AlignItems value, bool ignoreCase)
            => TryParse(name, out value, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal));

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in global::System.ReadOnlySpan<char> name, out global::MudBlazor.AlignItems result, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out result, new global::MudBlazor.AlignItemsExtensions.EnumParseOptions(ignoreCase ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal, allowMatchingMetadataAttribute));

        /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
        public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhenAttribute(true)] in global::System.ReadOnlySpan<char> name, out global::MudBlazor.AlignItems result, global::MudBlazor.AlignItemsExtensions.EnumParseOptions options)
        {
            // No null check is needed, because a span has no null state. An empty span matches no
            // metadata name and falls through to the member names.
            if (options.AllowMatchingMetadataAttribute)
            {
                if (name.Equals("baseline".AsSpan(), options.ComparisonType))
                {
                    result = global::MudBlazor.AlignItems.Baseline;
                    return true;
                }
                if (name.Equals("center".AsSpan(), options.ComparisonType))
                {
                    result = global::MudBlazor.AlignItems.Center;
                    return true;
                }
                if (name.Equals("start".AsSpan(), options.ComparisonType))
                {
                    result = global::MudBlazor.AlignItems.Start;
                    return true;
                }
                if (name.Equals("end".AsSpan(), options.ComparisonType))
                {
                    result = global::MudBlazor.AlignItems.End;
                    return true;
                }
                if (name.Equals("stretch".AsSpan(), options.ComparisonType))
                {
                    result = global::MudBlazor.AlignItems.Stretch;
                    return true;
                }
            }

            if (name.Equals("Baseline".AsSpan(), options.ComparisonType))
            {
                result = global::MudBlazor.AlignItems.Baseline;
                return true;
            }
            if (name.Equals("Center".AsSpan(), options.ComparisonType))
            {
                result = global::MudBlazor.AlignItems.Center;
                return true;
            }
            if (name.Equals("Start".AsSpan(), options.ComparisonType))
            {
                result = global::MudBlazor.AlignItems.Start;
                return true;
            }
            if (name.Equals("End".AsSpan(), options.ComparisonType))
            {
                result = global::MudBlazor.AlignItems.End;
                return true;
            }
            if (name.Equals("Stretch".AsSpan(), options.ComparisonType))
            {
                result = global::MudBlazor.AlignItems.Stretch;
                return true;
            }
            // Same rule as the string overload. An empty span fails here as well as in every name
            // test, so empty input ends with false.
            if (options.EnableNumberParsing && int.TryParse(name, out var num))
            {
                result = (global::MudBlazor.AlignItems)num;
                return true;
            }
            result = default;
            return false;
        }


        /// <summary>Indicates how to parse the enum.</summary>
        public readonly struct EnumParseOptions
        {
            /// <summary>
            /// With this default, "center" is found only through metadata matching or
            /// OrdinalIgnoreCase; as a member name it fails.
            /// </summary>
            private const global::System.StringComparison DefaultComparisonType = global::System.StringComparison.Ordinal;
            /// <summary>
            /// Nullable so that a zero-filled instance still compares ordinally. Both `default` and
            /// `new EnumParseOptions()` zero-fill, because for a struct a call with no arguments
            /// does not run the constructor even when all its parameters are optional. A plain
            /// field would then hold 0, which is StringComparison.CurrentCulture; through
            /// ComparisonType it reads as Ordinal instead.
            /// </summary>
            private readonly global::System.StringComparison? _comparisonType;
            /// <summary>
            /// Stored inverted so that the zero-filled default leaves number parsing on. A plain
            /// `enableNumberParsing` field would default to false, and the overloads that pass `new
            /// EnumParseOptions()` would stop accepting numeric text such as "2".
            /// </summary>
            private readonly bool _blockNumberParsing;

            /// <summary>
            /// The parameter defaults match the zero-filled state. A call that passes only some
            /// arguments therefore agrees with `default` on the rest.
            /// </summary>
            public EnumParseOptions(global::System.StringComparison comparisonType = DefaultComparisonType, bool allowMatchingMetadataAttribute = false, bool enableNumberParsing = true)
            {
                _comparisonType = comparisonType;
                // Needs no inversion, since false is both the parameter default and the
                // zero-filled value.
                AllowMatchingMetadataAttribute = allowMatchingMetadataAttribute;
                _blockNumberParsing = !enableNumberParsing;
            }

            /// <summary>
            /// The fallback applies only to zero-filled instances. Every constructor call stores a
            /// value, so this never overrides an explicit choice.
            /// </summary>
            public global::System.StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            public bool AllowMatchingMetadataAttribute { get; }

            /// <summary>
            /// Inverts the stored flag back; false only when a caller passed enableNumberParsing:
            /// false.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        /// <summary>
        /// Indicates how to serialize/deserialize the enum
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <summary>
            /// The all-default arguments equal the zero-filled struct: false, and None, the first
            /// member. So `default` and `new SerializationOptions()` serialize the same way.
            /// </summary>
            public SerializationOptions(
                bool useMetadataAttributes = false,
                global::MudBlazor.AlignItemsExtensions.SerializationTransform transform = global::MudBlazor.AlignItemsExtensions.SerializationTransform.None)
            {
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }

            public bool UseMetadataAttributes { get; }

            public global::MudBlazor.AlignItemsExtensions.SerializationTransform Transform { get; }
        }

        /// <summary>
        /// Options to transform the serialized value
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// Does not transform the serialized values.
            /// Uses <see cref="global::System.Enum.ToString()"/>
            /// </summary>
            None,

            /// <summary>
            /// Transforms serialized values to lower-case,
            /// using <see cref="string.ToLowerInvariant()"/>
            /// </summary>
            LowerInvariant,

            /// <summary>
            /// Transforms serialized values to upper-case,
            /// using <see cref="string.ToUpperInvariant()"/>
            /// </summary>
            UpperInvariant
        }
    }
}
#pragma warning restore 1591
