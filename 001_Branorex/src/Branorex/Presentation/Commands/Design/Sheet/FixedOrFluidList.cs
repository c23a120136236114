/*
 * Theme-setting list; a value that OperationsMetadata cannot turn into an operation throws
 * ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design.Sheet
{
	public sealed class FixedOrFluidList : DesignListBase
	{
		public FixedOrFluidList()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.Sheet.FixedOrFluidList";
		}
	}
}
