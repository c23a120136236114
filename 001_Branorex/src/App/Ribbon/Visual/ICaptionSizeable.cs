/*
 * Minimum and maximum sizes, a caption visibility flag, and a Changed event.
 */
using System;
using System.Drawing;

namespace App.Ribbon.Visual;

internal interface ICaptionSizeable
{
	Size MinSize { get; }

	Size MaxSize { get; }

	event EventHandler Changed;

	bool IsCaptionVisible { get; }
}
