/*
 * Minimal accessible item with bounds, name, description, states and an activation call.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Accessibility
{
	internal interface IAccessibleElement
	{
		Rectangle Bounds { get; }

		string GetDescription();

		void Activate();

		string GetName();

		AccessibleStates GetStates();
	}
}
