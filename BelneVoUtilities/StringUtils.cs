using System;

namespace BelneVo.Utilities
{
    public static class StringUtils
    {
        private const int MaxStatusLength = 120;

        /// <summary>
        /// A size in bytes as text with the largest fitting unit, e.g. "512 bytes", "1.5 KB".
        /// </summary>
        public static string FormatBytes(long bytes)
        {
            string[] units = { "KB", "MB", "GB", "TB" };
            if (bytes < 1024)
                return bytes + " bytes";
            double size = bytes;
            int unit = -1;
            while (size >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return size.ToString("0.#") + " " + units[unit];
        }

        /// <summary>
        /// Fits a log message on a status line: its first line only, cut with "..." when too long.
        /// </summary>
        public static string FormatStatusString(string s)
        {
            if (string.IsNullOrEmpty(s))
                return string.Empty;
            string[] lines = s.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string line = lines.Length > 0 ? lines[0].Trim() : string.Empty;
            return line.Length > MaxStatusLength ? line.Substring(0, MaxStatusLength - 3) + "..." : line;
        }
    }
}
