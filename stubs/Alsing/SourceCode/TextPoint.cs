// Stand-in for the Alsing SyntaxBox control library, which no package registry serves: a place in
// a document, column X of row Y.
namespace Alsing.SourceCode
{
	public class TextPoint
	{
		public int X;
		public int Y;

		public TextPoint()
		{
		}

		public TextPoint(int x, int y)
		{
			this.X = x;
			this.Y = y;
		}
	}
}
