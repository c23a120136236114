/*
 * Block type for one comma-separated selector of a rule, found by its type when rules are printed
 * and merged.
 */
namespace Branorex.Web.Parsers.TidyCss
{
	public sealed class Selector : Block
	{
		public Selector()
		{
		}

		public Selector(Block block)
			: base(block)
		{
		}
	}
}
