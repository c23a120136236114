using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// Undoes the last edit; enabled while the undo manager has one.
	/// </summary>
	public sealed class Undo : CommandBase
	{
		public Undo()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.UndoManager.canUndo();
		}

		protected override void Execute()
		{
			Singleton<AppControllers>.Instance.UndoManager.undo();
		}
	}
}
