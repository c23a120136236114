/*
 * Answers variable lookups from a plain dictionary and falls back to a document result; either
 * source may be null.
 */
using System.Collections.Generic;
using Branorex.Business.Document.GeneralView;

namespace Branorex.Business.Templates
{
    public sealed class VariablesWrapper
    {
        private readonly DocumentResult _documentResult;
        private readonly IDictionary<string, string> _variables;

        public VariablesWrapper(IDictionary<string, string> variables)
        {
            _variables = variables;
            _documentResult = null;
        }

        public VariablesWrapper(IDictionary<string, string> variables, DocumentResult documentResult)
        {
            _variables = variables;
            _documentResult = documentResult;
        }

        public bool Contains(string key)
        {
            // Contains checks the document result first, but the answer is the same whichever
            // source holds the key.
            if (_documentResult != null && _documentResult.ContainsKey(key))
            {
                return true;
            }

            return _variables != null && _variables.ContainsKey(key);
        }

		public string Get(string key)
        {
            // A key present in both sources resolves to the plain variable. A missing key returns
            // null, as a stored null value would, so only Contains tells the two apart.
            if (_variables != null && _variables.ContainsKey(key))
            {
                return _variables[key];
            }

            if (_documentResult != null && _documentResult.ContainsKey(key))
            {
                return _documentResult.Get(key);
            }

            return null;
        }
    }
}
