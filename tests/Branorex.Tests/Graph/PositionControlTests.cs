/*
 * Drives PositionManagerControl with simulated mouse events and checks that the drag reaches the
 * underlying HeaderObjectPositionManager in container coordinates.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Branorex.Business.Header;
using Branorex.Business.Positioning;
using Branorex.Presentation.Dialogs.PositionDialog;
using Xunit;

namespace Branorex.Tests.Graph
{
	public class PositionControlTests
	{
		/// <summary>
		/// Invokes a protected Control handler such as OnMouseDown through reflection, passing the
		/// same MouseEventArgs a real click would.
		/// </summary>
		internal static void Raise(Control control, string method, MouseButtons button, int x, int y)
		{
			typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null)
				.Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
		}

		[Fact]
		public void PositionControlDragsTheHeaderObject()
		{
			var manager = new HeaderObjectPositionManager(new SizeF(400, 100), new SizeF(100, 50));
			manager.ObjectScale = 1;
			manager.ObjectDock = new DockTypes[0];
			using (var control = new PositionManagerControl())
			{
				control.SetPositionManager(new MousePositionManager(new ScaledPositionManager(manager, 200, 50)));
				Assert.Equal(new Size(200, 50), control.Size);

				// The 400 by 100 container is shown at 200 by 50, half size, so a drag of (20, 5)
				// in the control becomes (40, 10) in the container.
				Raise(control, "OnMouseDown", MouseButtons.Left, 10, 10);
				Raise(control, "OnMouseMove", MouseButtons.Left, 30, 15);
				Raise(control, "OnMouseUp", MouseButtons.Left, 30, 15);
				Assert.Equal(new PointF(40, 10), manager.ObjectPosition);
			}
		}
	}
}
