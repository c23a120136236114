/*
 * Builds box data for the menu item container, adding side names that swap under right-to-left and
 * the Distance attribute as full and halved values.
 */
namespace Branorex.Business.Glyphs
{
	public sealed class MenuItemContainer : Box
	{
        public MenuItemContainer(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}

        public int Distance
        {
            get { return GetAttribute("Distance", 0); }
            set { SetAttribute("Distance", value); }
        }

        protected override void Build()
        {
            base.Build();

            Variables.Add("Direction", this.IsRtl ? "right" : "left");
            Variables.Add("OppositeDirection", this.IsRtl ? "left" : "right");

            Variables.Add("Distance", this.Distance.ToString());
            // Integer division truncates: Distance 5 gives "2", and -5 gives "-2".
            Variables.Add("HalfDistance", (this.Distance / 2).ToString());
        }
	}
}
