/*
 * Supplies the menu view's template: BuildView takes the "menu" placeholder as the template, and
 * BuildResult adds nothing to the result.
 */
using Branorex.Business.Content.Templating.Views;

namespace Branorex.Business.Content.Templating.Controllers
{
	public class MenuController : ControllerAbstract
	{

		public MenuController(MenuView view, PlaceholdersWrapper variables)
			: base(view, variables)
		{

		}

		protected override void BuildView()
		{
			this.Template = this.Placeholders.Get("menu");
		}

        protected override void BuildResult()
        {
        }
    }
}
