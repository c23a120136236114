using System;

namespace Branorex.Patterns
{
    /// <summary>
    /// Case-insensitive comparisons in the invariant culture; a null string equals only null and
    /// contains nothing.
    /// </summary>
    public static class InvariantCultureCompare
    {
        public static bool Compare(string a, string b)
        {
            return string.Equals(a, b, StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool Contains(string text, string value)
        {
            return text != null && value != null && text.IndexOf(value, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }
    }
}
