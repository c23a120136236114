/*
 * Checks commands by name from end to end: each name in the ribbon's command table makes a new
 * command of the class with that full name, short names get the commands' namespace, and the main
 * window enables and runs commands by name. Each test starts from the fresh project that the base
 * constructor opens, and tests that need no project set it to null. The save test builds a site
 * with add commands, writes it to a temporary file and reads it back with Project.Open. The undo
 * test drives the undo manager through a target that counts its calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Controllers;
using Branorex.Ribbon;
using Xunit;

namespace Branorex.Tests.Commands
{
	[Collection("AppControllers")]
	public class CommandsByNameTests : CommandTestBase
	{
		[Fact]
		public void EveryTableNameMakesANewCommandOfItsClass()
		{
			string[] names = RibbonHost.CommandNames().ToArray();

			// The count pins the table's size, so adding or removing a command name means changing
			// this number.
			Assert.Equal(336, names.Length);
			foreach (string name in names)
			{
				CommandBase command = FastCommandActivator.CreateInstance(name);
				Assert.Equal(name, command.GetType().FullName);
				Assert.NotSame(command, FastCommandActivator.CreateInstance(name));
				// This runs against the fresh project from the base constructor, so every command
				// must be able to refresh its state in an empty project.
				command.RefreshState();
			}
		}

		/// <summary>
		/// Runs every command of the table from the window's buttons, without a project and with
		/// one holding a page and a header slide; a dialog a command opens is closed as it shows.
		/// </summary>
		[Fact]
		public void EveryCommandRunsFromTheWindowWithAndWithoutAProject()
		{
			const string Prefix = "Branorex.Presentation.Commands.";
			// A Windows Forms timer ticks only while a message loop pumps, which is the loop of a
			// modal dialog here, so closing modal forms lets ShowDialog return and the loop go on.
			var closer = new Timer { Interval = 100 };
			closer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
					form.Close();
			};
			var failures = new System.Collections.Generic.List<string>();
			using (var mainForm = Program.CreateMainForm())
			{
				mainForm.Show();
				closer.Start();
				foreach (bool withProject in new[] { false, true })
				{
					// Exit closes the window.
					foreach (string name in RibbonHost.CommandNames().Where(name => name != Prefix + "Exit"))
					{
						// The project is reset before each command, so what one command leaves
						// behind cannot reach the next.
						Controllers.Project = null;
						if (withProject)
						{
							mainForm.RibbonController.Run(Prefix + "Document.Create");
							mainForm.RibbonController.Run(Prefix + "Content.AddPage");
							mainForm.RibbonController.Run(Prefix + "Header.SlideShow.AddBlankSlide");
						}
						mainForm.RibbonController.Run(name);
						// Any status other than the command's name or the not-available text
						// counts as a failure, and all failures are gathered so that one run
						// reports every one.
						if (mainForm.Status != name && mainForm.Status != name + " is not available now")
							failures.Add(mainForm.Status);
					}
				}
				closer.Dispose();
				// Non-modal windows that commands opened are closed so that they do not outlive
				// the test.
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form != mainForm).ToList())
					form.Close();
			}
			Assert.Empty(failures);
		}

		[Fact]
		public void ShortNamesGetThePrefixAndNamesOutsideTheTableAreMadeByReflection()
		{
			Assert.IsType<Branorex.Presentation.Commands.Debug.Refresh>(CommandBase.CreateInstance("Debug.Refresh"));
			Assert.IsType<ShowUniversalPanel>(CommandBase.CreateInstance("ShowUniversalPanel"));
			// Debug.Refresh gets the namespace prefix, ShowUniversalPanel is not in the table, and
			// a name with no class throws.
			Assert.Throws<TypeLoadException>(() => CommandBase.CreateInstance("Debug.NoSuchCommand"));
		}

		[Fact]
		public void MainWindowGroupsTheCommandsAndRunsTheChosenOne()
		{
			// The base constructor opened a project, so it is removed here to see Save disabled
			// and reported as not available.
			Controllers.Project = null;
			using (var mainForm = Program.CreateMainForm())
			{
				var tabs = (TabControl) mainForm.RibbonController.Control;
				Assert.Contains(tabs.TabPages.Cast<TabPage>(), page => page.Text == "Content.Layout.Cell");
				Button save = tabs.TabPages.Cast<TabPage>().Single(page => page.Text == "Document").Controls[0].Controls.OfType<Button>().Single(button => button.Text == "Save");
				Assert.False(save.Enabled);

				mainForm.RibbonController.Run("Branorex.Presentation.Commands.Document.Save");
				Assert.Equal("Branorex.Presentation.Commands.Document.Save is not available now", mainForm.Status);

				mainForm.RibbonController.Run("Branorex.Presentation.Commands.Document.Create");
				Assert.NotNull(Controllers.Project);
				Assert.True(save.Enabled);
			}
		}

		[Fact]
		public void SaveWritesTheSiteAndDesignToItsFileAndAddCommandsGrowTheSite()
		{
			Run("Content.AddPage");
			Run("Content.SetPostsPage");
			Run("Content.ShowHidePostHeader");
			Run("Content.AddPage");
			Run("Content.AddSubPage");
			Run("Content.AddPost");
			Run("Content.AddBlock");
			Run("Content.AddBlock");
			Run("Content.DeleteBlock");
			// The value picks the entry of the list command, and the border style is expected to
			// appear in the loaded design state.
			Run("Design.BlockHeaderBorderStyle", "Block.Content.BorderStyle");
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".artx");
			Controllers.Project.FileName = file;

			Run("Document.Save");

			Project loaded = Project.Open(file);
			Assert.Equal(new[] { "Page", "Page-2" }, loaded.Site.Pages.Select(page => page.Name).ToArray());
			Assert.Single(loaded.Site.Pages[1].Children);
			Assert.Single(loaded.Site.Posts);
			// SetPostsPage ran while the first page was the only page, ShowHidePostHeader then
			// turned its title off, and two AddBlock calls followed by DeleteBlock leave one
			// block.
			Assert.Same(loaded.Site.Pages[0], loaded.Site.GetPostsPage());
			Assert.False(loaded.Site.Pages[0].Content.ShowTitle);
			Assert.Equal("Block", loaded.Site.Sidebars.Single().Blocks.Single().Name);
			Assert.NotNull(loaded.Design.State.Get<Branorex.Business.Operations.Block.Content.BorderStyle>());
			File.Delete(file);
			// Saving also writes a folder named like the file without its extension, so both are
			// removed.
			Directory.Delete(Path.ChangeExtension(file, null), true);
		}

		[Fact]
		public void UndoAndRedoFollowTheUndoManager()
		{
			CommandBase undo = CommandBase.CreateInstance("Undo");
			undo.RefreshState();
			Assert.False(undo.Enabled);

			var target = new UndoTarget();
			Controllers.UndoManager.registerUndoWithTarget(target, "Back", null);
			undo.Execute();
			Assert.Equal(1, target.Calls);
			CommandBase redo = CommandBase.CreateInstance("Redo");
			redo.RefreshState();
			Assert.True(redo.Enabled);
		}

		private sealed class UndoTarget : WebKit.IWebUndoTarget
		{
			public int Calls;

			public void invoke(string actionName, object actionArg)
			{
				this.Calls++;
				// The target registers itself again while undo invokes it, and the test expects
				// that to leave Redo enabled.
				Controllers.UndoManager.registerUndoWithTarget(this, actionName, actionArg);
			}
		}
	}
}
