/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Design.Operation
{
	public sealed class Save : CommandBase
	{
		public Save()
		{
		}
	}
}
