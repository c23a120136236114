using System;
using App.Delegates;
using Branorex.Graph;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A colour setting, held as a web colour. Text colours keep their lightness inside a band of
    /// MinTextLumValue to MaxTextLumValue percent.
    /// </summary>
    public abstract class ColorBase : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            Color = "#000000";
        }

        [Configurable]
        public string Color { get; set; }

        protected virtual int MinTextLumValue
        {
            get { return 0; }
        }

        protected virtual int MaxTextLumValue
        {
            get { return 100; }
        }

        /// <summary>
        /// The colour with its lightness moved into the band: with 30 to 70, white becomes the grey
        /// of lightness 70 and a colour already inside keeps its lightness.
        /// </summary>
        public string FitTextLum(string color)
        {
            ArtColor artColor = ArtColor.FromString(color);
            Hsl hsl = artColor.Hsl;
            float lightness = Math.Max(MinTextLumValue, Math.Min(MaxTextLumValue, hsl.L * 100f));
            return ArtColor.FromHsl(hsl.H, hsl.S, lightness / 100f).ToWeb();
        }
    }
}
