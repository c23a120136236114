namespace App.Ribbon.Popups;

/// <summary>
/// ColorEventArgs is also what IColorProvider.UpdateColor takes.
/// </summary>
internal delegate void ColorEventHandler(object sender, ColorEventArgs e);
