using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Branorex.Business.Glyphs;

namespace Branorex.Business.Content.Templating
{
    /// <summary>
    /// A view fills a template with its Variables. Placeholders "[name]" take the variable's
    /// value; a block "&lt;!-- BEGIN name --&gt;...&lt;!-- END name --&gt;" is kept when the
    /// variable is true, a non-empty text or a non-empty list, and dropped otherwise.
    /// </summary>
    public abstract class AbstractView
    {
        private static readonly string[] HtmlTokens = { "[", "]", "<!--", "-->" };

        protected AbstractView()
        {
            Variables = new Dictionary<string, object>();
        }

        public IDictionary<string, object> Variables { get; private set; }

        /// <summary>
        /// The template filled with the variables.
        /// </summary>
        public virtual ViewResult Build(string template)
        {
            return new ViewResult(SpotContent(template));
        }

        /// <summary>
        /// Appends value to the list held under key; a single value already there becomes the
        /// list's first item.
        /// </summary>
        public void Add(string key, object value)
        {
            object current;
            IList<object> list;
            if (Variables.TryGetValue(key, out current) && current is IList<object>)
            {
                list = (IList<object>)current;
            }
            else
            {
                list = new List<object>();
                if (Variables.ContainsKey(key))
                {
                    list.Add(current);
                }
                Variables[key] = list;
            }
            list.Add(value);
        }

        /// <summary>
        /// The HTML template filled with the variables.
        /// </summary>
        protected string SpotContent(string template)
        {
            return BuildModuleBlock(template, HtmlTokens, string.Empty);
        }

        /// <summary>
        /// The template a view name stands for, filled with the variables; the controllers hand
        /// over the template text itself.
        /// </summary>
        protected string GetTemplateByViewName(string viewName)
        {
            return SpotContent(viewName);
        }

        /// <summary>
        /// Fills template with the variables. tokens are placeholder start and end and block
        /// start and end; prefix is put before each name looked up.
        /// </summary>
        protected string BuildModuleBlock(string template, string[] tokens, string prefix)
        {
            if (string.IsNullOrEmpty(template))
            {
                return string.Empty;
            }

            var result = new StringBuilder();
            // Depth of blocks being dropped; while above 0 nothing is written.
            int hidden = 0;
            var processor = new TemplateProcessor(tokens);
            processor.TextHandler += delegate(object sender, TemplateProcessorEventArgs e)
            {
                if (hidden == 0)
                    result.Append(e.Data);
            };
            processor.PlaceholderHandler += delegate(object sender, TemplateProcessorPlaceholderEventArgs e)
            {
                if (hidden == 0)
                    result.Append(Indent(Format(Lookup(prefix + e.Data)), e.Offset));
            };
            processor.BlockStartHandler += delegate(object sender, TemplateProcessorEventArgs e)
            {
                if (hidden > 0 || !IsSet(Lookup(prefix + e.Data)))
                    hidden++;
            };
            processor.BlockEndHandler += delegate(object sender, TemplateProcessorEventArgs e)
            {
                if (hidden > 0)
                    hidden--;
            };
            processor.Process(template);
            return result.ToString();
        }

        private object Lookup(string name)
        {
            object value;
            return Variables.TryGetValue(name, out value) ? value : null;
        }

        private static bool IsSet(object value)
        {
            if (value == null)
                return false;
            if (value is bool)
                return (bool)value;
            if (value is string)
                return ((string)value).Length != 0;
            if (value is ICollection)
                return ((ICollection)value).Count != 0;
            return true;
        }

        private static string Format(object value)
        {
            if (value == null)
                return string.Empty;
            if (value is bool)
                return (bool)value ? "true" : "false";
            var list = value as IEnumerable;
            if (list != null && !(value is string))
            {
                var joined = new StringBuilder();
                foreach (object item in list)
                    joined.Append(Format(item));
                return joined.ToString();
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A placeholder indented at the start of its line indents every line of its value.
        /// </summary>
        private static string Indent(string value, string offset)
        {
            if (string.IsNullOrEmpty(offset))
                return value;
            return offset + value.Replace("\n", "\n" + offset);
        }
    }
}
