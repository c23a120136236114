/*
 * Defines the editor's action, indent and row-area enums and the delegate signatures for its
 * mouse, paint and copy events. It also defines the IPainter contract, through which the editor
 * measures rows and strings, renders rows and the caret, and maps pixels back to text positions.
 */
using System;

namespace Alsing.Windows.Forms.SyntaxBox
{
	public enum EditAction :int
		{
		None, 
		DragText,
		SelectText
		}

	public enum IndentStyle: int
		{
		None,
		LastRow,
		Scope,
		Smart,
		}

	public enum RowArea:int
			{
			GutterArea,
			LineNumberArea,
			FoldingArea,
			TextArea,
			}

	public delegate void ActionDelegate();
	public delegate void RowMouseHandler(object sender, RowMouseEventArgs e);
	public delegate void RowPaintHandler(object sender, RowPaintEventArgs e);
	/// <summary>
	/// The args are passed by ref, so a handler can replace the WordMouseEventArgs value that the
	/// caller sees after the call.
	/// </summary>
	public delegate void WordMouseHandler(object sender,ref WordMouseEventArgs e);
	public delegate void CopyHandler(object sender, CopyEventArgs e);
}

namespace Alsing.Windows.Forms.SyntaxBox.Painter
{
	public interface IPainter : IDisposable
		{
		System.Drawing.Size MeasureRow(Alsing.SourceCode.Row xtr, int Count);

		void RenderAll();
		void RenderAll(System.Drawing.Graphics g);

		void RenderCaret(System.Drawing.Graphics g);
		void RenderRow(int RowIndex);
		
		/// <summary>
		/// Hit-testing runs opposite to rendering: a pixel coordinate goes in and a text position
		/// comes out.
		/// </summary>
		Alsing.SourceCode.TextPoint CharFromPixel(int X, int Y);
		
		void Resize();
		void InitGraphics();
		
		System.Drawing.Size MeasureString(string str);
		int GetMaxCharWidth();
		}
}
