/*
 * Data-only description of a CSS background: colors, a texture and glare with their names, three
 * gradient slots and an image path. It has no behaviour, and every property starts unset.
 */
using System;
using Branorex.Graph;

namespace Branorex.Export.Helpers
{
    [Serializable]
    internal sealed class CssBackground
    {
        #region Constructors

        public CssBackground()
        {
        }

        #endregion Constructors

        #region Properties

        public ArtColor Color { get; set; }

        public ArtColor FillColor { get; set; }

        public TextureEntity Texture { get; set; }

        public string TextureName { get; set; }

        public GlareEntity Glare { get; set; }

        public string GlareName { get; set; }

        public GradientStyle Gradient { get; set; }

        public GradientStyle BgGradient { get; set; }

        public GradientStyle FgGradient { get; set; }

        public string CssImagePath { get; set; }
        #endregion Properties
    }
}
