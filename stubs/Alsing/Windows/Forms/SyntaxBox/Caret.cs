// Stand-in for the Alsing SyntaxBox control library, which no package registry serves: the
// editor's insertion point.
using Alsing.SourceCode;

namespace Alsing.Windows.Forms.SyntaxBox
{
	public class Caret
	{
		public Caret(EditViewControl control)
		{
			this.Control = control;
			this.Position = new TextPoint(0, 0);
		}

		public EditViewControl Control { get; private set; }

		public TextPoint Position { get; set; }
	}
}
