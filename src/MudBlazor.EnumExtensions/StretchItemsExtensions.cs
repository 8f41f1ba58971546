using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MudBlazor
{
    /// <summary>
    /// Every switch, array and the Length constant below list the same six members in the same
    /// order. A member added to StretchItems but missed in one list is rendered as its number by
    /// ToStringFast and rejected by IsDefined and by name parsing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta20")]
    public static class StretchItemsExtensions
    {
        /// <summary>
        /// The number of values defined for <see cref = "StretchItems" />
        /// </summary>
        public const int Length = 6;
          
        /// <summary>
        /// Returns a <see cref = "String"/> representing the name of the enum,
        /// or produces the underlying int if the value is not defined.
        /// </summary>
        public static string ToStringFast(this StretchItems value)
            => value switch
            {
                StretchItems.None => nameof(StretchItems.None),
                StretchItems.Start => nameof(StretchItems.Start),
                StretchItems.End => nameof(StretchItems.End),
                StretchItems.StartAndEnd => nameof(StretchItems.StartAndEnd),
                StretchItems.Middle => nameof(StretchItems.Middle),
                StretchItems.All => nameof(StretchItems.All),
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns a <see cref = "String"/> representing the name of the enum,
        /// or produces the underlying int if the value is not defined.
        /// </summary>
        /// <param name = "options">The serialization options.</param>
        /// <returns>A string representation of the enum value or its underlying int value.</returns>
        public static string ToStringFast(this StretchItems value, SerializationOptions options) 
            => options.UseMetadataAttributes
                ? options.Transform switch
                {
                    SerializationTransform.LowerInvariant => value.ToStringFastWithMetadataLowerInvariant(),
                    SerializationTransform.UpperInvariant => value.ToStringFastWithMetadataUpperInvariant(),
                    _ => value.ToStringFastWithMetadata()
                }
                : options.Transform switch
                {
                    SerializationTransform.LowerInvariant => value.ToStringFastLowerInvariant(),
                    SerializationTransform.UpperInvariant => value.ToStringFastUpperInvariant(),
                    _ => value.ToStringFast()
                };

        /// <summary>
        /// Returns a <see cref = "String"/> representation of the enum, in lower invariant case format,
        /// or produces the underlying int if the value is not defined.
        /// </summary>
        private static string ToStringFastLowerInvariant(this StretchItems value)
            => value switch
            {
                StretchItems.None => "none",
                StretchItems.Start => "start",
                StretchItems.End => "end",
                StretchItems.StartAndEnd => "startandend",
                StretchItems.Middle => "middle",
                StretchItems.All => "all",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns a <see cref = "String"/> representation of the enum, in upper invariant case format,
        /// or produces the underlying int if the value is not defined.
        /// </summary>
        private static string ToStringFastUpperInvariant(this StretchItems value)
            => value switch
            {
                StretchItems.None => "NONE",
                StretchItems.Start => "START",
                StretchItems.End => "END",
                StretchItems.StartAndEnd => "STARTANDEND",
                StretchItems.Middle => "MIDDLE",
                StretchItems.All => "ALL",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns a <see cref = "String"/> representing the name of the enum,
        /// or produces the underlying int if the value is not defined.
        /// </summary>
        public static string ToStringFast(this StretchItems value, bool useMetadataAttributes) 
            => !useMetadataAttributes
                ? value.ToStringFast()
                : value.ToStringFastWithMetadata();
     
        /// <summary>
        /// Returns a <see cref = "String"/> representing the name of the enum,
        /// or produces the underlying int if the value is not defined,
        /// using the first <see cref="System.Runtime.Serialization.EnumMemberAttribute" />
        /// provided on the enum field.
        /// </summary>
        private static string ToStringFastWithMetadata(this StretchItems value)
            => value switch
            {
                StretchItems.None => "none",
                StretchItems.Start => "start",
                StretchItems.End => "end",
                StretchItems.StartAndEnd => "start-and-end",
                StretchItems.Middle => "middle",
                StretchItems.All => "all",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns a <see cref = "String"/> representing the name of the enum in lower invariant case format,
        /// or produces the underlying int if the value is not defined,
        /// using the first <see cref="System.Runtime.Serialization.EnumMemberAttribute" />
        /// provided on the enum field.
        /// </summary>
        private static string ToStringFastWithMetadataLowerInvariant(this StretchItems value)
            => value switch
            {
                StretchItems.None => "none",
                StretchItems.Start => "start",
                StretchItems.End => "end",
                StretchItems.StartAndEnd => "start-and-end",
                StretchItems.Middle => "middle",
                StretchItems.All => "all",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// Returns a <see cref = "String"/> representing the name of the enum in upper invariant case format,
        /// or produces the underlying int if the value is not defined,
        /// using the first <see cref="System.Runtime.Serialization.EnumMemberAttribute" />
        /// provided on the enum field.
        /// </summary>
        private static string ToStringFastWithMetadataUpperInvariant(this StretchItems value) 
            => value switch
            {
                StretchItems.None => "NONE",
                StretchItems.Start => "START",
                StretchItems.End => "END",
                StretchItems.StartAndEnd => "START-AND-END",
                StretchItems.Middle => "MIDDLE",
                StretchItems.All => "ALL",
                _ => value.AsUnderlyingType().ToString(CultureInfo.InvariantCulture),
            };

        /// <summary>
        /// This cast is used by every ToStringFast fallback. Formatting it with the invariant
        /// culture keeps an undefined negative value as "-3" whatever the current culture's
        /// negative sign is.
        /// </summary>
        public static int AsUnderlyingType(this StretchItems value)
            => (int)value;
        
        /// <summary>
        /// Determines whether the provided value is a valid underlying value
        /// of a <see cref = "StretchItems"/> value.
        /// </summary>
        public static bool IsDefined(StretchItems value)
            => value switch
            {
                StretchItems.None => true,
                StretchItems.Start => true,
                StretchItems.End => true,
                StretchItems.StartAndEnd => true,
                StretchItems.Middle => true,
                StretchItems.All => true,
                _ => false
            };
        
        /// <summary>
        /// Determines whether the provided string matches one of the
        /// names of a <see cref = "StretchItems"/> value.
        /// </summary>
        /// <remarks>
        /// This is case-sensitive, and does not allow matching on numbers or the metadata attribute.
        /// To allow for matching on the metadata attribute, call <see cref="IsDefined(string, bool)"/>
        /// </remarks>
        public static bool IsDefined(string name)
            => name switch
            {
                nameof(StretchItems.None) => true,
                nameof(StretchItems.Start) => true,
                nameof(StretchItems.End) => true,
                nameof(StretchItems.StartAndEnd) => true,
                nameof(StretchItems.Middle) => true,
                nameof(StretchItems.All) => true,
                _ => false
            };
        
        /// <summary>
        /// Determines whether the provided string matches one of the
        /// names of a <see cref = "StretchItems"/> value.
        /// </summary>
        /// <remarks>
        /// This allows for the matching of named values with metadata values.
        /// If <paramref name="allowMatchingMetadataAttribute"/> is set to <c>true</c> the metadata
        /// attribute values will also tested with ordinal case-sensitive comparison.
        /// If you need any other form of matching, use one of the other available overloads.
        /// </remarks>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
            => !allowMatchingMetadataAttribute
                ? IsDefined(name)
                : IsMetadataNameDefined(name);
        
        /// <summary>
        /// Determines whether the provided string matches one of the
        /// metadata names of a <see cref = "StretchItems"/> value.
        /// </summary>
        private static bool IsMetadataNameDefined(string name) 
            => name switch
            {
                "none" => true,
                "start" => true,
                "end" => true,
                "start-and-end" => true,
                "middle" => true,
                "all" => true,
                _ => IsDefined(name)
            };
        
        /// <summary>
        /// Determines whether the provided span matches one of the
        /// names of a <see cref = "StretchItems"/> value.
        /// </summary>
        /// <remarks>
        /// This is case-sensitive, and does not allow matching on numbers or the metadata attribute.
        /// To allow for a case-insensitive match or to use format matching,
        /// call <see cref="MudBlazor.StretchItemsExtensions.TryParse(string, out MudBlazor.StretchItems)" />
        /// </remarks>
        public static bool IsDefined(in ReadOnlySpan<char> name)
        {
            ReadOnlySpan<char> comparand = name;
            // Ordinal and case-sensitive, and numerals are not accepted. "none" and "1" are false
            // here, although TryParse accepts both under suitable options.
            return comparand.Equals("None".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("Start".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("End".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("StartAndEnd".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("Middle".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("All".AsSpan(), StringComparison.Ordinal) 
            ;
        }
        
        /// <summary>
        /// Determines whether the provided name matches one of the
        /// names of a <see cref = "StretchItems"/> value.
        /// </summary>
        /// <remarks>
        /// This allows for the matching of named values with metadata values.
        /// If <paramref name="allowMatchingMetadataAttribute"/> is set to <c>true</c> the metadata
        /// attribute values will also tested with ordinal case-sensitive comparison.
        /// If you need any other form of matching, use one of the other available overloads.
        /// </remarks>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
            => !allowMatchingMetadataAttribute
                ? IsDefined(in name)
                : IsMetadataNameDefined(in name);
        
        /// <summary>
        /// Determines whether the provided span matches one of the
        /// names of a <see cref = "StretchItems"/> value.
        /// </summary>
        private static bool IsMetadataNameDefined(in ReadOnlySpan<char> name)
        {
            ReadOnlySpan<char> comparand = name;
            // Metadata strings are compared ordinally and case-sensitively here, although TryParse
            // honours the comparison type, so "START" is false here yet parses with ignoreCase.
            // The trailing IsDefined lets member names pass too: both "start-and-end" and
            // "StartAndEnd" give true.
            return comparand.Equals("none".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("start".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("end".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("start-and-end".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("middle".AsSpan(), StringComparison.Ordinal) 
                || comparand.Equals("all".AsSpan(), StringComparison.Ordinal) 
                || IsDefined(in name)
            ;
        }
        
        /// <summary>
        /// Retrieves an array of the values.
        /// </summary>
        /// <returns>An array of values.</returns>
        public static StretchItems[] GetValues()
            => new StretchItems[]
            {
                StretchItems.None,
                StretchItems.Start,
                StretchItems.End,
                StretchItems.StartAndEnd,
                StretchItems.Middle,
                StretchItems.All
            };

        /// <summary>
        /// Retrieves an array of the underlying values of the constants in the enumeration.
        /// </summary>
        /// <returns>An array that contains the values.</returns>
        public static int[] GetValuesAsUnderlyingType()
            => new int[]
            {
                (int)StretchItems.None,
                (int)StretchItems.Start,
                (int)StretchItems.End,
                (int)StretchItems.StartAndEnd,
                (int)StretchItems.Middle,
                (int)StretchItems.All
            };
        
        /// <summary>
        /// Retrieves an array of the field names in the enumeration.
        /// </summary>
        /// <returns>An array of type string that contains the names of the members of the enumeration.</returns>
        public static string[] GetNames()
            => new string[]
            {
                nameof(StretchItems.None),
                nameof(StretchItems.Start),
                nameof(StretchItems.End),
                nameof(StretchItems.StartAndEnd),
                nameof(StretchItems.Middle),
                nameof(StretchItems.All)
            };
        
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object.
        /// </summary>
        public static StretchItems Parse([NotNullWhen(true)] string? name)
            => TryParse(name, out StretchItems result)
                ? result 
                : ThrowValueNotFound(name); 
    
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object. Optionally specify if the comparison should be case-sensitive.
        /// </summary>
        public static StretchItems Parse([NotNullWhen(true)] string? name, bool ignoreCase)
            => TryParse(name, out var result, ignoreCase: ignoreCase)
                ? result 
                : ThrowValueNotFound(name); 

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object.
        /// Optionally specify if the comparison should be case-sensitive or not.
        /// It can also be specified if string representations matching an enum metadata value
        /// </summary>
        public static StretchItems Parse([NotNullWhen(true)] string? name, bool ignoreCase, bool allowMatchingMetadataAttribute)
            => TryParse(name, out var result, ignoreCase: ignoreCase, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute)
                ? result 
                : ThrowValueNotFound(name); 
        
        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object.
        /// </summary>
        /// <remarks>
        /// This allows for more sophisticated parsing options, like specifying the <see cref="System.StringComparison"/>
        /// to use, enabling or disabling number parsing, and/or allowing matching accordingly to the enum metadata value.
        /// </remarks>
        public static StretchItems Parse([NotNullWhen(true)] string? name, EnumParseOptions options)
            => TryParse(name, out var result, options)
                ? result 
                : ThrowValueNotFound(name); 

        /// <summary>
        /// DoesNotReturn lets flow analysis treat this path as terminal, and the StretchItems
        /// return type lets the call sit as the false arm of the conditionals in Parse. A null name
        /// is interpolated as empty, giving "Requested value '' was not found."
        /// </summary>
        [DoesNotReturn]
        private static StretchItems ThrowValueNotFound(string? name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");

        /// <summary>
        /// Attempts to convert the string representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object. Returns a value that indicates whether the conversion succeeded.
        /// </summary>
        /// <remarks>
        /// This uses ordinal, case-sensitive matching by default. If you require case-insensitive parsing of the name,
        /// use <see cref="MudBlazor.StretchItemsExtensions.TryParse(string, out MudBlazor.StretchItems, bool)" />
        /// </remarks>
        public static bool TryParse([NotNullWhen(true)] string? name, out StretchItems value)
            => TryParse(name, out value, new EnumParseOptions());

        /// <summary>
        /// Attempts to convert the string representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object. Returns a value that indicates whether the conversion succeeded.
        /// Optionally specify if the comparison should be case-sensitive.
        /// </summary>
        /// <remarks>
        /// This allows for the convenience of making matching case-insensitive. If you need to allow matching
        /// on the metadata attribute names too,
        /// use <see cref="MudBlazor.StretchItemsExtensions.TryParse(string, out MudBlazor.StretchItems, bool, bool)" />
        /// </remarks>
        public static bool TryParse([NotNullWhen(true)] string? name, out StretchItems value, bool ignoreCase)
                            => TryParse(name, out value, new EnumParseOptions((ignoreCase)
                    ? StringComparison.OrdinalIgnoreCase
                    : StringComparison.Ordinal));
        
        /// <summary>
        /// Attempts to convert the string representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object. Returns a value that indicates whether the conversion succeeded.
        /// Optionally specify if the comparison should be case-sensitive or not.
        /// It can also be specified if string representations matching an enum metadata value
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string? name, out StretchItems result, bool ignoreCase, bool allowMatchingMetadataAttribute) 
            => TryParse(name, out result, new EnumParseOptions(
                (ignoreCase) 
                    ? StringComparison.OrdinalIgnoreCase 
                    : StringComparison.Ordinal, 
                allowMatchingMetadataAttribute));
        
        /// <summary>
        /// Attempts to convert the string representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object.
        /// </summary>
        /// <remarks>
        /// This allows for more sophisticated parsing options, like specifying the <see cref="System.StringComparison"/>
        /// to use, enabling or disabling number parsing, and/or allowing matching accordingly to the enum metadata value.
        /// </remarks>
        public static bool TryParse([NotNullWhen(true)] string? name, out StretchItems value, EnumParseOptions options) 
        {
            // Converting a null string to a span gives an empty span, which equals none of the
            // names. Null therefore falls through to int.TryParse(null), which returns false.
            ReadOnlySpan<char> nameToUse = name;
            // Metadata strings are tried first, but names are still tried afterwards, so enabling
            // this option widens what is accepted rather than replacing it. For example,
            // ToStringFast(StretchItems.StartAndEnd, new SerializationOptions(true,
            // SerializationTransform.UpperInvariant)) yields "START-AND-END", which parses back
            // only with this option on and an ignore-case comparison.
            if (options.AllowMatchingMetadataAttribute)
            {
                // The == operator on spans only tests whether both sides refer to the same memory
                // with the same length, not whether the contents are equal. It is a shortcut for a
                // caller passing the identical string instance; the Equals call with
                // options.ComparisonType decides every other case.
                if (nameToUse == "none".AsSpan() 
                    || nameToUse.Equals("none".AsSpan(), options.ComparisonType))
                {
                    value = StretchItems.None;
                    return true;
                }
                if (nameToUse == "start".AsSpan() 
                    || nameToUse.Equals("start".AsSpan(), options.ComparisonType))
                {
                    value = StretchItems.Start;
                    return true;
                }
                if (nameToUse == "end".AsSpan() 
                    || nameToUse.Equals("end".AsSpan(), options.ComparisonType))
                {
                    value = StretchItems.End;
                    return true;
                }
                // This is the one metadata string that differs from the lowercased name
                // "startandend". The others equal the lowercased member names, so under
                // ignore-case comparison they pick the same member as the name checks below, and
                // the order of the two blocks cannot change the result.
                if (nameToUse == "start-and-end".AsSpan() 
                    || nameToUse.Equals("start-and-end".AsSpan(), options.ComparisonType))
                {
                    value = StretchItems.StartAndEnd;
                    return true;
                }
                if (nameToUse == "middle".AsSpan() 
                    || nameToUse.Equals("middle".AsSpan(), options.ComparisonType))
                {
                    value = StretchItems.Middle;
                    return true;
                }
                if (nameToUse == "all".AsSpan() 
                    || nameToUse.Equals("all".AsSpan(), options.ComparisonType))
                {
                    value = StretchItems.All;
                    return true;
                }
            }

            // Names are checked whether or not metadata matching is on. With Ordinal, "none" fails
            // here and succeeds only through the metadata block; with OrdinalIgnoreCase it
            // succeeds here too.
            if (nameToUse == nameof(StretchItems.None).AsSpan() 
                || nameToUse.Equals(nameof(StretchItems.None).AsSpan(), options.ComparisonType))
            {
                value = StretchItems.None;
                return true;
            }

            if (nameToUse == nameof(StretchItems.Start).AsSpan() 
                || nameToUse.Equals(nameof(StretchItems.Start).AsSpan(), options.ComparisonType))
            {
                value = StretchItems.Start;
                return true;
            }

            if (nameToUse == nameof(StretchItems.End).AsSpan() 
                || nameToUse.Equals(nameof(StretchItems.End).AsSpan(), options.ComparisonType))
            {
                value = StretchItems.End;
                return true;
            }

            // "StartAndEnd" has no separators, so "start-and-end" never matches here, and
            // "startandend" matches only under an ignore-case comparison.
            if (nameToUse == nameof(StretchItems.StartAndEnd).AsSpan() 
                || nameToUse.Equals(nameof(StretchItems.StartAndEnd).AsSpan(), options.ComparisonType))
            {
                value = StretchItems.StartAndEnd;
                return true;
            }

            if (nameToUse == nameof(StretchItems.Middle).AsSpan() 
                || nameToUse.Equals(nameof(StretchItems.Middle).AsSpan(), options.ComparisonType))
            {
                value = StretchItems.Middle;
                return true;
            }

            if (nameToUse == nameof(StretchItems.All).AsSpan() 
                || nameToUse.Equals(nameof(StretchItems.All).AsSpan(), options.ComparisonType))
            {
                value = StretchItems.All;
                return true;
            }
            
            // Reached only after every name has failed, so number parsing never shadows a name.
            // int.TryParse uses integer style and the current culture, so "-1" and " 2 " succeed,
            // and null or empty fails. With EnableNumberParsing false every numeral is rejected.
            if (!options.EnableNumberParsing || !int.TryParse(name, out var rawValue))
            {
                // On failure the out value is None, the same value a successful match of "None"
                // gives, so only the return value tells the two apart.
                value = StretchItems.None;
                return false;
            }

            // The cast has no range check. "42" returns true with (StretchItems)42, which
            // IsDefined reports as false and ToStringFast renders as "42". Callers that need one
            // of the six members must test IsDefined themselves.
            value = (StretchItems)rawValue;
            return true;
        }
      
        /// <summary>
        /// Converts the character span representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object.
        /// </summary>
        /// <remarks>
        /// This uses ordinal, case-sensitive matching by default. If you require case-insensitive parsing of the name,
        /// use <see cref="Parse(ReadOnlySpan{char}, bool)"/>
        /// </remarks>
        public static StretchItems Parse([NotNullWhen(true)] in ReadOnlySpan<char> name)
            => TryParse(in name, out var result) 
                ? result
                : ThrowValueNotFound(in name); 
        
        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object.
        /// Optionally specify if the comparison should be case-sensitive or not.
        /// </summary>
        public static StretchItems Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase)
            => TryParse(in name, out var result, ignoreCase: ignoreCase) 
                ? result
                : ThrowValueNotFound(in name); 
        
        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object.
        /// Optionally specify if the comparison should be case-sensitive or not.
        /// It can also be specified if span representations matching an enum metadata value
        /// </summary>
        public static StretchItems Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute) 
            => TryParse(in name, out var result, ignoreCase: ignoreCase, allowMatchingMetadataAttribute: allowMatchingMetadataAttribute) 
                ? result
                : ThrowValueNotFound(in name); 
        
        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object.
        /// </summary>
        /// <remarks>
        /// This allows for more sophisticated parsing options, like specifying the <see cref="System.StringComparison"/>
        /// to use, enabling or disabling number parsing, and/or allowing matching accordingly to the enum metadata value.
        /// </remarks>
        public static StretchItems Parse([NotNullWhen(true)] in ReadOnlySpan<char> name, EnumParseOptions options) 
            => TryParse(in name, out var result, options) 
                ? result
                : ThrowValueNotFound(in name); 
        
        /// <summary>
        /// The span's characters are formatted into the message, so the text matches the string
        /// overload for the same input.
        /// </summary>
        [DoesNotReturn]
        private static StretchItems ThrowValueNotFound(in ReadOnlySpan<char> name)
            => throw new ArgumentException($"Requested value '{name}' was not found.");
        
        /// <summary>
        /// Attempts to convert the string representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object. Returns a value that indicates whether the conversion succeeded.
        /// </summary>
        /// <remarks>
        /// This uses ordinal, case-sensitive matching by default. If you require case-insensitive parsing of the name,
        /// use <see cref="TryParse(ReadOnlySpan{char}, out StretchItems, bool)"/>
        /// </remarks>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out StretchItems value)
            => TryParse(in name, out value, new EnumParseOptions());
        
        /// <summary>
        /// Attempts to convert the span representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object. Returns a value that indicates whether the conversion succeeded.
        /// Optionally specify if the comparison should be case-sensitive or not.
        /// </summary>
        /// <remarks>
        /// This allows for the convenience of making matching case-insensitive. If you need to allow matching
        /// on the metadata attribute names too,
        /// use <see cref="TryParse(ReadOnlySpan{char}, out StretchItems, bool, bool)"/>
        /// </remarks>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out StretchItems value, bool ignoreCase)
            => TryParse(in name, out value, new EnumParseOptions((ignoreCase)
                ? StringComparison.OrdinalIgnoreCase
                : StringComparison.Ordinal));
        
        /// <summary>
        /// Attempts to convert the span representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object.
        /// Optionally specify if the comparison should be case-sensitive or not,
        /// and if span representations matching an enum metadata value are allowed.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out StretchItems result, bool ignoreCase, bool allowMatchingMetadataAttribute) 
            => TryParse(in name, out result, new EnumParseOptions(
                (ignoreCase) 
                    ? StringComparison.OrdinalIgnoreCase 
                    : StringComparison.Ordinal, 
                allowMatchingMetadataAttribute));
        
        /// <summary>
        /// Attempts to convert the span representation of the name or numeric value of one or more enumerated constants
        /// to an equivalent enumerated object, using specified parsing options.
        /// </summary>
        /// <remarks>
        /// This allows for more sophisticated parsing options, like specifying the <see cref="System.StringComparison"/>
        /// to use, enabling or disabling number parsing, and/or allowing matching accordingly to the enum metadata value.
        /// </remarks>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out StretchItems result, EnumParseOptions options) 
        {
            // Same sequence as the string overload without the == shortcut. An empty span matches
            // nothing and falls through to number parsing, which fails on it.
            if (options.AllowMatchingMetadataAttribute)
            {
                var nameAsSpan = name;
                if (nameAsSpan.Equals("none".AsSpan(), options.ComparisonType))
                {
                    result = StretchItems.None;
                    return true;
                }
                if (nameAsSpan.Equals("start".AsSpan(), options.ComparisonType))
                {
                    result = StretchItems.Start;
                    return true;
                }
                if (nameAsSpan.Equals("end".AsSpan(), options.ComparisonType))
                {
                    result = StretchItems.End;
                    return true;
                }
                if (nameAsSpan.Equals("start-and-end".AsSpan(), options.ComparisonType))
                {
                    result = StretchItems.StartAndEnd;
                    return true;
                }
                if (nameAsSpan.Equals("middle".AsSpan(), options.ComparisonType))
                {
                    result = StretchItems.Middle;
                    return true;
                }
                if (nameAsSpan.Equals("all".AsSpan(), options.ComparisonType))
                {
                    result = StretchItems.All;
                    return true;
                }
            }

            ReadOnlySpan<char> comparand = name;
            // The comparison type comes only from options. Whatever StringComparison the caller
            // put in EnumParseOptions is used as given, for metadata strings and names alike.
            if (comparand.Equals(nameof(StretchItems.None).AsSpan(), options.ComparisonType))
            {
                result = StretchItems.None;
                return true;
            }

            if (comparand.Equals(nameof(StretchItems.Start).AsSpan(), options.ComparisonType))
            {
                result = StretchItems.Start;
                return true;
            }

            if (comparand.Equals(nameof(StretchItems.End).AsSpan(), options.ComparisonType))
            {
                result = StretchItems.End;
                return true;
            }

            if (comparand.Equals(nameof(StretchItems.StartAndEnd).AsSpan(), options.ComparisonType))
            {
                result = StretchItems.StartAndEnd;
                return true;
            }

            if (comparand.Equals(nameof(StretchItems.Middle).AsSpan(), options.ComparisonType))
            {
                result = StretchItems.Middle;
                return true;
            }

            if (comparand.Equals(nameof(StretchItems.All).AsSpan(), options.ComparisonType))
            {
                result = StretchItems.All;
                return true;
            }
            
            // Span overload of int.TryParse with the same rules as the string path: integer style,
            // current culture, and no check that the number is a defined member.
            if (!options.EnableNumberParsing || !int.TryParse(name, out var rawValue))
            {
                // None doubles as the failure value, so callers must rely on the return value.
                result = StretchItems.None;
                return false;
            }

            // As in the string overload, numbers outside the six members are returned as is, so
            // "7" gives (StretchItems)7 with a result of true.
            result = (StretchItems)rawValue;
            return true;
        }

        /// <summary>
        /// A readonly struct representing options for parsing enumerations, with predefined defaults.
        /// </summary>
        /// <param name="comparisonType">The string comparison type for parsing enums.</param>
        /// <param name="allowMatchingMetadataAttribute">If true, also match using the <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> values instead of only the enum's names.</param>
        /// <param name="enableNumberParsing">Allow matching integers too</param>
        public readonly struct EnumParseOptions(
            StringComparison comparisonType = EnumParseOptions.DefaultComparisonType,
            bool allowMatchingMetadataAttribute = false,
            bool enableNumberParsing = true)
        {
            /// <summary>
            /// Applies both when the constructor parameter is omitted and when _comparisonType is
            /// null in a zeroed struct.
            /// </summary>
            private const StringComparison DefaultComparisonType = StringComparison.Ordinal;
            /// <summary>
            /// Nullable so that a zeroed struct holds null rather than StringComparison value 0,
            /// which is CurrentCulture. ComparisonType then substitutes Ordinal, so a zeroed struct
            /// compares the same way as one built with the constructor defaults.
            /// </summary>
            private readonly StringComparison? _comparisonType = comparisonType;
            /// <summary>
            /// Stored inverted so that a zeroed struct means "enabled". default(EnumParseOptions),
            /// and new EnumParseOptions() however a struct's parameterless new is bound, both allow
            /// number parsing, matching the constructor's default of true.
            /// </summary>
            private readonly bool _blockNumberParsing = !enableNumberParsing;

            /// <summary>
            /// Gets the string comparison type used for parsing enums.
            /// </summary>
            /// <returns>the  type for parsing the enum or the default When not provided</returns>
            public StringComparison ComparisonType => _comparisonType ?? DefaultComparisonType;

            /// <summary>
            /// If true, allow using the enum metadata. For more information, see <see cref="System.Runtime.Serialization.EnumMemberAttribute"/> for the metadata in the enum's context.
            /// </summary>
            public bool AllowMatchingMetadataAttribute { get; } = allowMatchingMetadataAttribute;

            /// <summary>
            /// Gets a value indicating whether parsing integer numbers has been enabled. If disabled, you can still parse enum metadata and names if they are integers as such.
            /// </summary>
            public bool EnableNumberParsing => !_blockNumberParsing;
        }

        /// <summary>
        /// Specifies the types of serialization transformations that can be applied.
        /// </summary>
        public enum SerializationTransform
        {
            /// <summary>
            /// No transformation is applied during serialization.
            /// </summary>
            None,

            /// <summary>
            /// Transforms serialized values to lowercase using the invariant culture.
            /// </summary>
            LowerInvariant,

            /// <summary>
            /// Transforms serialized values to uppercase using the invariant culture.
            /// </summary>
            UpperInvariant
        }

        /// <summary>
        /// A readonly struct representing options for serializing enumerations.
        /// </summary>
        public readonly struct SerializationOptions
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SerializationOptions"/> struct with the specified options.
            /// </summary>
            /// <param name="useMetadataAttributes">If <c>true</c>, use the enum metadata. For more information, see <see cref="System.Runtime.Serialization.EnumMemberAttribute"/>.</param>
            /// <param name="transform">The transformation to apply to the serialized enum values. Defaults to <see cref="SerializationTransform.None"/>.</param>
            public SerializationOptions(
            bool useMetadataAttributes = false,
            SerializationTransform transform = SerializationTransform.None)
            {
                // A zeroed SerializationOptions holds false and SerializationTransform.None, so
                // ToStringFast(value, default) returns the same as ToStringFast(value).
                UseMetadataAttributes = useMetadataAttributes;
                Transform = transform;
            }
            
            /// <summary>
            /// If true, use the enum metadata.
            /// For more information, see <see cref="System.Runtime.Serialization.EnumMemberAttribute"/>
            /// for the metadata in the enum's context.
            /// </summary>
            public bool UseMetadataAttributes { get; }
            
            /// <summary>
            /// The transformation to apply to the serialized enum values.
            /// </summary>
            public SerializationTransform Transform { get; }
        }
    }
}
