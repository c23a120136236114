/*
 * Keeps every CommandBase default; it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Collage
{
	public sealed class Remove : CommandBase
	{
		public Remove()
		{
		}
	}
}
