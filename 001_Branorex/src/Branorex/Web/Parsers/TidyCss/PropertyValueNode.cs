/*
 * Block type for a declaration's property value; its comment children move with it when
 * declarations are merged.
 */
namespace Branorex.Web.Parsers.TidyCss
{
	public sealed class PropertyValueNode : Block
	{
		public PropertyValueNode()
		{
		}
	}
}
