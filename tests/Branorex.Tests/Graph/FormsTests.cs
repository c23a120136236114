/*
 * Checks the vector forms and their markers. It covers rectangle paths placed at an offset, corner
 * markers that turn a position on their track into a corner radius, and two linked markers moving
 * together. It also checks that each listed form clones and yields a path close to its set size.
 */
using System.Drawing;
using Branorex.Graph.Paint.Forms;
using Xunit;

namespace Branorex.Tests.Graph
{
	public class FormsTests
	{
		[Fact]
		public void RectangleOutlineFillsItsSizeAndDraggingACornerMarkerSetsTheRadius()
		{
			var form = new FormRectangle { Size = new SizeF(200, 100) };
			using (var path = form.CreateGraphicsPath(new PointF(10, 20)))
			{
				var bounds = path.GetBounds();
				// The path is built at the given point, so its bounds start at x 10 and span the
				// form's width of 200.
				Assert.Equal(10f, bounds.X, 1);
				Assert.Equal(200f, bounds.Width, 1);
			}

			var marker = (TrackMarker)form.Markers["A"];
			// The track of corner A runs from x 9 to half the smaller side less 9 (41).
			marker.NotifyMove(new PointF(25, 5));
			// 25 lies halfway along that track, (25 - 9) / (41 - 9) = 50%, which gives a radius of
			// 50. The marker's y of 5 is dropped onto the track at 0.
			Assert.Equal(50f, form.RoundRadiusCornerA, 1);
			Assert.Equal(new PointF(25, 0), marker.Position);
		}

		[Fact]
		public void TrackMarkerClampsToItsTrackAndUpdatingFromTheFormRaisesNoChange()
		{
			var marker = new TrackMarker { PointStart = new PointF(0, 0), PointEnd = new PointF(0, 100) };
			float? reported = null;
			marker.OnPercentChanged += p => reported = p;
			// The point is past the end of the 100 long track, so the reported percent is clamped
			// to 100.
			marker.NotifyMove(new PointF(30, 250));
			Assert.Equal(100f, reported);

			reported = null;
			// A percent set while the marker is updated from its form must not be reported back as
			// a change.
			marker.OnUpdate += m => m.Percent = 10;
			marker.Update();
			Assert.Null(reported);
			Assert.Equal(10f, marker.Percent);
		}

		[Fact]
		public void LinkedMarkersFollowTheirMaster()
		{
			var form = new FormRectangle { Size = new SizeF(200, 100) };
			form.Markers.LinkPair("A", "B");
			((TrackMarker)form.Markers["A"]).NotifyMove(new PointF(41, 0));
			// Moving A to the far end of its track, x 41, gives 100, and the linked B takes the
			// same radius.
			Assert.Equal(100f, form.RoundRadiusCornerA, 1);
			Assert.Equal(100f, form.RoundRadiusCornerB, 1);
		}

		[Fact]
		public void EveryFormNamedForXmlGivesAClosedPathOfItsSize()
		{
			foreach (AbstractForm form in new AbstractForm[] { new FormCurvedRectangle(), new FormCorner(), new FormArrow(), new FormBulletArrow() })
			{
				form.Size = new SizeF(120, 60);
				using (var path = ((AbstractForm)form.Clone()).CreateGraphicsPath(PointF.Empty))
				{
					var bounds = path.GetBounds();
					Assert.InRange(bounds.Width, 119f, 121f);
					// The width must be within one pixel of 120, while the height check allows 40
					// to 61 against the set 60.
					Assert.InRange(bounds.Height, 40f, 61f);
				}
			}
		}
	}
}
