// Stand-in for the Alsing SyntaxBox control library, which no package registry serves: a plain
// text editor of fixed-width rows with a caret, a selection (Shift with the arrows), typing,
// the clipboard (Ctrl+C, X, V) and undo and redo (Ctrl+Z, Y).
using System;
using System.Drawing;
using System.Windows.Forms;
using Alsing.SourceCode;
using Alsing.Windows.Drawing;

namespace Alsing.Windows.Forms.SyntaxBox
{
	/// <summary>
	/// This stub paints every row from the top in a single font and colour, with no scroll bars,
	/// gutter or syntax colouring. The library's view, by contrast, paints highlighted rows and
	/// scrolls to keep the caret in sight. IsInputKey in this stub claims every key, so the control
	/// takes the arrows, Tab and Enter for itself.
	/// </summary>
	public class EditViewControl : Control
	{
		public EditViewControl()
		{
			this.Document = new SyntaxDocument();
			this.Caret = new Caret(this);
			this.Selection = new Selection(this);
			this.Font = new Font(FontFamily.GenericMonospace, 9f);
			this.BackColor = SystemColors.Window;
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			this.Document.Change += delegate { this.Invalidate(); };
		}

		public SyntaxDocument Document { get; private set; }

		public Caret Caret { get; protected set; }

		public Selection Selection { get; protected set; }

		/// <summary>
		/// Raised when the caret or the selection moves.
		/// </summary>
		public event EventHandler SelectionChanged;

		public override string Text
		{
			get { return this.Document.Text; }
			set
			{
				this.Document.Text = value;
				this.MoveCaret(0, 0, false);
			}
		}

		protected void OnSelectionChanged()
		{
			if (this.SelectionChanged != null)
				this.SelectionChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Moves the caret, kept inside the text; with extend the selection stretches to it,
		/// otherwise the selection collapses onto it.
		/// </summary>
		public void MoveCaret(int column, int row, bool extend)
		{
			row = Math.Max(0, Math.Min(row, this.Document.Count - 1));
			column = Math.Max(0, Math.Min(column, this.Document[row].Length));
			this.Caret.Position.X = column;
			this.Caret.Position.Y = row;
			if (extend)
				this.Selection.MakeSelection();
			else
				this.Selection.ClearSelection();
			this.ScrollIntoView();
			this.Invalidate();
			this.OnSelectionChanged();
		}

		/// <summary>
		/// The stand-in shows every row from the top, so there is nothing to scroll.
		/// </summary>
		public void ScrollIntoView()
		{
		}

		/// <summary>
		/// Replaces the selection with the text and puts the caret after it.
		/// </summary>
		public void InsertText(string text)
		{
			if (!this.Selection.IsEmpty)
				this.Selection.DeleteSelection();
			TextPoint end = this.Document.InsertText(text, this.Caret.Position.X, this.Caret.Position.Y);
			this.MoveCaret(end.X, end.Y, false);
		}

		public bool CanCopy()
		{
			return !this.Selection.IsEmpty;
		}

		public bool CanCut()
		{
			return !this.Selection.IsEmpty;
		}

		public bool CanPaste()
		{
			return Clipboard.ContainsText();
		}

		public void Copy()
		{
			if (this.CanCopy())
				Clipboard.SetText(this.Selection.Text);
		}

		public void Cut()
		{
			if (!this.CanCut())
				return;
			this.Copy();
			this.Selection.DeleteSelection();
			this.OnSelectionChanged();
		}

		public void Paste()
		{
			if (this.CanPaste())
				this.InsertText(Clipboard.GetText());
		}

		public bool CanUndo()
		{
			return this.Document.CanUndo;
		}

		public bool CanRedo()
		{
			return this.Document.CanRedo;
		}

		public void Undo()
		{
			this.Document.Undo();
			this.MoveCaret(this.Caret.Position.X, this.Caret.Position.Y, false);
		}

		public void Redo()
		{
			this.Document.Redo();
			this.MoveCaret(this.Caret.Position.X, this.Caret.Position.Y, false);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			return true;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!char.IsControl(e.KeyChar))
				this.InsertText(e.KeyChar.ToString());
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			TextPoint p = this.Caret.Position;
			switch (e.KeyCode)
			{
				case Keys.Left:
					if (p.X > 0)
						this.MoveCaret(p.X - 1, p.Y, e.Shift);
					else if (p.Y > 0)
						this.MoveCaret(this.Document[p.Y - 1].Length, p.Y - 1, e.Shift);
					break;
				case Keys.Right:
					if (p.X < this.Document[p.Y].Length)
						this.MoveCaret(p.X + 1, p.Y, e.Shift);
					else if (p.Y < this.Document.Count - 1)
						this.MoveCaret(0, p.Y + 1, e.Shift);
					break;
				case Keys.Up:
					this.MoveCaret(p.X, p.Y - 1, e.Shift);
					break;
				case Keys.Down:
					this.MoveCaret(p.X, p.Y + 1, e.Shift);
					break;
				case Keys.Home:
					this.MoveCaret(0, p.Y, e.Shift);
					break;
				case Keys.End:
					this.MoveCaret(this.Document[p.Y].Length, p.Y, e.Shift);
					break;
				case Keys.Enter:
					this.InsertText("\n");
					break;
				case Keys.Back:
				case Keys.Delete:
					if (this.Selection.IsEmpty)
					{
						if (e.KeyCode == Keys.Back)
							this.OnKeyDown(new KeyEventArgs(Keys.Left | Keys.Shift));
						else
							this.OnKeyDown(new KeyEventArgs(Keys.Right | Keys.Shift));
					}
					if (!this.Selection.IsEmpty)
					{
						this.Selection.DeleteSelection();
						this.OnSelectionChanged();
					}
					break;
				case Keys.C:
					if (e.Control)
						this.Copy();
					break;
				case Keys.X:
					if (e.Control)
						this.Cut();
					break;
				case Keys.V:
					if (e.Control)
						this.Paste();
					break;
				case Keys.Z:
					if (e.Control)
						this.Undo();
					break;
				case Keys.Y:
					if (e.Control)
						this.Redo();
					break;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.Focus();
			Size cell = TextMetrics.CharSize(this.Font);
			this.MoveCaret((e.X - 2 + cell.Width / 2) / cell.Width, e.Y / cell.Height, (ModifierKeys & Keys.Shift) != 0);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Size cell = TextMetrics.CharSize(this.Font);
			TextRange selected = this.Selection.LogicalBounds;
			for (int row = 0; row < this.Document.Count; row++)
			{
				int y = row * cell.Height;
				if (!this.Selection.IsEmpty && row >= selected.FirstRow && row <= selected.LastRow)
				{
					int from = row == selected.FirstRow ? selected.FirstColumn : 0;
					int to = row == selected.LastRow ? selected.LastColumn : this.Document[row].Length + 1;
					e.Graphics.FillRectangle(SystemBrushes.Highlight, 2 + from * cell.Width, y, (to - from) * cell.Width, cell.Height);
				}
				TextRenderer.DrawText(e.Graphics, this.Document[row], this.Font, new Point(2, y), this.ForeColor, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
			}
			int caretX = 2 + this.Caret.Position.X * cell.Width;
			e.Graphics.DrawLine(SystemPens.WindowText, caretX, this.Caret.Position.Y * cell.Height, caretX, (this.Caret.Position.Y + 1) * cell.Height);
		}
	}
}
