/*
 * Turns a wildcard pattern as users type it (* for any run of characters, ? for one character,
 * everything else literal) into an anchored regular expression matching the whole text.
 */
using System.Text.RegularExpressions;

namespace Valsavo
{
    public static class Wildcard
    {
        public static string WildcardToRegex(string pattern)
        {
            return "^" + Regex.Escape(pattern ?? "").Replace("\\*", ".*").Replace("\\?", ".") + "$";
        }
    }
}
