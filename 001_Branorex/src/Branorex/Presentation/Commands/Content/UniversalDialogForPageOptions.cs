/*
 * Declares only an empty constructor, so UniversalDialogBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Content
{
	public sealed class UniversalDialogForPageOptions : UniversalDialogBase
	{
		public UniversalDialogForPageOptions()
		{
		}
	}
}
