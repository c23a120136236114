/*
 * Block type for a declaration's property name; its children can hold whitespace and comments
 * alongside the name text.
 */
namespace Branorex.Web.Parsers.TidyCss
{
	public sealed class PropertyNameNode : Block
	{
		public PropertyNameNode()
		{
		}
	}
}
