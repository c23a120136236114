/*
 * Visual element with settable bounds that processes VisualEventArgs and draws into an ImageCache.
 * It keeps a settable back-reference to its IVisualContainer.
 */
using System.Drawing;
using App.Ribbon.Painting;

namespace App.Ribbon.Visual;

internal interface IVisualControl
{
	Rectangle Bounds { get; set; }

	void ProcessEvent(VisualEventArgs e);

	void Draw(ImageCache graphics);

	IVisualContainer VisualContainer { get; set; }
}
