/*
 * A list command that keeps its chosen value in ListBase's shared table under its own option name.
 */
namespace Branorex.Presentation.Commands.Header.Font
{
	public sealed class Family : ListBase
	{
		public Family()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Header.Font.Family";
		}
	}
}
