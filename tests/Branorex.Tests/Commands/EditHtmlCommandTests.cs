using System.Linq;
using System.Windows.Forms;
using Branorex.Business.Content;
using Branorex.Presentation.Dialogs;
using Xunit;

namespace Branorex.Tests.Commands
{
	[Collection("AppControllers")]
	public class EditHtmlCommandTests : CommandTestBase
	{
		[Fact]
		public void EditHtmlStoresTheTypedHtmlNormalised()
		{
			Assert.False(Run("Content.EditHtml").Enabled);
			Run("Content.AddPage");
			var user = new Timer { Interval = 100 };
			user.Tick += delegate
			{
				HtmlEditorDialog dialog = Application.OpenForms.OfType<HtmlEditorDialog>().FirstOrDefault();
				if (dialog == null)
					return;
				user.Stop();
				dialog.Editor.Text = "<P style=\"color: red; color: blue\">a<br>b";
				dialog.DialogResult = DialogResult.OK;
			};
			using (var mainForm = Program.CreateMainForm())
			{
				mainForm.Show();
				user.Start();
				Run("Content.EditHtml");
				user.Dispose();
			}

			Assert.Equal("\r\n<p style=\" color: blue;\">a<br />b</p>\r\n", ((WebContent) Controllers.EditorController.ActiveItem.GetContent()).Html[0]);
		}
	}
}
