using System.Windows.Forms;
using Branorex.Business.Content;
using Branorex.Business.Layout;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Dialogs;

namespace Branorex.Presentation.Commands.Content
{
	/// <summary>
	/// Edits the HTML of the open page or post (the selected layout cell, or the first) in the
	/// HTML editor dialog; on OK the cell holds the text as the dialog normalised it.
	/// </summary>
	public sealed class EditHtml : CommandBase
	{
		public EditHtml()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.EditorController.ActiveContent != null;
		}

		protected override void Execute()
		{
			EditorController editor = Singleton<AppControllers>.Instance.EditorController;
			WebContent content = editor.ActiveContent;
			LayoutItem cell = editor.ActiveLayoutItem;
			int index = content.Layout != null && cell != null ? Helper.GetLeafItems(content.Layout).IndexOf(cell) : 0;
			Edit(content, index < 0 ? 0 : index);
		}

		/// <summary>
		/// Edits the content's HTML of that cell in the HTML editor dialog; on OK the cell holds the
		/// text as the dialog normalised it.
		/// </summary>
		internal static void Edit(WebContent content, int index)
		{
			using (var dialog = new HtmlEditorDialog(index < content.Html.Count ? content.Html[index] : string.Empty))
			{
				if (dialog.ShowDialog(Singleton<AppControllers>.Instance.MainForm.ModalControl) != DialogResult.OK)
				{
					return;
				}
				while (content.Html.Count <= index)
				{
					content.Html.Add(string.Empty);
				}
				content.Html[index] = dialog.Html;
			}
		}
	}
}
