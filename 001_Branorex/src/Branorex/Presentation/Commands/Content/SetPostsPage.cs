using Branorex.Business.Content;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content
{
	/// <summary>
	/// Makes the page open in the editor the site's posts page, the page that lists the posts.
	/// </summary>
	public sealed class SetPostsPage : CommandBase
	{
		public SetPostsPage()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.EditorController.ActiveItem is Page;
		}

		protected override void Execute()
		{
			Singleton<AppControllers>.Instance.Project.Site.Content.PostsPage = PathNavigator.FromSiteItem(Singleton<AppControllers>.Instance.EditorController.ActiveItem);
		}
	}
}
