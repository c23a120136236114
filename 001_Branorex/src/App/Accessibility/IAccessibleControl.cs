/*
 * Contract through which a Windows Forms control presents itself to accessibility clients: its
 * name, role, state, value, description, shortcut and bounds, plus child navigation by index, by
 * point or by direction, each returning an AccessibleObject.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Accessibility
{
	/// <summary>
	/// ComVisible(false) keeps this interface out of COM type exposure even when the assembly
	/// itself is COM-visible.
	/// </summary>
	[ComVisible(false)]
	public interface IAccessibleControl
	{
		void Invalidate();

		AccessibleObject GetFirstChild();

		AccessibleObject GetLastChild();

		AccessibleObject GetChild(int index);

		AccessibleObject GetChildAt(int x, int y);

		AccessibleObject Navigate(AccessibleNavigation navigation);

		string AccessibleName { get; }

		string DefaultAction { get; }

		string AccessibleDescription { get; }

		string KeyboardShortcut { get; }

		Rectangle Bounds { get; }

		AccessibleRole AccessibleRole { get; }

		Control GetOwnerControl();

		bool IsHelpRequested(QueryAccessibilityHelpEventArgs e);

		int GetChildCount();

		AccessibleObject Parent { get; }

		AccessibleStates State { get; }

		bool IsTopControl { get; }

		string Value { get; }
	}
}
