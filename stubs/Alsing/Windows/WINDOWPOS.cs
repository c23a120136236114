// Stand-in for the Alsing SyntaxBox control library, which no package registry serves: only the name the
// program's declarations use in their signatures.
using System.Runtime.InteropServices;

namespace Alsing.Windows
{
	[StructLayout(LayoutKind.Sequential)]
	public struct WINDOWPOS
	{
	}
}
