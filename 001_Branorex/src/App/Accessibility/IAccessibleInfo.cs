/*
 * Declares a read-only interface, hidden from COM, for an object's accessible name, default
 * action, description and role.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Accessibility
{
	/// <summary>
	/// Not exposed to COM.
	/// </summary>
	[ComVisible(false)]
	public interface IAccessibleInfo
	{
		string AccessibleName { get; }

		string DefaultAction { get; }

		string AccessibleDescription { get; }

		AccessibleRole AccessibleRole { get; }
	}
}
