/*
 * Checks that Program.CreateMainForm registers the window as the AppControllers singleton's
 * MainForm and exposes the preview control's browser as PreviewBrowser. It also checks that text
 * given to SetStatus reads back through Status.
 */
using App.Dialogs;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Xunit;

namespace Branorex.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowIsCreatedRegisteredAndShowsStatus()
		{
			using (var mainForm = Program.CreateMainForm())
			{
				Assert.IsAssignableFrom<IMainWindow>(mainForm);
				Assert.Same(mainForm, Singleton<AppControllers>.Instance.MainForm);
				Assert.NotNull(mainForm.PreviewControl);
				Assert.Same(mainForm.PreviewControl.Browser, mainForm.PreviewBrowser);

				mainForm.SetStatus("Site saved");
				Assert.Equal("Site saved", mainForm.Status);
			}
		}
	}
}
