using System.Xml;
using Branorex.Business.Content;
using Branorex.Business.Layout;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// A gallery of layout presets. A preset is the XML of a Table (rows and cells with their
	/// styles) that ActionBuilder turns into layout actions; running the command applies the
	/// selected preset to the page open in the editor.
	/// </summary>
	public abstract class LayoutBase : ListBase
	{
		protected override string GetOptionName()
		{
			return "Commands.Content.Layout";
		}

		protected override void Execute()
		{
			this.RunAddPageCommand();
		}

		protected virtual void RunAddPageCommand()
		{
			this.ApplyLayoutOption(this.SelectedValue);
		}

		public virtual void ApplyLayoutOption(string setting)
		{
			this.ApplyLayout(Singleton<AppControllers>.Instance.EditorController.ActiveItem, setting);
		}

		public virtual void ResetLayoutOption()
		{
			this.ResetOptions();
		}

		protected override void RefreshEnabled()
		{
			this.EnableOnLoad();
			if (this.Enabled)
			{
				this.EnableOnShow();
			}
		}

		protected virtual void EnableOnLoad()
		{
			this.Enabled = ActiveContent != null;
		}

		protected virtual void EnableOnShow()
		{
			this.Enabled = ActiveContent.Layout != null;
		}

		/// <summary>
		/// The page or post open in the editor.
		/// </summary>
		protected static WebContent ActiveContent
		{
			get { return Singleton<AppControllers>.Instance.EditorController.ActiveContent; }
		}

		/// <summary>
		/// Applies the preset XML to the item's layout; an item without a layout first gets the
		/// preset's grid. No item or preset changes nothing.
		/// </summary>
		protected void ApplyLayout(SiteItem item, string layout)
		{
			var content = item != null ? item.GetContent() as WebContent : null;
			if (content == null || string.IsNullOrEmpty(layout))
			{
				return;
			}
			var document = new XmlDocument();
			document.LoadXml(layout);
			if (content.Layout == null)
			{
				content.Layout = CreateGrid(document.DocumentElement);
			}
			ActionBuilder.ParseTable(document.DocumentElement.CreateNavigator()).Run(content.Layout);
			base.SetOptionValue(layout);
		}

		/// <summary>
		/// One row for each Row of the preset, one column for each of its Cells (at least one).
		/// </summary>
		internal static RowLayout CreateGrid(XmlElement table)
		{
			var rows = new RowLayout();
			foreach (XmlElement rowElement in table.SelectNodes("Row"))
			{
				var row = new Business.Layout.Row { Layout = new ColumnLayout() };
				int cells = System.Math.Max(1, rowElement.SelectNodes("Cell").Count);
				for (int i = 0; i < cells; i++)
				{
					row.Layout.Add(new Column());
				}
				rows.Add(row);
			}
			return rows;
		}
	}
}
