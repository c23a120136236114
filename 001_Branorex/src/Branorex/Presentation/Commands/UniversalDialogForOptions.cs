/*
 * Opens the universal side panel that UniversalDialogBase names and fills, adding nothing more.
 */
namespace Branorex.Presentation.Commands
{
	public sealed class UniversalDialogForOptions : UniversalDialogBase
	{
		public UniversalDialogForOptions()
		{
		}
	}
}
