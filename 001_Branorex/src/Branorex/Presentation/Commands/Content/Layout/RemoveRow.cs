using System.Collections.Generic;
using System.Linq;
using Branorex.Business.Content;
using Branorex.Business.Layout;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// Removes the row that holds the selected layout item (a selected row is itself) from the open
	/// item's layout, with the HTML of its cells.
	/// </summary>
	public sealed class RemoveRow : CommandBase
	{
		public RemoveRow()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = LayoutStyleBase.ToRowItem(Helper.GetActiveLayout()) != null;
		}

		protected override void Execute()
		{
			EditorController editor = Singleton<AppControllers>.Instance.EditorController;
			WebContent content = editor.ActiveContent;
			LayoutItem row = LayoutStyleBase.ToRowItem(Helper.GetActiveLayout());
			LayoutItem owner = content.Layout.FindItemParent(row, null);
			ILayout rows = owner != null ? owner.Layout : content.Layout;
			List<LayoutItem> cells = Business.Layout.Helper.GetLeafItems(content.Layout);
			foreach (int index in Business.Layout.Helper.GetLeafItems(row.Layout).Select(cell => cells.IndexOf(cell)).Where(index => index < content.Html.Count).OrderByDescending(index => index))
			{
				content.Html.RemoveAt(index);
			}
			rows.RemoveAt(Business.Layout.Helper.IndexOfItem(row, rows));
			editor.ActiveLayoutItem = null;
		}
	}
}
