/*
 * Sets the owner Textblock's horizontal alignment from the command's Align attribute, and enables
 * the command only while that Textblock is visible.
 */
using Branorex.Business.Header;
using Branorex.Graph;

namespace Branorex.Presentation.Commands.Slider.Shape
{
    public sealed class HorizontalAlign : ListBase
    {
        public HorizontalAlign()
        {
        }

        protected TextAlignment Align
        {
            get
            {
                // Parses the attribute text by member name, so a value that names no TextAlignment
                // member makes Enum.Parse throw.
                return (TextAlignment) System.Enum.Parse(typeof (TextAlignment), this.Attributes["Align"]);
            }
        }

        protected override void RefreshEnabled()
        {
            base.RefreshEnabled();
            Enabled = this.GetOwnerObject() is Textblock textblock && textblock.IsVisible;
        }

        protected override void ApplyHorizontalAlign()
        {
            // A null or non-Textblock owner makes the command do nothing.
            if (!(this.GetOwnerObject() is Textblock textblock))
            {
                return;
            }

            textblock.HorizontalAlign = Align;
        }

        protected override string GetOptionName()
            => "Commands.Slider.Shape.HorizontalAlign";
    }
}
