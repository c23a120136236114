using System.Drawing;
using App.Ribbon.Popups;

namespace App.Ribbon.Painting;

public interface IColorProvider
{
	/// <summary>
	/// Takes the same ColorEventArgs that ColorEventHandler carries.
	/// </summary>
	void UpdateColor(ColorEventArgs e);

	Color GetColor();
}
