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

        /// <summary>
        /// The parameters as HTML attributes data-property="value".
        /// </summary>
        public string ToAttributes()
        {
            return string.Concat(items.Select(i => string.Format(" data-{0}=\"{1}\"", i[1].ToLowerInvariant(), System.Web.HttpUtility.HtmlAttributeEncode(i[2]))));
        }
    }
}
