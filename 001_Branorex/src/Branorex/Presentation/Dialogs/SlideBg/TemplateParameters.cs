using System.Collections.Generic;
using System.Linq;

namespace Branorex.Presentation.Dialogs.SlideBg
{
    /// <summary>
    /// Named values the preview of a slide background is built with: each has the name of the
    /// template parameter, the property it sets and its text.
    /// </summary>
    public sealed class TemplateParameters
    {
        private readonly List<string[]> items = new List<string[]>();

        public void Add(string name, string property, string value)
        {
            items.Add(new[] { name, property, value });
        }

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// The value of the parameter of that name, or null.
        /// </summary>
        public string this[string name]
        {
            get { return items.Where(i => i[0] == name).Select(i => i[2]).FirstOrDefault(); }
        }

        /// <summary>
        /// The parameters as HTML attributes data-property="value".
        /// </summary>
        public string ToAttributes()
        {
            return string.Concat(items.Select(i => string.Format(" data-{0}=\"{1}\"", i[1].ToLowerInvariant(), System.Web.HttpUtility.HtmlAttributeEncode(i[2]))));
        }
    }
}
