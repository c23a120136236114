/*
 * Tab page that adds a HotkeyPrefix override and is hidden from designers and IntelliSense.
 */
using System.ComponentModel;
using System.Drawing.Text;

namespace App.Tabs
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	internal interface ITabPageWithHotkey : ITabPage
	{
		HotkeyPrefix HotkeyPrefixOverride { get; }
	}
}
