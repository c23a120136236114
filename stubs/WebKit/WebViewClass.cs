// Stand-in for the WebKit COM engine's web view, which cannot be had here: it holds the main
// frame and a plain view window that draws the frame's document as rows (HtmlDomDocument.Rows)
// and sends mouse and key input to the DOM as events.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace WebKit
{
	[Guid("2C1D1F1A-7B05-4D3B-9A0E-5E0C3A9B0001")]
	public class WebViewClass : IWebView
	{
		internal static int Count;
		private readonly WebFrameClass frame = new WebFrameClass();
		private readonly PlainView view;

		public WebViewClass()
		{
			Count++;
			this.view = new PlainView(this);
			this.frame.Loaded += (sender, e) => this.view.Invalidate();
		}

		public IWebFrame mainFrame()
		{
			return this.frame;
		}

		public Control viewWindow()
		{
			return this.view;
		}

		public IDOMNode elementAtPoint(int x, int y)
		{
			return this.frame.Document.ElementAtPoint(new Point(x, y));
		}

		private sealed class PlainView : Control
		{
			private readonly WebViewClass owner;

			public PlainView(WebViewClass owner)
			{
				this.owner = owner;
				this.BackColor = Color.White;
				this.DoubleBuffered = true;
			}

			/// <summary>
			/// This draws each row as a tag name or as plain text, with no layout or styles, unlike
			/// WebKit, which renders the page.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				foreach (var row in this.owner.frame.Document.Rows())
				{
					HtmlNode node = row.Key;
					string text = node.NodeType == HtmlNodeType.Element ? "<" + node.Name + (node.Id.Length > 0 ? " #" + node.Id : string.Empty) + ">" : HtmlEntity.DeEntitize(node.InnerText).Trim();
					TextRenderer.DrawText(e.Graphics, text, this.Font, row.Value, node.NodeType == HtmlNodeType.Element ? Color.Gray : this.ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
				}
			}

			protected override void OnMouseDown(MouseEventArgs e)
			{
				base.OnMouseDown(e);
				this.Send("mousedown", e);
			}

			protected override void OnMouseUp(MouseEventArgs e)
			{
				base.OnMouseUp(e);
				this.Send("mouseup", e);
				// In this stub a click follows every mouseup, even when the press and the release
				// hit different elements.
				this.Send("click", e);
			}

			protected override void OnKeyDown(KeyEventArgs e)
			{
				base.OnKeyDown(e);
				// Key events go to the document element here, not to the focused element.
				IDOMNode target = this.owner.frame.Document.documentElement();
				if (target == null)
					return;
				HtmlDomKeyboardEvent evt = (HtmlDomKeyboardEvent) this.owner.frame.Document.createEvent("KeyboardEvents");
				evt.initKeyboardEvent("keydown", 1, 1, e.KeyValue, 0, e.Control ? 1 : 0, e.Alt ? 1 : 0, e.Shift ? 1 : 0);
				((IDOMEventTarget) target).dispatchEvent(evt);
			}

			private void Send(string type, MouseEventArgs e)
			{
				IDOMNode target = this.owner.elementAtPoint(e.X, e.Y);
				if (target == null)
					return;
				Point screen = this.PointToScreen(e.Location);
				ushort button = (ushort) (e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 1 : 0);
				IDOMMouseEvent evt = (IDOMMouseEvent) this.owner.frame.Document.createEvent("MouseEvents");
				evt.initMouseEvent(type, 1, 1, null, 1, screen.X, screen.Y, e.X, e.Y, (ModifierKeys & Keys.Control) != 0 ? 1 : 0, (ModifierKeys & Keys.Alt) != 0 ? 1 : 0, (ModifierKeys & Keys.Shift) != 0 ? 1 : 0, 0, button, null);
				((IDOMEventTarget) target).dispatchEvent(evt);
			}
		}
	}
}
