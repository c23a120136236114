/*
 * Menu wrapper around a native handle that raises events for added items and for clearing.
 */
using System;
using Branorex.Presentation.Commands;
using System.Windows.Forms;

namespace App.Menus
{
	internal interface IMenu
	{
		IntPtr MenuHandle { get; set; }

		event MenuItemAddedHandler ItemAdded;

		event MenuClearHandler ClearItems;
	}
}
