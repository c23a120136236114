using Branorex.Business.Layout;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// The layout item (row or cell) the content editor has selected.
	/// </summary>
	public static class Helper
	{
		public static LayoutItem GetActiveLayout()
		{
			EditorController editor = Singleton<AppControllers>.Instance.EditorController;
			return editor != null ? editor.ActiveLayoutItem : null;
		}

		/// <summary>
		/// A row is an item that holds a layout of its own; a cell holds none.
		/// </summary>
		public static bool IsActiveLayoutRow()
		{
			LayoutItem item = GetActiveLayout();
			return item != null && item.Layout != null;
		}
	}
}
