using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// Redoes the last undone edit; enabled while the undo manager has one.
	/// </summary>
	public sealed class Redo : CommandBase
	{
		public Redo()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.UndoManager.canRedo();
		}

		protected override void Execute()
		{
			Singleton<AppControllers>.Instance.UndoManager.redo();
		}
	}
}
