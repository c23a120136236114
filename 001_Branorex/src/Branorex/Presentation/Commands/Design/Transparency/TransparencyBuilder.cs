/*
 * Theme-setting list; an unknown value throws before ListBase's own SetOptionValue ever runs.
 */
namespace Branorex.Presentation.Commands.Design.Transparency
{
	public sealed class TransparencyBuilder : DesignListBase
	{
		public TransparencyBuilder()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.Transparency.TransparencyBuilder";
		}
	}
}
