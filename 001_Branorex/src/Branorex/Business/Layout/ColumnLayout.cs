/*
 * Clones by filling a fresh ColumnLayout through the base Clone.
 */
using System.Xml.Serialization;

namespace Branorex.Business.Layout
{
	[XmlRoot("ColumnLayout")]
	public sealed class ColumnLayout : Layout<Column>
	{
		public override ILayout Clone(ILayout layout)
		{
			return base.Clone(new ColumnLayout());
		}
	}
}
