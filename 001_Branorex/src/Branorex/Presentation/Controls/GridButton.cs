/*
 * Pairs a primary and a secondary ribbon button with their own stored positions for use in a grid.
 * The constructor creates both buttons at 18 by 18 with borders drawn, and ResetButtonSizes can
 * later restore that size.
 */
using System.Drawing;
using Branorex.Presentation.Controls.RibbonControls;

namespace Branorex.Presentation.Controls
{
    public sealed class GridButton
    {
        public GridButton()
        {
            this.PrimaryButton = new ArtRibbonButton(null);
            this.PrimaryButton.Size = new Size(18, 18);
            this.PrimaryButton.DrawBorder = true;
            this.SecondaryButton = new ArtRibbonButton(null);
            this.SecondaryButton.Size = new Size(18, 18);
            this.SecondaryButton.DrawBorder = true;
        }

        /// <summary>
        /// Puts both buttons back to 18 by 18 but leaves their locations and border settings as
        /// they are.
        /// </summary>
        public void ResetButtonSizes()
        {
            this.PrimaryButton.Size = new Size(18, 18);
            this.SecondaryButton.Size = new Size(18, 18);
        }

        /// <summary>
        /// The constructor and ResetButtonSizes use the literal 18, not these constants, so
        /// changing a constant alone does not resize the buttons.
        /// </summary>
        public const int ButtonWidth = 18;
        public Branorex.Presentation.Controls.RibbonControls.ArtRibbonButton SecondaryButton;
        public Point SecondaryLocation;

        public const int ButtonHeight = 18;
        public Branorex.Presentation.Controls.RibbonControls.ArtRibbonButton PrimaryButton;
        public Point PrimaryLocation;
    }
}
