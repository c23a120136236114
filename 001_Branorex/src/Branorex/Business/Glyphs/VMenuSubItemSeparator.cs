/*
 * Separator for nested vertical-menu items. After the base Build, it adds topDistance, half of
 * Distance, converted to a string for the template.
 */
using System;

namespace Branorex.Business.Glyphs
{
	using Branorex.Business.Glyphs.Navigation;

	public sealed class VMenuSubItemSeparator: ItemSeparatorBase
    {
        public VMenuSubItemSeparator(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();

            this.Variables.Add("topDistance", Convert.ToString(this.Distance / 2));
        }
    }
}
