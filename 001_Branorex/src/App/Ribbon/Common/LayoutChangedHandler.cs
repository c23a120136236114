namespace App.Ribbon.Common;

/// <summary>
/// LayoutChangedEventArgs is also the type ILayoutStorage.RaiseLayoutChanged takes.
/// </summary>
internal delegate void LayoutChangedHandler(object sender, LayoutChangedEventArgs e);
