/*
 * Keeps the CommandBase defaults, so it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Content.Font
{
	public sealed class StyleSuperscript : CommandBase
	{
		public StyleSuperscript()
		{
		}
	}
}
