using Branorex.Business.Content;
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// A style option of the active layout item: the chosen value is applied to the item by its
	/// layout action, a row's action where the item is a row and a cell's where it is a cell.
	/// </summary>
	public abstract class LayoutStyleBase : ListBase
	{
		protected abstract LayoutItem BuildLayoutItem();

		/// <summary>
		/// The action that applies the value; null where no layout action sets this option.
		/// </summary>
		protected virtual AbstractAction CreateAction(LayoutItem item, string value)
		{
			return null;
		}

		protected override void SetOptionValue(string value)
		{
			base.SetOptionValue(value);
			LayoutItem item = this.BuildLayoutItem();
			AbstractAction action = item != null ? this.CreateAction(item, value) : null;
			if (action != null)
			{
				action.Run(item);
			}
		}

		protected override void RefreshEnabled()
		{
			this.Enabled = this.BuildLayoutItem() != null;
		}

		protected LayoutItem GetActiveLayoutItem()
		{
			return Helper.GetActiveLayout();
		}

		/// <summary>
		/// The row that holds the given cell; a row stays itself.
		/// </summary>
		internal static LayoutItem ToRowItem(LayoutItem item)
		{
			if (item == null || item.Layout != null)
			{
				return item;
			}
			WebContent content = Singleton<AppControllers>.Instance.EditorController.ActiveContent;
			return content != null && content.Layout != null ? content.Layout.FindItemParent(item, null) : null;
		}

		protected static LayoutItem ToRowLayoutItem(LayoutItem item)
		{
			return ToRowItem(item);
		}

		protected static bool IsRow(LayoutItem item)
		{
			return item.Layout != null;
		}
	}
}
