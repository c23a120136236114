/*
 * Merges incoming values into the view's Variables dictionary and renders a CSS template from
 * them. Build joins four list-valued entries into single strings before calling BuildModuleBlock,
 * so merges must happen before Build to be part of the output.
 */
using System;
using System.Collections.Generic;

namespace Branorex.Business.Content.Templating.Views
{
    public sealed class CssView : AbstractView
    {
        #region Public Methods

        public void MergeVariables(IDictionary<string, object> values)
        {
            // A null or empty dictionary leaves Variables unchanged.
            if (values == null || values.Count == 0)
                return;

            foreach (KeyValuePair<string, object> kvp in values)
            {
                if (Variables.ContainsKey(kvp.Key))
                {
                    // concatenating boolean
                    if (kvp.Value is bool && Variables[kvp.Key] is bool)
                    {
                        // Two booleans combine with OR, so a flag that any merge sets true stays
                        // true; for example, existing false plus incoming true gives true.
                        Variables[kvp.Key] = (bool) kvp.Value || (bool) Variables[kvp.Key];
                    }
                    // concatenating strings
                    else if (kvp.Value is string)
                    {
                        if (Variables[kvp.Key] is string)
                        {
                            // The existing string is taken out of Variables and passed back
                            // through this.Add before the new string, so the older value comes
                            // first.
                            object value = Variables[kvp.Key];
                            this.Variables.Remove(kvp.Key);
                            this.Add(kvp.Key, value);
                            this.Add(kvp.Key, kvp.Value);
                        }
                        else if (Variables[kvp.Key] is IList<object>)
                        {
                            this.Add(kvp.Key, kvp.Value);
                        }
                        else
                        {
                            throw new Exception("Add processing");
                        }
                    }
                    else
                    {
                        // Any other pairing on an existing key, including a null incoming value,
                        // stops the merge with an exception, and keys merged before it stay
                        // changed.
                        throw new Exception("Add processing");
                    }
                }
                else
                {
                    // New keys are stored as given, null included.
                    Variables.Add(kvp.Key, kvp.Value);
                }
            }
        }
        #endregion


        #region Constructors

        public override ViewResult Build(string data)
        {
            // Only these four keys are joined; list values under other keys reach the template
            // unchanged.
            string[] lists = new[] { "contentlayoutstyles", "headerobjects_css", "slidecss", "slidecontainer_css" };
            foreach (string item in lists)
            {
                if (Variables.ContainsKey(item) && Variables[item] is IList<object>)
                {
                    string val = string.Empty;
                    // Each item is cast to string, so these lists must hold strings; for example,
                    // ["a{}", "b{}"] becomes "a{}b{}".
                    foreach (string val2 in (IList<object>) Variables[item])
                    {
                        val += val2;
                    }
                    Variables[item] = val;
                }
            }

            string buffer = BuildModuleBlock(data, new[] { "[", "]", "/**", "**/" }, string.Empty);
            return new ViewResult(buffer);
        }

        public CssView()
        {
        }
        #endregion
    }
}
