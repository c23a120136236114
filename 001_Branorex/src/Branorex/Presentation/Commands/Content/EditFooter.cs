using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content
{
	/// <summary>
	/// Edits the HTML of the site's footer in the HTML editor dialog, as EditHtml does for the open
	/// page or post.
	/// </summary>
	public sealed class EditFooter : CommandBase
	{
		public EditFooter()
		{
		}

		protected override void Execute()
		{
			EditHtml.Edit(Singleton<AppControllers>.Instance.Project.Site.Content.Footer, 0);
		}
	}
}
