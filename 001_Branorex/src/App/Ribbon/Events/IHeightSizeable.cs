/*
 * Hidden from COM. Reports whether auto height is supported, computes a height from an ImageCache,
 * and exposes a HeightChanged event.
 */
using System;
using System.Runtime.InteropServices;
using App.Ribbon.Painting;

namespace App.Ribbon.Events;

[ComVisible(false)]
internal interface IHeightSizeable
{
	bool SupportsAutoHeight { get; }

	int CalcHeight(ImageCache e);

	event EventHandler HeightChanged;
}
