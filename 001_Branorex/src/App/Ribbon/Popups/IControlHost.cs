/*
 * Hidden from COM. Adds and removes untyped elements and exposes the WinForms Control that hosts
 * them.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Ribbon.Popups;

[ComVisible(false)]
public interface IControlHost
{
	void AddElement(object element);

	void RemoveElement(object element);

	Control Control { get; }
}
