using System.Linq;

namespace leg_common
{
    public static class Utility
    {
        /// <summary>
        /// Keeps only the characters that a tag may hold: letters, digits and underscore.
        /// </summary>
        public static string GetCleanTagString(string sText)
        {
            return new string(sText.Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
        }

        /// <summary>
        /// Escapes a value for a single-quoted MySQL literal.
        /// </summary>
        public static string GetCleanString(string sText)
        {
            return sText.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
