/*
 * A header command class that adds only an empty constructor to CommandBase.
 */
namespace Branorex.Presentation.Commands.Header.Controls
{
	public sealed class AddSearch : CommandBase
	{
		public AddSearch()
		{
		}
	}
}
