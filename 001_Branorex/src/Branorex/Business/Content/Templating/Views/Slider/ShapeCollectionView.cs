/*
 * Keeps its Content in the shared Variables dictionary under "content" and renders the template
 * found by the view name.
 */
namespace Branorex.Business.Content.Templating.Views.Slider
{
	public class ShapeCollectionView : AbstractView
	{
		public ShapeCollectionView()
		{
		}

		public string Content
		{
			get { return Variables["content"] as string; }
			set { Variables["content"] = value; }
		}

		public bool HideBackground { get; set; }

        public bool UseCutting { get; set; }

		public override ViewResult Build(string viewName)
		{
			// The template text becomes the ViewResult as it is.
			string html = this.GetTemplateByViewName(viewName);
			return new ViewResult(html);
		}
	}
}
