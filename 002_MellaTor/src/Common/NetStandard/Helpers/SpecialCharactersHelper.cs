/*
 * Translates between raw control characters and readable placeholder text using one fixed table of
 * named codes: 1 through 31 plus four FNC codes at 188 through 191. Decode writes each table
 * character as its bracketed short name, and code 0 as a hex form. Encode reads those forms back
 * into characters and turns "<<" into a single '<'. GetSpecialCharacters filters the same table,
 * and Decode reuses it unfiltered for lookups.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using MellaTor.Common.NetStandard.Models;

namespace MellaTor.Common.NetStandard.Helpers
{
    public static class SpecialCharactersHelper
    {
        /// <summary>
        /// Read-only, so every caller, including those handed this instance directly by
        /// GetSpecialCharacters, shares one unchanging table; the filters treat codes below 188 as
        /// control characters and 188 and above as FNC characters.
        /// </summary>
        private static readonly IList<SpecialCharacter> SpecialCharacters = new ReadOnlyCollection<SpecialCharacter>(new[]
        {
            new SpecialCharacter(1, "SOH", "Start of Heading"),
            new SpecialCharacter(2, "STX", "Start of Text"),
            new SpecialCharacter(3, "ETX", "End of Text"),
            new SpecialCharacter(4, "EOT", "End of Transmission"),
            new SpecialCharacter(5, "ENQ", "Enquiry"),
            new SpecialCharacter(6, "ACK", "Acknowledgement"),
            new SpecialCharacter(7, "BEL", "Bell"),
            new SpecialCharacter(8, "BS", "Back Space"),
            new SpecialCharacter(9, "HT", "Horizontal Tab"),
            new SpecialCharacter(10, "LF", "Line Feed"),
            new SpecialCharacter(11, "VT", "Vertical Tab"),
            new SpecialCharacter(12, "FF", "Form Feed"),
            new SpecialCharacter(13, "CR", "Carriage Return"),
            new SpecialCharacter(14, "SO", "Shift Out"),
            new SpecialCharacter(15, "SI", "Shift In"),
            new SpecialCharacter(16, "DLE", "Data Link Escape"),
            new SpecialCharacter(17, "DC1", "XON - Device Control 1"),
            new SpecialCharacter(18, "DC2", "Device Control 2"),
            new SpecialCharacter(19, "DC3", "XOFF - Device Control 3"),
            new SpecialCharacter(20, "DC4", "Device Control 4"),
            new SpecialCharacter(21, "NAK", "Negative Acknowledgement"),
            new SpecialCharacter(22, "SYN", "Synchronous Idle"),
            new SpecialCharacter(23, "ETB", "End Transmission Block"),
            new SpecialCharacter(24, "CAN", "Cancel"),
            new SpecialCharacter(25, "EM", "End of Medium"),
            new SpecialCharacter(26, "SUB", "Substitute"),
            new SpecialCharacter(27, "ESC", "Escape"),
            new SpecialCharacter(28, "FS", "File Separator"),
            new SpecialCharacter(29, "GS", "Group Separator"),
            new SpecialCharacter(30, "RS", "Record Separator"),
            new SpecialCharacter(31, "US", "Unit Separator"),
            new SpecialCharacter(188, "FNC1", "Function Code 1"),
            new SpecialCharacter(189, "FNC2", "Function Code 2"),
            new SpecialCharacter(190, "FNC3", "Function Code 3"),
            new SpecialCharacter(191, "FNC4", "Function Code 4")
        });

        /// <summary>
        /// List of special characters
        /// </summary>
        /// <param name="showFncCharacters">FNC characters will be included</param>
        /// <param name="limitSpecialCharacters">Assigned special characters are not filtered</param>
        /// <param name="limitedFncCharacters">Assigned FNC characters are not filtered</param>
        public static IList<SpecialCharacter> GetSpecialCharacters(bool showFncCharacters,
                                                                   string[] limitSpecialCharacters,
                                                                   string[] limitedFncCharacters)
        {
            // Limit arrays are matched by exact, case-sensitive ShortName, unlike Encode's
            // case-insensitive lookup; a null array and an empty array both mean no limit.
            if (showFncCharacters)
            {
                // No constant assigned also means all characters are allowed and not constants.
                if (limitSpecialCharacters != null && limitSpecialCharacters.Length > 0 && limitedFncCharacters != null && limitedFncCharacters.Length > 0)
                {
                    // With both limits given, an entry passes if either array names it, so a
                    // control-character name placed in the FNC array is still kept.
                    return SpecialCharacters.Where(x => limitSpecialCharacters.Contains(x.ShortName) || limitedFncCharacters.Contains(x.ShortName))
                                            .ToList();
                }

                if (limitSpecialCharacters != null && limitSpecialCharacters.Length > 0)
                {
                    // Only control characters are limited here and all four FNC entries pass; for
                    // example ["LF"] yields LF, FNC1, FNC2, FNC3 and FNC4.
                    return SpecialCharacters.Where(x => limitSpecialCharacters.Contains(x.ShortName) || x.AsciiCode >= 188)
                                            .ToList();
                }

                if (limitedFncCharacters != null && limitedFncCharacters.Length > 0)
                {
                    // Only FNC characters are limited here, so all 31 control characters pass
                    // alongside the named FNC entries.
                    return SpecialCharacters.Where(x => x.AsciiCode < 188 || limitedFncCharacters.Contains(x.ShortName))
                                            .ToList();
                }

                // With no limits the shared read-only table itself is returned, so calling Add or
                // Remove on the result throws NotSupportedException.
                return SpecialCharacters;
            }

            // ToList() so we don't return the original collection instance
            if (limitSpecialCharacters != null && limitSpecialCharacters.Length > 0)
            {
                // With FNC hidden, the limit can only narrow the control characters; any FNC names
                // in it are dropped by the code check.
                return SpecialCharacters.Where(x => x.AsciiCode < 188 && limitSpecialCharacters.Contains(x.ShortName))
                                        .ToList();
            }

            return SpecialCharacters.Where(x => x.AsciiCode < 188)
                                    .ToList();
        }

        /// <summary>
        /// Encode special characters to placeholders
        /// </summary>
        /// <param name="value">Value to be converted into placeholder format</param>
        public static string Encode(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            StringBuilder builder = new StringBuilder();
            // start is the read position; each branch below consumes one or more characters and
            // advances it, so the loop ends once all input is consumed.
            int start = 0;
            int length = value.Length;

            while (start < length)
            {
                if (value[start] == '<' && start < length - 1) // Check for escape sequence
                {
                    if (value[start + 1] == '<') // Open bracket escape sequence
                    {
                        // A doubled '<' is the escape for a literal bracket, so "<<ESC>" gives the
                        // plain text "<ESC>" rather than code 27.
                        builder.Append('<');
                        start += 2;
                    }
                    else if (value.Substring(start, 2) == "<#") // Hexadecimal escape sequence
                    {
                        bool successfulConversion = false;

                        // A hex form needs five characters ('<', '#', two digits, '>'), so index
                        // start + 4 must exist and hold the closing bracket; "<#1B>" yields code
                        // 27 and advances 5.
                        if (length > start + 4)
                        {
                            if (value[start + 4] == '>')
                            {
                                successfulConversion = HexToChar(value, start + 2, out char c);

                                if (successfulConversion)
                                {
                                    builder.Append(c);
                                    start += 5;
                                }
                            }
                        }

                        // A malformed hex form copies only the '<' and resumes at '#', so the rest
                        // is kept as plain text.
                        if (!successfulConversion) // Unknown escape sequence
                        {
                            builder.Append(value[start]);
                            start++;
                        }
                    }
                    else
                    {
                        // endSequenceIndex becomes the length of the tag from start through the
                        // first '>'; it stays 0 when no '>' follows, which leaves tmpString empty
                        // so nothing matches.
                        int endSequenceIndex = 0;

                        for (int i = start + 1; i < length; i++)
                        {
                            if (value[i] == '<')
                            {
                                // A later '<' before any '>' restarts the tag there, and the
                                // skipped text is copied as is; in "<a<CR>" the "<a" is kept and
                                // "<CR>" becomes code 13.
                                builder.Append(value.Substring(start, i - start));
                                start = i;
                            }

                            if (value[i] == '>')
                            {
                                endSequenceIndex = i - start + 1;
                                break;
                            }
                        }

                        string tmpString = value.Substring(start, endSequenceIndex);

                        for (int index = 0; index < SpecialCharacters.Count; index++)
                        {
                            var specialCharacter = SpecialCharacters[index];
                            string expected = $"<{specialCharacter.ShortName}>";

                            // tmpString runs from one '<' to the first '>' with no '<' inside, so
                            // containing "<NAME>" means being it, ignoring case; "<esc>" also
                            // yields code 27.
                            if (tmpString.IndexOf(expected, StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                char asciiChar = Convert.ToChar(specialCharacter.AsciiCode);
                                builder.Append(asciiChar);
                                start += specialCharacter.ShortName.Length + 2;
                                break;
                            }

                            // After the last entry fails, only the '<' is copied and scanning
                            // resumes on the next character, so an unknown tag such as "<ABC>"
                            // passes through as text.
                            if (index == SpecialCharacters.Count - 1)
                            {
                                // final index
                                builder.Append(value[start]);
                                start++;
                            }
                        }
                    }
                }
                else
                {
                    builder.Append(value[start]);
                    start++;
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Converts string to display control characters with placeholders
        /// </summary>
        /// <param name="value">Value to be converted into placeholder format</param>
        public static string Decode(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            StringBuilder builder = new StringBuilder();

            // Each character is looked up in the full table, so every code from 1 to 31 and from
            // 188 to 191 becomes its bracketed short name, while a '<' already in the text is
            // copied unchanged.
            foreach (char c in value)
            {
                int asciiCode = c;
                SpecialCharacter sc = GetSpecialCharacterFromCode(asciiCode);

                if (sc != null)
                {
                    builder.Append("<");
                    builder.Append(sc.ShortName);
                    builder.Append(">");
                }
                else if (asciiCode < 32 && asciiCode != '\r' && asciiCode != '\n')
                {
                    // Only code 0 reaches here, since the table covers 1 to 31; it is written as
                    // "<#00>", two uppercase hex digits, which Encode reads back.
                    builder.Append("<#");
                    builder.Append(string.Format("{0:X2}", asciiCode));
                    builder.Append(">");
                }
                else
                {
                    builder.Append(c);
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Decodes a string to display special characters
        /// </summary>
        /// <param name="value">Value to be converted</param>
        /// <param name="decodeNewLine">
        /// When true new line characters will be displayed with placeholderse
        /// When false new line character will be displayed with their escape sequences
        /// </param>
        public static string Decode(string value, bool decodeNewLine)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Placeholders are made first for every control character; then, when decodeNewLine is
            // false, line-break placeholders are turned back into real characters.
            string decodedValue = Decode(value);

            if (!decodeNewLine)
            {
                // The pair is replaced before the single forms, so "<CR><LF>" becomes
                // Environment.NewLine, which is "\r\n" on Windows but "\n" elsewhere; replacing
                // "<CR>" first would always give "\r\n".
                decodedValue = decodedValue.Replace("<CR><LF>", Environment.NewLine);
                decodedValue = decodedValue.Replace("<CR>", "\r");
                decodedValue = decodedValue.Replace("<LF>", "\n");
                // These two lines undo the replacements for a CR or LF sitting directly between
                // '<' and '>'; the input '<', CR, '>' decodes to "<<CR>>", becomes "<\r>" above
                // and ends as "<CR>".
                decodedValue = decodedValue.Replace("<\r>", "<CR>");
                decodedValue = decodedValue.Replace("<\n>", "<LF>");
            }

            return decodedValue;
        }

        /// <summary>
        /// Checks if value represents a new line placeholder or actual new line character
        /// </summary>
        /// <param name="value">Value to be checked</param>
        public static bool IsNewLine(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            // Only an exact whole-string match counts, ignoring case, so "<cr>" is true but "a\n"
            // and "<CR> " are false.
            return string.Equals(value, "<CR>", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(value, "<LF>", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(value, "<CR><LF>", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(value, "\r", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(value, "\n", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(value, "\r\n", StringComparison.OrdinalIgnoreCase);
        }

        private static SpecialCharacter GetSpecialCharacterFromCode(int asciiCode)
        {
            // Scans the unfiltered table of 35 entries and returns the first with a matching code,
            // or null for codes outside it such as 0 or printable characters.
            foreach (var specialCharacter in GetSpecialCharacters(true, null, null))
            {
                if (specialCharacter.AsciiCode == asciiCode)
                {
                    return specialCharacter;
                }
            }

            return null;
        }

        private static bool HexToChar(string original, int index, out char result)
        {
            // Parses exactly two characters at index as a hex byte, so values run 00 to FF;
            // HexNumber also allows surrounding white space, so "<# A>" gives code 10.
            if (byte.TryParse(original.Substring(index, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte parsedValue))
            {
                result = Convert.ToChar(parsedValue);
                return true;
            }

            result = Convert.ToChar(0);
            return false;
        }
    }
}
