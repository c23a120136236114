using Branorex.Presentation.Commands;
using System.Windows.Forms;

namespace ns119
{
	/// <summary>
	/// Raised per item added, with its name and command.
	/// </summary>
	internal delegate void MenuItemAddedHandler(IMenu menu, string name, CommandBase cmd);
}
