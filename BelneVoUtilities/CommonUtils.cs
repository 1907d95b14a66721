using System;
using System.IO;

namespace BelneVo.Utilities
{
    /// <summary>
    /// Locates the files that ship beside the program.
    /// </summary>
    public static class CommonUtils
    {
        /// <summary>
        /// The program's folder, ending with a directory separator.
        /// </summary>
        public static string GetFolder()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            return folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The full path of a file given relative to the program's folder; the file need not exist.
        /// </summary>
        public static string GetFileName(string relativeName)
        {
            return Path.Combine(GetFolder(), relativeName);
        }
    }
}
