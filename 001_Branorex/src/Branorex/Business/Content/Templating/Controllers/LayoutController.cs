using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Branorex.Business.Content.Templating.Views;
using Branorex.Business.Layout;

namespace Branorex.Business.Content.Templating.Controllers
{
    /// <summary>
    /// Lays out the HTML cells of a content along its layout grid (rows of cells, cells sized by
    /// their column widths) and puts the built collages where the HTML shows them.
    /// </summary>
    public class LayoutController : ControllerAbstract
    {
        private static readonly Regex CollageImage = new Regex("<img[^>]*src=\"[^\"]*collages/([^\"/.]+)[^\"]*\"[^>]*>", RegexOptions.IgnoreCase);

        private readonly CollageResults collages;
        private readonly List<ViewResult> usedCollages = new List<ViewResult>();

        public LayoutController(AbstractView view, PlaceholdersWrapper placeholders, CollageResults collages)
            : base(view, placeholders)
        {
            this.collages = collages ?? new CollageResults();
        }

        protected override void BuildView()
        {
            var view = (ContentView)this.View;
            this.usedCollages.Clear();
            string html = ComposeLayout(view.WebContent);
            view.Content = CollageImage.Replace(html, delegate(Match match)
            {
                ViewResult collage;
                if (!this.collages.TryGetValue(match.Groups[1].Value, out collage))
                    return match.Value;
                this.usedCollages.Add(collage);
                return collage.Content;
            });
            this.Template = "[content]";
        }

        protected override void BuildResult()
        {
            var css = new StringBuilder();
            foreach (ViewResult collage in this.usedCollages)
            {
                css.Append(collage.CssVariables.ContainsKey("headerobjects_css") ? collage.CssVariables["headerobjects_css"] as string : null);
                this.ViewResult.AddParts(collage);
            }
            if (css.Length > 0)
                this.ViewResult.CssVariables["headerobjects_css"] = css.ToString();
        }

        /// <summary>
        /// A content without a grid (or with a single cell) is its cells joined; otherwise each
        /// row becomes a "layout-row" block and each cell a "layout-cell" block with its width
        /// in percent, holding the next HTML cell; each carries the CSS of its styles inline.
        /// </summary>
        public static string ComposeLayout(WebContent content)
        {
            if (content == null)
                return string.Empty;
            if (Helper.IsSingleLeafLayout(content.Layout))
                return content.Html.ToString();
            var result = new StringBuilder();
            int index = 0;
            Compose(content.Layout, content.Html, ref index, result);
            return result.ToString();
        }

        private static void Compose(ILayout layout, ListContent html, ref int index, StringBuilder result)
        {
            Dictionary<LayoutItem, int> widths = layout is ColumnLayout ? Helper.DistributeColumnWidths(layout) : null;
            foreach (LayoutItem item in layout)
            {
                string css = HttpUtility.HtmlAttributeEncode(item.Styles.GetCss(null));
                if (widths != null)
                    result.AppendFormat(CultureInfo.InvariantCulture, "<div class=\"layout-cell\" style=\"width: {0}%{1}\">", widths[item], css.Length > 0 ? "; " + css : "");
                else
                    result.Append(css.Length > 0 ? "<div class=\"layout-row\" style=\"" + css + "\">" : "<div class=\"layout-row\">");
                if (item.Layout != null)
                    Compose(item.Layout, html, ref index, result);
                else
                    result.Append(html[index++]);
                result.Append("</div>");
            }
        }
    }
}
