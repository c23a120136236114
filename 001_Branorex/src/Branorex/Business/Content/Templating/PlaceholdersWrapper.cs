/*
 * Presents a dictionary of string lists as single strings: reads join each key's fragments, writes
 * replace them with one fragment.
 */
using System.Collections.Generic;
using System.Linq;

namespace Branorex.Business.Content.Templating
{
    public sealed class PlaceholdersWrapper
    {
        private readonly IDictionary<string, List<string>> _placeholders;
        public PlaceholdersWrapper(IDictionary<string, List<string>> placeholders)
        {
            // The dictionary is kept by reference, so Set changes are visible to every other
            // holder of it.
            this._placeholders = placeholders;
        }

        public string Get(string key)
        {
            // Fragments join with no separator: ["<b>", "x"] gives "<b>x"; a missing key gives
            // null.
            return _placeholders.ContainsKey(key) ? string.Join(string.Empty, _placeholders[key].ToArray()) : null;
        }

        public void Set(string key, string value)
        {
            // Replaces any earlier fragments for the key with this one value.
            _placeholders[key] = new List<string>(new[] { value });
        }

        public bool ContainsKey(string key)
        {
            return _placeholders.ContainsKey(key);
        }
    }
}
