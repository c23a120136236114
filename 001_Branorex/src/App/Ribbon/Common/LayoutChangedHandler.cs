namespace App.Ribbon.Common;

/// <summary>
/// EventArgs49 is also the type ILayoutStorage.RaiseLayoutChanged takes.
/// </summary>
internal delegate void LayoutChangedHandler(object sender, EventArgs49 e);
