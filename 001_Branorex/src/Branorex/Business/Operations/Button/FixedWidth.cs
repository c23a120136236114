/*
 * Declares a sealed subtype of Controls.FixedSize that adds no members; the fully qualified base
 * name fixes which FixedSize is meant despite the several imported namespaces.
 */
using Branorex.MVP;
using Branorex.Business.Operations.Controls;
using Branorex.Business.Operations.General.Color;
using Branorex.Business.Operations.General.Image;
using Branorex.Business.Operations.Logo;

namespace Branorex.Business.Operations.Button
{
	public sealed class FixedWidth : Branorex.Business.Operations.Controls.FixedSize
	{
		public FixedWidth()
		{
		}
	}
}
