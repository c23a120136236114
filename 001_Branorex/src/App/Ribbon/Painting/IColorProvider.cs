using System.Drawing;
using App.Ribbon.Popups;

namespace App.Ribbon.Painting;

public interface IColorProvider
{
	/// <summary>
	/// Takes the same EventArgs73 that ColorEventHandler carries.
	/// </summary>
	void UpdateColor(EventArgs73 e);

	Color GetColor();
}
