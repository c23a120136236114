/*
 * Exposes a drop-down button's item collection and bounds rectangle as read-only properties, along
 * with its visible, selected and pressed flags.
 */
using System.Drawing;

namespace App.Events;

internal interface IDropDownButton
{
	DropDownItemCollection DropDownItems { get; }

	Rectangle DropDownButtonBounds { get; }

	bool DropDownButtonVisible { get; }

	bool DropDownButtonSelected { get; }

	bool DropDownButtonPressed { get; }
}
