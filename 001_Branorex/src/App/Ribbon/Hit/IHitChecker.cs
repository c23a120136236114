/*
 * Checks a WinForms control against an ImageCache and returns a boolean.
 */
using System.Windows.Forms;
using App.Ribbon.Painting;

namespace App.Ribbon.Hit;

internal interface IHitChecker
{
	bool Check(Control control, ImageCache graphics);
}
