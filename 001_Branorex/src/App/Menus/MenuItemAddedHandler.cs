/*
 * Callback receiving the menu, the item's name and its CommandBase command.
 */
using Branorex.Presentation.Commands;
using System.Windows.Forms;

namespace App.Menus
{
	internal delegate void MenuItemAddedHandler(IMenu menu, string name, CommandBase cmd);
}
