/*
 * A sealed subclass of SizeType that adds nothing beyond an empty parameterless constructor.
 */
using Branorex.Business.Operations.Controls;

namespace Branorex.Business.Operations.Button
{
	public sealed class WidthType : SizeType
	{
		public WidthType()
		{
		}
	}
}
