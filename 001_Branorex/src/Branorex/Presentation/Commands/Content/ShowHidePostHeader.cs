using Branorex.Business.Content;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content
{
	/// <summary>
	/// Shows or hides the title of the page open in the editor, the header of its article.
	/// </summary>
	public sealed class ShowHidePostHeader : CommandBase
	{
		public ShowHidePostHeader()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.EditorController.ActiveItem is Page;
		}

		protected override void Execute()
		{
			PageContent content = ((Page) Singleton<AppControllers>.Instance.EditorController.ActiveItem).Content;
			content.ShowTitle = !content.ShowTitle;
		}
	}
}
