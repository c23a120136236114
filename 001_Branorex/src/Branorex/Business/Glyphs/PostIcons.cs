/*
 * Icon row glyph whose build runs the DesignGlyph build first and then adds an "Rtl" block when
 * IsRtl is false.
 */
namespace Branorex.Business.Glyphs
{
    public class PostIcons : DesignGlyph
    {
        #region Constructors and Destructors

        public PostIcons(string name, GlyphStorage storage)
            : base(storage, name)
        {
        }

        #endregion

        #region Methods

        protected override void Build()
        {
            base.Build();

            if (!IsRtl)
            {
                Blocks.Add("Rtl");
            }
        }

        #endregion
    }
}
