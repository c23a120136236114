/*
 * A list command that keeps its chosen value in ListBase's shared table under its own option name.
 */
namespace Branorex.Presentation.Commands.Document
{
	public sealed class ExportOptionCommand : ListBase
	{
		public ExportOptionCommand()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Document.ExportOptionCommand";
		}
	}
}
