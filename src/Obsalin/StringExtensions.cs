using System;

namespace Obsalin
{
    public static class StringExtensions
    {
        /// <summary>
        /// net48 has no Split(string, StringSplitOptions); this gives LoadFilter that form.
        /// </summary>
        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }
    }
}
