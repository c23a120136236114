using System;
using WebKitNet;

namespace Branorex.Presentation.Interfaces
{
	/// <summary>
	/// Structure contains information about current selection in preview.
	/// </summary>
	public struct PreviewSelectionInfo
	{
		public string SelectedBlockName;			// Name of selected block

		public string SelectedGlyphId;			// Id of selected glyph on menu blocks

		public DomNode SelectedNode;				// Selected node

		public string SelectedNodeCssClass;		// Css class of selected node

		public int SelectedPostIndex;				// Index of selected post

		/// <summary>
		/// Strings start empty, not null. SelectedPostIndex -1 means no post is selected.
		/// </summary>
		public PreviewSelectionInfo(DomNode initialNode)
		{
			SelectedNode = initialNode;
			SelectedGlyphId = "";
			SelectedNodeCssClass = "";
			SelectedBlockName = "";
			SelectedPostIndex = -1;
		}
	}
}
