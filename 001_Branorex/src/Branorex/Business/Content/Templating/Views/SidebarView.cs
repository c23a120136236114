/*
 * Renders a sidebar template: the constructor puts the sidebar name into Variables, and Build
 * returns the spotted template text as a ViewResult.
 */
using System.Web;
using System.Web.UI;

namespace Branorex.Business.Content.Templating.Views
{
    public sealed class SidebarView : AbstractView
    {
        public SidebarView(string sidebarName)
        {
            Variables["sidebarName"] = sidebarName;
        }

        public override ViewResult Build(string templatePath)
        {
            string content = SpotContent(templatePath);

            return new ViewResult(content);
        }
    }
}
