using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    /// <summary>
    /// Extension methods for strings
    /// </summary>
    public static class StringExtensionMethods
    {
        /// <summary>
        /// Converts string to date time offset assuming the current string is in OpenApi web api format
        /// </summary>
        /// <param name="dateTimeAsString">String representation of a date time offset</param>
        public static DateTimeOffset? ToDateTimeOffset(this string dateTimeAsString)
        {
            // Invariant culture keeps parsing the same regardless of the machine's regional
            // settings.
            if (DateTimeOffset.TryParse(dateTimeAsString, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result) == false)
            {
                return null;
            }
            return result;
        }
        public static string GetUniqueFileName(this string fileName)
        {
            return GetUniqueFileName(fileName, includeNumbering: true);
        }

        /// <summary>
        /// Removes number from file name: "filename(2).dat" --&gt; "filename.dat"
        /// </summary>
        /// <param name="fileName">File name to remove the numbering from</param>
        public static string RemoveFileNameNumbering(this string fileName)
        {
            return GetUniqueFileName(fileName, includeNumbering: false);
        }

        /// <summary>
        /// Returns unique name for the provided folder name: section --&gt; section (2)
        /// </summary>
        /// <param name="folderName">The original input folder name to get the unique name for</param>
        public static string GetUniqueFolderName(this string folderName)
        {
            return GetUniqueFolderName(folderName, includeNumbering: true);
        }

        /// <summary>
        /// Removes number from folder name: "section (2)" --&gt; "section"
        /// </summary>
        /// <param name="folderName">Folder name to remove the numbering from</param>
        public static string RemoveFolderNameNumbering(this string folderName)
        {
            return GetUniqueFolderName(folderName, includeNumbering: false);
        }

        /// <summary>
        /// Compares the strings (both in lowercase)
        /// </summary>
        /// <param name="value1">Value 1 to compare</param>
        /// <param name="value2">Value 2 to compare</param>
        /// <returns>True if both strings are equal</returns>
        public static bool EqualsLower(this string value1, string value2)
        {
            return string.Equals(value1?.ToLowerInvariant(), value2?.ToLowerInvariant());
        }

        /// <summary>
        /// Compares the strings.
        /// </summary>
        /// <param name="value1">Value 1 to compare</param>
        /// <param name="value2">Value 2 to compare</param>
        /// <returns>True if both strings are equal</returns>
        public static bool EqualsIgnoreCase(this string value1, string value2)
        {
            return string.Equals(value1, value2, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Determines whether the specified value has valid file extension provided.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="extension">The extension.</param>
        public static bool HasValidFileExtension(this string fileName, string extension)
        {
            try
            {
                return !string.IsNullOrWhiteSpace(fileName) && string.Equals(Path.GetExtension(fileName), extension, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether the text contains valid integer.
        /// </summary>
        public static bool IsInteger(this string text)
        {
            return int.TryParse(text, out int result);
        }

        /// <summary>
        /// Converts text to an integer.
        /// </summary>
        /// <param name="text">Text to convert</param>
        public static int? ToInteger(this string text)
        {
            if (int.TryParse(text, out int result) == false)
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Validates string to be used as path.
        /// </summary>
        /// <param name="path">Path of the file or the folder.</param>
        public static bool IsValidPath(this string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                // An empty or whitespace path counts as valid, meaning no path given.
                return true;
            }

            if (path.Any(x => WebApiConstants.UnsupportedPathCharacters.Contains(x)))
            {
                return false;
            }

            // "." and ".." segments are rejected even with surrounding spaces, so " .. " fails
            // too.
            return !path.Split('/', '\\')
                        .Select(segment => segment.Trim())
                        .Any(segment => segment == ".." || segment == ".");
        }

        public static string GetPath(this string @this)
        {
            if (string.IsNullOrEmpty(@this))
            {
                return @this;
            }

            var slashCharacter = '/';
            // A drive letter or UNC prefix forces backslashes; a scheme forces forward slashes;
            // otherwise the more frequent separator wins, backslash on a tie.
            if (@this.Contains(":\\") || @this.Contains("\\\\"))
            {
                slashCharacter = '\\';
            }
            else if (@this.Contains("://"))
            {
                slashCharacter = '/';
            }
            else
            {
                slashCharacter = @this.Where(x => x == '/').Count() > @this.Where(x => x == '\\').Count() ? '/' : '\\';
            }

            var folders = @this.Split(new[] { '/', '\\' }).ToList();
            var builder = new StringBuilder();

            int parentFolderCount = 0;
            bool isLastFolder = true;
            // Walks from the end so each ".." removes the nearest preceding folder, e.g.
            // "a/b/../c" becomes "a/c".
            for (int i = folders.Count - 1; i >= 0; i--)
            {
                var folder = folders[i];

                if (folder == "..")
                {
                    parentFolderCount++;
                }
                else if (parentFolderCount > 0)
                {
                    parentFolderCount--;
                    continue;
                }
                else
                {
                    // Empty segments are kept, so a leading separator survives as an empty first
                    // folder.
                    if (!isLastFolder)
                    {
                        builder.Insert(0, slashCharacter);
                    }
                    isLastFolder = false;
                    builder.Insert(0, folder);
                }
            }

            return builder.ToString();
        }

        private static string GetUniqueFileName(this string fileName, bool includeNumbering)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return fileName;
            }
            var extension = Path.GetExtension(fileName);
            var directory = Path.GetDirectoryName(fileName);

            fileName = Path.GetFileName(fileName);
            fileName = Path.GetFileNameWithoutExtension(fileName);
            (fileName, var number) = GetFileNameAndNumber(fileName);

            if (includeNumbering == false)
            {
                return Path.Combine(directory, fileName) + extension;
            }
            // The number is always added, so a plain "report.dat" becomes "report (1).dat".
            return $"{Path.Combine(directory, fileName)} ({number}){extension}";
        }

        private static string GetUniqueFolderName(this string folderName, bool includeNumbering)
        {
            if (string.IsNullOrWhiteSpace(folderName))
            {
                return folderName;
            }
            var directory = Path.GetDirectoryName(folderName) ?? string.Empty;

            folderName = Path.GetFileName(folderName);
            (folderName, var number) = GetFileNameAndNumber(folderName);

            // A root path has no directory part, so an empty one is combined instead.
            return includeNumbering == false ? Path.Combine(directory, folderName) : $"{Path.Combine(directory, folderName)} ({number})";
        }

        private static (string fileName, int number) GetFileNameAndNumber(string fileName)
        {
            int number = 1;
            var openIndex = fileName.LastIndexOf('(');
            // The number must be the very last part and parse as an integer, so "a(x)" or "a(2)b"
            // are left whole.
            if (openIndex == -1 || fileName.Last() != ')' || !int.TryParse(fileName.Substring(openIndex + 1).TrimEnd(')'), out int parsedNumber))
            {
                return (fileName, number);
            }
            
            // Spaces before the bracket are trimmed, so "section (2)" and "section(2)" give the
            // same base name.
            fileName = fileName.Substring(0, openIndex).TrimEnd();
            number = parsedNumber + 1;

            return (fileName, number);
        }
    }
}
