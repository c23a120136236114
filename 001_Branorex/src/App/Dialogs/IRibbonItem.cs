/*
 * Ribbon item that Execute runs. It carries a caption, an icon name and image, popup and button
 * flags, the bound command and a selected DOM node.
 */
using System.Drawing;

namespace App.Dialogs
{
    public interface IRibbonItem
    {
		void Execute();
		Image IconObject { get; }
		string Icon { get; set; }
		string Caption { get; set; }
		bool GlyphButtonVisible { get; }
		bool IsPopup { get; }
		bool PageListAltButton { get; }
		Branorex.Presentation.Commands.CommandBase Command { get; }
		WebKitNet.DomNode SelectedNode { get; set; }
    }
}
