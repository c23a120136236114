/*
 * Callback signature whose only argument is the IMenu raising the clear event.
 */
using Branorex.Presentation.Commands;
using System.Windows.Forms;
namespace App.Menus
{
	internal delegate void MenuClearHandler(IMenu menu);
}
