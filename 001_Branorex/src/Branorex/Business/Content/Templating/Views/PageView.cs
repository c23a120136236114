using System.Collections.Generic;
using System.Text;
using System.Web;

namespace Branorex.Business.Content.Templating.Views
{
    /// <summary>
    /// The whole page: the body template, the CSS prefix, browser title, meta data and the web
    /// fonts the page links to.
    /// </summary>
    public sealed class PageView : AbstractView
    {
        public string BodyContent
        {
            get { return Variables["bodycontent"] as string; }
            set { Variables["bodycontent"] = value; }
        }

        public string CssPrefix
        {
            get { return Variables["css_prefix"] as string; }
            set { Variables["css_prefix"] = value; }
        }

        public string TitleInBrowser
        {
            get { return Variables["titleinbrowser"] as string; }
            set { Variables["titleinbrowser"] = value; }
        }

        public string Description
        {
            get { return Variables["description"] as string; }
            set { Variables["description"] = value; }
        }

        public string Keywords
        {
            get { return Variables["keywords"] as string; }
            set { Variables["keywords"] = value; }
        }

        public string MetaTags
        {
            get { return Variables["metatags"] as string; }
            set { Variables["metatags"] = value; }
        }

        /// <summary>
        /// The font stylesheet addresses; the "usedfonts" variable gets one link tag for each.
        /// </summary>
        public IList<string> UsedFonts
        {
            get { return Variables.ContainsKey("usedfontlist") ? (IList<string>)Variables["usedfontlist"] : new List<string>(); }
            set
            {
                Variables["usedfontlist"] = value;
                var links = new StringBuilder();
                foreach (string url in value)
                {
                    links.AppendFormat("<link rel=\"stylesheet\" type=\"text/css\" href=\"{0}\" />\n", HttpUtility.HtmlAttributeEncode(url));
                }
                Variables["usedfonts"] = links.ToString();
            }
        }

        /// <summary>
        /// The body template is filled first and goes into the page template under
        /// "bodycontent"; text the variables bring in is never read as template.
        /// </summary>
        public override ViewResult Build(string template)
        {
            string body = BodyContent;
            Variables["bodycontent"] = SpotContent(body);
            string content = SpotContent(template);
            Variables["bodycontent"] = body;
            return new ViewResult(content);
        }
    }
}
