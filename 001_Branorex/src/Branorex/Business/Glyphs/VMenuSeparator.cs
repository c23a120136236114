/*
 * Separator for top-level vertical-menu items. After the base Build, it adds topDistance, half of
 * Distance, as a string for the template.
 */
using System;

namespace Branorex.Business.Glyphs
{
	using Branorex.Business.Glyphs.Navigation;

	public sealed class VMenuSeparator: ItemSeparatorBase
    {
        public VMenuSeparator(string name, GlyphStorage storage)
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
