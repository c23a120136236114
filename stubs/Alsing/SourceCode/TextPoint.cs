// Stand-in for the Alsing SyntaxBox control library, which no package registry serves: only the
// name the program's declarations use in their signatures.
namespace Alsing.SourceCode
{
	public class TextPoint
	{
	}
}
