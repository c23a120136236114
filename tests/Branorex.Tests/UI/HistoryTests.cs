/*
 * Checks three kinds of history: the image search's state stack, and the web editor's UndoManager
 * with grouping and a redo stack that can be snapshotted and restored. It also checks that the
 * fonts update timer ticks once after repeated starts.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Branorex.Business;
using Branorex.Presentation.Controls;
using Branorex.Presentation.Dialogs;
using Branorex.Presentation.Controls.ContentEditor.WebKit;
using Xunit;

namespace Branorex.Tests.UI
{
	public class HistoryTests
	{
		[Fact]
		public void ImageSearchUndoAndRedoWalkTheHistory()
		{
			var history = new SearchImagesStateManager();
			var state = new SearchState { Query = "sea" };
			// Push keeps its own copy, since changing Query afterwards leaves the first entry as
			// sea, and the second undo leads back to a state with no query.
			history.Push(state);
			state.Query = "sky";
			history.Push(state);

			Assert.Equal("sea", history.Undo().Query);
			Assert.Null(history.Undo().Query);
			Assert.False(history.CanUndo());
			Assert.Equal("sea", history.Redo().Query);
			// A push after an undo drops the redo steps.
			history.Push(new SearchState { Query = "sun" });
			Assert.False(history.CanRedo());
		}

		/// <summary>
		/// An undo target whose invoke registers its own reverse before applying the value, which
		/// is what lets a redo follow an undo.
		/// </summary>
		private sealed class Target : WebKit.IWebUndoTarget
		{
			public string Text = "";
			public UndoManager Manager;

			public void invoke(string actionName, object actionArg)
			{
				// Like the editor, the step registers its own reverse.
				if (Manager != null)
					Manager.registerUndoWithTarget(this, actionName, Text);
				Text = (string) actionArg;
			}
		}

		[Fact]
		public void GroupedEditsAreUndoneAsOneStep()
		{
			var target = new Target();
			var undo = new UndoManager();
			undo.BeginGrouping();
			// Both registrations belong to one group, so a single undo runs them in reverse order,
			// leaving a, and empties the history.
			undo.registerUndoWithTarget(target, "set", "a");
			undo.registerUndoWithTarget(target, "set", "ab");
			undo.EndGrouping();

			undo.undo();
			Assert.Equal("a", target.Text);
			Assert.False(undo.canUndo());

			// A redo history snapshotted and restored replays in the same order.
			target.Manager = undo;
			undo.registerUndoWithTarget(target, "set", "a");
			target.Text = "ab";
			undo.registerUndoWithTarget(target, "set", "ab");
			target.Text = "abc";
			undo.undo();
			undo.undo();
			undo.SnapshotRedoStack();
			undo.RestoreRedoStack();
			// Two undos take the text back to a, and the snapshot and restore keep both redo
			// steps, so the first redo brings back ab.
			undo.redo();
			Assert.Equal("ab", target.Text);
		}

		[Fact]
		public void FontUpdateTimerTicksOnceAfterTheLastStart()
		{
			var timer = new FontsUpdateTimer();
			int ticks = 0;
			timer.Tick += delegate { ticks++; };
			timer.StartTimer();
			timer.StartTimer();
			var clock = Stopwatch.StartNew();
			// Pumping messages for three times GalleryPreviewDelay lets the WinForms timer fire,
			// and the two starts must give only one tick.
			while (clock.ElapsedMilliseconds < Settings.GalleryPreviewDelay * 3)
				Application.DoEvents();
			Assert.Equal(1, ticks);
		}
	}
}
