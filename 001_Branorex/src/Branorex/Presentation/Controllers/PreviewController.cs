namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// What the preview's page is made of.
	/// </summary>
	public static class PreviewController
	{
		/// <summary>
		/// The CSS class the preview's page gives the theme element of that name; the preview
		/// uses the theme's class names as they are.
		/// </summary>
		public static string GetCssClassInfo(string name)
		{
			return name;
		}
	}
}
