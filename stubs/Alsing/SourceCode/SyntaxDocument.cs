// Stand-in for the Alsing SyntaxBox control library, which no package registry serves: the text of
// an editor as rows, edited by ranges, with an undo and a redo history of whole-text snapshots.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alsing.SourceCode
{
	/// <summary>
	/// The indexer returns a row's text as a string in this stub, whereas the library's
	/// SyntaxDocument returns a Row object that carries that text along with its parsed words.
	/// Nothing in this stub parses or colours the text.
	/// </summary>
	public class SyntaxDocument
	{
		private readonly List<string> lines = new List<string> { string.Empty };
		private readonly Stack<string> undoStack = new Stack<string>();
		private readonly Stack<string> redoStack = new Stack<string>();

		public event EventHandler Change;

		public int Count
		{
			get { return this.lines.Count; }
		}

		public string this[int row]
		{
			get { return this.lines[row]; }
		}

		/// <summary>
		/// Setting the text starts a new history.
		/// </summary>
		public string Text
		{
			get { return string.Join("\n", this.lines); }
			set
			{
				this.SetText(value);
				this.undoStack.Clear();
				this.redoStack.Clear();
				this.OnChange();
			}
		}

		public bool CanUndo
		{
			get { return this.undoStack.Count > 0; }
		}

		public bool CanRedo
		{
			get { return this.redoStack.Count > 0; }
		}

		private void SetText(string text)
		{
			this.lines.Clear();
			this.lines.AddRange(Lines(text));
		}

		private static string[] Lines(string text)
		{
			return (text ?? string.Empty).Replace("\r\n", "\n").Split('\n');
		}

		private void OnChange()
		{
			if (this.Change != null)
				this.Change(this, EventArgs.Empty);
		}

		private void Record()
		{
			this.undoStack.Push(this.Text);
			this.redoStack.Clear();
		}

		public string GetRange(TextRange range)
		{
			TextRange r = range.Normalized();
			if (r.FirstRow == r.LastRow)
				return this.lines[r.FirstRow].Substring(r.FirstColumn, r.LastColumn - r.FirstColumn);
			IEnumerable<string> middle = this.lines.Skip(r.FirstRow + 1).Take(r.LastRow - r.FirstRow - 1);
			return string.Join("\n", new[] { this.lines[r.FirstRow].Substring(r.FirstColumn) }.Concat(middle).Concat(new[] { this.lines[r.LastRow].Substring(0, r.LastColumn) }));
		}

		public void DeleteRange(TextRange range)
		{
			TextRange r = range.Normalized();
			this.Record();
			string head = this.lines[r.FirstRow].Substring(0, r.FirstColumn);
			string tail = this.lines[r.LastRow].Substring(r.LastColumn);
			this.lines.RemoveRange(r.FirstRow, r.LastRow - r.FirstRow + 1);
			this.lines.Insert(r.FirstRow, head + tail);
			this.OnChange();
		}

		/// <summary>
		/// Inserts the text at the point and returns the point just after it.
		/// </summary>
		public TextPoint InsertText(string text, int column, int row)
		{
			this.Record();
			string[] parts = Lines(text);
			string head = this.lines[row].Substring(0, column);
			string tail = this.lines[row].Substring(column);
			this.lines[row] = head + parts[0];
			for (int i = 1; i < parts.Length; i++)
				this.lines.Insert(row + i, parts[i]);
			int lastRow = row + parts.Length - 1;
			int lastColumn = this.lines[lastRow].Length;
			this.lines[lastRow] += tail;
			this.OnChange();
			return new TextPoint(lastColumn, lastRow);
		}

		public void Undo()
		{
			if (!this.CanUndo)
				return;
			this.redoStack.Push(this.Text);
			this.SetText(this.undoStack.Pop());
			this.OnChange();
		}

		public void Redo()
		{
			if (!this.CanRedo)
				return;
			this.undoStack.Push(this.Text);
			this.SetText(this.redoStack.Pop());
			this.OnChange();
		}
	}
}
