using System.IO;

namespace Picturez {
    /// <summary>
    /// Reads and writes single lines of a text file by their line number (counted from 0).
    /// </summary>
    public static class IOFile {
        /// <summary>
        /// Reads the whole file on every call. A lineNumber past the end throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string ReadLine(string file, int lineNumber) {
            return File.ReadAllLines(file)[lineNumber];
        }

        //replaces just the line of that number, the others stay as they were
        public static void WriteLine(string file, int lineNumber, string text) {
            // The whole file is rewritten and the line count never changes. A lineNumber past the
            // end throws before anything is written.
            string[] lines = File.ReadAllLines(file);
            lines[lineNumber] = text;
            File.WriteAllLines(file, lines);
        }
    }
}
