/*
 * Cell variant of the load-texture-from-file command; it adds no members and inherits all behavior
 * unchanged.
 */
using Branorex.Business.Layout;
using Branorex.Presentation.Controls;

namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class LoadCellBackgroundTextureFromFile : LoadBackgroundTextureFormFile
	{
		public LoadCellBackgroundTextureFromFile()
		{
		}
	}
}
