/*
 * Theme-setting list; any value that names no operation throws ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design.Header
{
	public sealed class FlashAlign : DesignListBase
	{
		public FlashAlign()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.Header.FlashAlign";
		}
	}
}
