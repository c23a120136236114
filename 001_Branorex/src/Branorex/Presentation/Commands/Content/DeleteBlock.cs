/*
 * Removes the block open in the editor from the sidebar that holds it, then clears the editor's
 * active item. RefreshState enables it only while a project is open and the active item is a
 * Block.
 */
using System.Linq;
using Branorex.Business.Content;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content
{
	/// <summary>
	/// Removes the block open in the editor from its sidebar.
	/// </summary>
	public sealed class DeleteBlock : CommandBase
	{
		public DeleteBlock()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.EditorController.ActiveItem is Block;
		}

		protected override void Execute()
		{
			EditorController editor = Singleton<AppControllers>.Instance.EditorController;
			// The cast holds because Execute runs only after RefreshState found a Block active.
			var block = (Block) editor.ActiveItem;
			// First takes the sidebars in order and throws when none holds the block.
			Singleton<AppControllers>.Instance.Project.Site.Sidebars.First(sidebar => sidebar.Blocks.Contains(block)).Blocks.Remove(block);
			editor.ActiveItem = null;
		}
	}
}
