/*
 * Checks HeaderObjectPositionManager and its helpers: placement in a container by docking,
 * alignment and scale, and scale limits. It also covers the rule that fractional positions need a
 * scale first, cloning, mouse dragging through a scaled view, and anchored positioning nodes with
 * saved state.
 */
using System.Drawing;
using System.Windows.Forms;
using Branorex.Business.Header;
using Branorex.Business.Positioning;
using Branorex.Graph;
using Xunit;

namespace Branorex.Tests.Graph
{
	public class PositioningTests
	{
		/// <summary>
		/// A 400 by 100 container holds a 100 by 50 object at scale 1. Docking to the bottom sets y
		/// to 100 - 50 = 50, and right alignment sets x to 400 - 100 = 300. Docking to both top and
		/// bottom stretches the 50 high object to 100, which is scale 2, at y 0.
		/// </summary>
		[Fact]
		public void HeaderObjectIsPlacedByScaleDockAndAlign()
		{
			var manager = new HeaderObjectPositionManager(new SizeF(400, 100), new SizeF(100, 50));
			manager.ObjectScale = 1;
			manager.ObjectDock = new[] { DockTypes.Bottom };
			manager.ObjectPosition = new PointF(20, 0);
			Assert.Equal(50f, manager.ObjectPosition.Y);

			manager.ObjectAlign = TextAlignment.Right;
			Assert.Equal(300f, manager.ObjectPosition.X);
			Assert.Equal(TextAlignment.Right, manager.ObjectAlign);

			manager.ObjectDock = new[] { DockTypes.Top, DockTypes.Bottom };
			Assert.Equal(2.0, manager.ObjectScale, 3);
			Assert.Equal(0f, manager.ObjectPosition.Y);
		}

		[Fact]
		public void ScaleIsClampedAndPositionsNeedTheScaleFirst()
		{
			// The last two arguments bound the scale to 0.5 through 1.5, and values outside that
			// range are clamped.
			var manager = new HeaderObjectPositionManager(new SizeF(400, 100), new SizeF(100, 50), 0.5, 1.5);
			// No scale has been set yet, so the fractional position cannot be worked out and the
			// setter throws.
			Assert.Throws<Branorex.Business.BranorexBusinessException>(() => manager.ObjectHorizontalPosition = 0.5);
			manager.ObjectScale = 3;
			Assert.Equal(1.5, manager.CurrentScale);
			manager.ObjectScale = 0.1;
			Assert.Equal(0.5, manager.CurrentScale);

			// The object initializer sets the scale before the positions, as that rule requires;
			// the clone must keep both fractions.
			var clone = (HeaderObjectPositionManager)new HeaderObjectPositionManager(new SizeF(400, 100), new SizeF(100, 50), RectangleF.Empty, null)
			{
				ObjectScale = 1,
				ObjectDock = new DockTypes[0],
				ObjectHorizontalPosition = 0.5,
				ObjectVerticalPosition = 0.2
			}.Clone();
			Assert.Equal(0.5, clone.ObjectHorizontalPosition, 3);
			Assert.Equal(0.2, clone.ObjectVerticalPosition, 3);
		}

		[Fact]
		public void MouseDragMovesTheObjectInTheScaledView()
		{
			var manager = new HeaderObjectPositionManager(new SizeF(400, 100), new SizeF(100, 50));
			manager.ObjectScale = 1;
			manager.ObjectDock = new DockTypes[0];
			// A 200 by 50 view of the 400 by 100 container scales by 2 on both axes, so a drag of
			// (50, 10) moves the object by (100, 20).
			var mouse = new MousePositionManager(new ScaledPositionManager(manager, 200, 50, 4));
			int changed = 0;
			mouse.PositionChanged += (s, e) => changed++;
			Assert.Equal(200, mouse.Width);

			mouse.OnMouseDown(new Point(10, 10));
			Assert.Equal(Cursors.SizeAll, mouse.OnMouseMove(new Point(60, 20)));
			mouse.OnMouseUp(new Point(60, 20));
			Assert.Equal(new PointF(100, 20), manager.ObjectPosition);
			Assert.True(changed > 0);
			// At (100, 20) with a size of 100 by 50, the object covers view x 50 to 100 and y 10
			// to 35. So (5, 45) is off the object and the cursor is Default.
			Assert.Equal(Cursors.Default, mouse.OnMouseMove(new Point(5, 45)));
		}

		[Fact]
		public void PositioningNodesFollowTheirAnchorAndStateRestoresThem()
		{
			var positioning = new HeaderPositioningManager();
			positioning.SetObject("logo", new RectangleF(10, 5, 80, 40));
			// text is anchored to logo, so moving logo from x 10 to 30 moves text by the same 20,
			// to 120. Removing logo leaves text where it is.
			positioning.SetObject("text", new RectangleF(100, 10, 50, 20), "logo");
			// The state is captured before any change and later restores text's original
			// rectangle.
			var state = HeaderPositioningManagerState.Create(positioning);

			positioning.PositionsX.SetPosition("logo", 30);
			Assert.Equal(120f, positioning.PositionsX.GetPosition("text"));
			positioning.RemoveNode("logo");
			Assert.Equal(120f, positioning.PositionsX.GetPosition("text"));

			state.Apply(positioning);
			Assert.Equal(new RectangleF(100, 10, 50, 20), positioning.GetObject("text"));
		}
	}
}
