/*
 * Pairs a Windows Forms control with a string-to-string attribute dictionary.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Menus
{
	internal interface IMenuItemInfo
	{
		Control WinFormControl { get; }

		Dictionary<string, string> Attributes { get; }
	}
}
