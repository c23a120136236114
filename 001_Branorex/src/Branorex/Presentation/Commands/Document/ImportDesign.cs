/*
 * A sealed command that overrides nothing, so CommandBase alone decides its behaviour.
 */
namespace Branorex.Presentation.Commands.Document
{
	public sealed class ImportDesign : CommandBase
	{
		public ImportDesign()
		{
		}
	}
}
