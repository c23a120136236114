using System.Collections.Generic;
using System.Linq;

namespace Branorex.Patterns
{
    public static class DictionaryExtension
    {
        /// <summary>
        /// Puts the pair first in the dictionary's order of enumeration; an existing key is moved.
        /// </summary>
        public static void AddFirst<TKey, TValue>(IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            List<KeyValuePair<TKey, TValue>> rest = dictionary.Where(pair => !Equals(pair.Key, key)).ToList();
            dictionary.Clear();
            dictionary.Add(key, value);
            foreach (KeyValuePair<TKey, TValue> pair in rest)
            {
                dictionary.Add(pair.Key, pair.Value);
            }
        }
    }
}
