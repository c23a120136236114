/*
 * Slider motion is a memberless sealed Operation with a validation dependency on DocumentLayout.
 */
using App.Delegates;
using Branorex.Business.Operations.DocumentLayoutTags;

namespace Branorex.Business.Operations.Header.Slider
{
	[DependencyAttribute(typeof(DocumentLayout), DependencyType = DependencyType.Validation)]
	public sealed class Motion : Operation
	{
	}
}
