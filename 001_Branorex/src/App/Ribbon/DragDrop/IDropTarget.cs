/*
 * Drag-and-drop callbacks. DragEnter and DragOver return DragDropEffects, DragLeave returns
 * nothing, and DragDrop returns a bool.
 */
using System.Windows.Forms;

namespace App.Ribbon.DragDrop;

internal interface IDropTarget
{
	DragDropEffects DragEnter(IDataObject idataObject);

	DragDropEffects DragOver(IDataObject idataObject);

	void DragLeave();

	bool DragDrop(IDataObject idataObject);
}
