/*
 * Navigator border weight: a sealed subtype of the shared BorderWeight that adds nothing.
 */
using Branorex.Business.Operations.DocumentLayoutTags;

namespace Branorex.Business.Operations.Header.Slider.Navigator
{
	public sealed class BorderWeight : Branorex.Business.Operations.BorderWeight
	{}
}
