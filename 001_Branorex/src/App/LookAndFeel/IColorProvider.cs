/*
 * Resolves a Color either from a Windows Forms control or from an arbitrary object.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.LookAndFeel
{
	internal interface IColorProvider
	{
		Color GetColorForControl(Control control);

		Color GetColorForObject(object value);
	}
}
