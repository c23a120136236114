/*
 * Enumerates every combination of option values as dictionaries that map each key to one chosen
 * value. The constructor flattens the input into parallel arrays of keys, value arrays and
 * indexes. Next advances the indexes like an odometer until it returns null, which ends the
 * enumeration. The position lives in the instance, so a later enumeration resumes from it and,
 * once exhausted, yields nothing.
 */
using System.Collections;
using System.Collections.Generic;

namespace Branorex.Business.Templates
{
    public sealed class TestOptionsGenerator : IEnumerable<Dictionary<string, string>>
    {
        private readonly string[] _keys;
        private readonly string[][] _options;
        private readonly int[] _current;

        public TestOptionsGenerator(IDictionary<string, string[]> options)
        {
            _keys = new string[options.Count];
            _options = new string[options.Count][];
            _current = new int[options.Count];

            var i = 0;
            foreach (var option in options)
            {
                _keys[i] = option.Key;
                _options[i++] = option.Value;
            }

            if (options.Count > 0)
            {
                // Starting the last index at -1 makes the first increment in Next land on all
                // zeros.
                _current[options.Count - 1] = -1;
            }
        }

        public IEnumerator<Dictionary<string, string>> GetEnumerator()
        {
            for (var result = Next(); result != null; result = Next())
            {
                yield return result;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private Dictionary<string, string> Next()
        {
            var options = _current.Length;

            // if no options
            if (options == 0)
            {
                return null;
            }

            // if one of options variables does not have any variables
            for (var i = 0; i < options; i++)
            {
                // A key with no values means there are zero combinations.
                if (_options[i].Length == 0)
                {
                    return null;
                }
            }

            var premature = false;

            _current[options - 1]++;

            // Carry pass: with A=[a1,a2] and B=[b1,b2,b3], indexes [0,2] become [0,3] and then
            // [1,0]; from [1,2] the carry reaches [2,0], which ends the sequence after six
            // results.
            for (var i = options - 1; i >= 0; i--)
            {
                if (_current[i] >= _options[i].Length)
                {
                    if (i == 0)
                    {
                        premature = true;

                        break;
                    }

                    _current[i] -= _options[i].Length;
                    _current[i - 1]++;
                }
            }

            if (premature)
            {
                return null;
            }

            var result = new Dictionary<string, string>();

            for (var i = 0; i < options; i++)
            {
                result[_keys[i]] = _options[i][_current[i]];
            }

            return result;
        }
    }
}
