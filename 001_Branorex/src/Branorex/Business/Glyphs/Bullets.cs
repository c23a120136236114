/*
 * Produces the template variables for list styling. After the base build it adds a padding value
 * taken from the texture, then either margin values from the font or a "Margins" block when no
 * font is set, and finally seven list selectors. Each selector passes ListContainers and an
 * element pattern to Icon.UniqueSelector, so overriding ListContainers retargets all of them along
 * with TextSelector.
 */
using System.Globalization;

namespace Branorex.Business.Glyphs
{
    public class Bullets : TextIcon
    {
        public Bullets(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        /// <summary>
        /// Uses the same "ul&gt;li" pattern as ImageListItemSelector, so both resolve to the same
        /// string.
        /// </summary>
        public sealed override string TextSelector
        {
            get
            {
                return Icon.UniqueSelector(ListContainers, "ul>li", false);
            }
        }

        private string ListItemSelector
        {
            get { return Icon.UniqueSelector(ListContainers, "li", false); }
        }

        private string NumericListItemSelector
        {
            get
            {
                return Icon.UniqueSelector(ListContainers, "ol>li", false);
            }
        }

        private string ImageListItemSelector
        {
            get
            {
                return Icon.UniqueSelector(ListContainers, "ul>li", false);
            }
        }

        private string NumericListSelector
        {
            get
            {
                return Icon.UniqueSelector(ListContainers, "ol", false);
            }
        }

        private string ImageListSelector
        {
            get
            {
                return Icon.UniqueSelector(ListContainers, "ul", false);
            }
        }

        private string NumericSubListSelector
        {
            get
            {
                return Icon.UniqueSelector(ListContainers, "li ol", false);
            }
        }

        private string ImageSubListSelector
        {
            get
            {
                return Icon.UniqueSelector(ListContainers, "li ul", false);
            }
        }

        /// <summary>
        /// The default is one class selector built from Id; an Id of "x" gives ".art-x".
        /// </summary>
        protected virtual string[] ListContainers
        {
            get
            {
                return new[] {string.Format(".art-{0}", Id)};
            }
        }

        protected override void Build()
        {
            base.Build();

            // PaddingFix is Offset plus the texture width, so 4 + 16 gives "20"; it is added only
            // when a texture exists.
            if (TextureExists)
            {
                Variables.Add("PaddingFix", (Offset + Texture.Width).ToString());
            }

            if (Font != null)
            {
                // Invariant culture keeps the number formatting fixed regardless of the current
                // locale.
                Variables.Add("LeftMargin", Font.MarginLeft.ToString(CultureInfo.InvariantCulture));
                Variables.Add("RightMargin", Font.MarginRight.ToString(CultureInfo.InvariantCulture));
                Variables.Add("TopMargin", Font.MarginTop.ToString(CultureInfo.InvariantCulture));
                Variables.Add("BottomMargin", Font.MarginBottom.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                // Without a font no margin variables are added, and the "Margins" block is added
                // instead.
                Blocks.Add("Margins");
            }

            BuildListSelectors();
        }

        /// <summary>
        /// Adds seven selector variables under fixed key names; the sub-list patterns ("li ol", "li
        /// ul") match lists nested inside list items.
        /// </summary>
        private void BuildListSelectors()
        {
            Variables.Add("ListItemSelector", this.ListItemSelector);
            Variables.Add("NumericListItemSelector", this.NumericListItemSelector);
            Variables.Add("ImageListItemSelector", this.ImageListItemSelector);
            Variables.Add("NumericListSelector", this.NumericListSelector);
            Variables.Add("ImageListSelector", this.ImageListSelector);
            Variables.Add("NumericSubListSelector", this.NumericSubListSelector);
            Variables.Add("ImageSubListSelector", this.ImageSubListSelector);
        }
    }
}
