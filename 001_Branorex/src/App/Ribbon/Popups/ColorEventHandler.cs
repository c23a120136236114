namespace App.Ribbon.Popups;

/// <summary>
/// EventArgs73 is also what IColorProvider.UpdateColor takes.
/// </summary>
internal delegate void ColorEventHandler(object sender, EventArgs73 e);
