/*
 * Exercises the HTML source editor through a real dialog and through a bare edit view. The dialog
 * test sets a project on the shared AppControllers singleton and clears it in finally, so other
 * tests start without one. Caret positions are (column, line) pairs counted in characters of the
 * raw markup, and each assertion depends on the edits made before it.
 */
using System.Windows.Forms;
using Branorex.Business.Content;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controls.ContentEditor.HtmlEditor;
using Branorex.Presentation.Dialogs;
using Branorex.Web.Parsers;
using Xunit;

namespace Branorex.Tests.UI
{
	public class HtmlEditorTests
	{
		/// <summary>Clicks the dialog's button of the command.</summary>
		private static void Click(HtmlEditorDialog dialog, string command)
		{
			((ToolStrip) dialog.Controls.Find("commands", true)[0]).Items[command].PerformClick();
		}

		[Fact]
		public void EditorTypesCopiesPastesUndoesAndStoresNormalizedHtml()
		{
			var controllers = Singleton<AppControllers>.Instance;
			controllers.Project = new Project(new Site(), null);
			try
			{
				using (var dialog = new HtmlEditorDialog("<p>Hi</p>"))
				{
					dialog.Show();
					ArtEditViewControl editor = dialog.Editor;
					Assert.Same(editor, ArtEditViewControl.Active);

					// Column 5 is just after "<p>Hi", so the inserted text lands before "</p>".
					editor.MoveCaret(5, 0, false);
					editor.InsertText(" there");
					Assert.Equal("<p>Hi there</p>", editor.Text);

					// Columns 3 to 5 select "Hi"; the third argument extends the selection from
					// the earlier caret position.
					editor.MoveCaret(3, 0, false);
					editor.MoveCaret(5, 0, true);
					Click(dialog, "Content.Clipboard.Html.Copy");
					// Column 11 is after "<p>Hi there" (3 + 2 + 6 characters), so the paste
					// appends "Hi" to the paragraph text.
					editor.MoveCaret(11, 0, false);
					Click(dialog, "Content.Clipboard.Html.Paste");
					Assert.Equal("<p>Hi thereHi</p>", editor.Text);

					editor.Undo();
					Assert.Equal("<p>Hi there</p>", editor.Text);
					editor.Redo();
					Assert.Equal("<p>Hi thereHi</p>", editor.Text);
					editor.MoveCaret(0, 0, false);
					Click(dialog, "Content.Controls.InsertInput");
					Assert.StartsWith("<input type=", editor.Text);
					// Undoing the inserted input returns the text to "<p>Hi thereHi</p>", which is
					// what OK must store.
					editor.Undo();

					((Button) dialog.Controls.Find("okButton", true)[0]).PerformClick();
					Assert.Equal(HtmlConverter.NormalizeHtml("<p>Hi thereHi</p>"), dialog.Html);
					Assert.Null(ArtEditViewControl.Active);
				}
			}
			finally
			{
				controllers.Project = null;
			}
		}

		[Fact]
		public void TagPositionsFollowTheTextAndMoveTheSelectionPastATag()
		{
			using (var editor = new ArtEditViewControl())
			{
				editor.Text = "a<b>c\n<i";
				Assert.False(editor.Wrapper.IsTagOn(0, 0));
				Assert.True(editor.Wrapper.IsTagOn(0, 1));
				Assert.True(editor.Wrapper.IsTagOn(0, 3));
				Assert.False(editor.Wrapper.IsTagOn(0, 4));
				Assert.True(editor.Wrapper.IsTagOn(1, 1));

				((WCaret) editor.Caret).DrawCursorInTheEnd = true;
				// Column 1 is the "<" of "<b>", and the selection starts at 2 instead, while
				// column 4, outside the tag, is kept as given.
				editor.MoveCaret(1, 0, false);
				Assert.Equal(2, editor.Selection.Bounds.FirstColumn);
				editor.MoveCaret(4, 0, false);
				Assert.Equal(4, editor.Selection.Bounds.FirstColumn);
			}
		}
	}
}
