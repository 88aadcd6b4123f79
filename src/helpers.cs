/*
 * Thin wrappers over System.IO: directory and file existence checks, reading an ASCII file into
 * lines with optional blank-line skipping, and comma splitting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{

    public static class ApplicationPath
    {
        public static Boolean DirectoryExists(string Path)
            { return Directory.Exists(Path); }

        public static Boolean FileExists(string Path)
            { return File.Exists(Path); }
    }

    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string FileName, Boolean SkipBlankLines)
        {
            List<string> Lines = new List<string>();
            // Whitespace-only lines count as blank, but kept lines are stored untrimmed.
            foreach (string CurrentLine in File.ReadAllLines(FileName, Encoding.ASCII))
                if (!SkipBlankLines || CurrentLine.Trim() != "")
                    Lines.Add(CurrentLine);
            return Lines;
        }
    }

    public static class StringFunctions
    {
        /// <summary>
        /// Empty fields stay, so "A,,B" gives three items.
        /// </summary>
        public static List<string> ParseCommaDelimitedData(string Data)
            { return new List<string>(Data.Split(',')); }
    }

}
