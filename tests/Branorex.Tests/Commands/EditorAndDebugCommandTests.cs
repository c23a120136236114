using System.Linq;
using System.Windows.Forms;
using Branorex.Business.Templates;
using Branorex.Patterns;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Dialogs;
using Xunit;

namespace Branorex.Tests.Commands
{
	[Collection("AppControllers")]
	public class EditorAndDebugCommandTests : CommandTestBase
	{
		[Fact]
		public void ClipboardCommandsFollowTheSelectionAndInsertInputWritesTheControl()
		{
			CommandBase cut = CommandBase.CreateInstance("Content.Clipboard.Html.Cut");
			CommandBase insert = CommandBase.CreateInstance("Content.Controls.InsertInput");
			using (var dialog = new HtmlEditorDialog("<p>ab</p>"))
			{
				dialog.Show();
				Assert.False(cut.Enabled);

				dialog.Editor.MoveCaret(3, 0, true);
				Assert.True(cut.Enabled);
				insert.Execute();
				Assert.Equal("<input type=\"text\" />ab</p>", dialog.Editor.Text);

				dialog.Close();
			}
			insert.RefreshState();
			Assert.False(insert.Enabled);
		}

		[Fact]
		public void DebugCommandsShowTheirWindowAndPutTheTemplateBack()
		{
			Singleton<TemplateProvider>.Instance.SelectedTemplate = "Blog";
			Run("Debug.DebugHtmlCms");
			Run("Debug.TestHtmlCms");
			Assert.Equal("Blog", Singleton<TemplateProvider>.Instance.SelectedTemplate);

			Run("Debug.Configurations");
			Form window = Application.OpenForms.OfType<Debug_Configurations>().Single();
			window.Close();
		}
	}
}
