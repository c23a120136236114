/*
 * Makes the picture below transparent where a mask texture is dark or see-through. JoinLayers
 * reads the rendered picture and the mask as pixel buffers and lines them up by the gap between
 * their areas' top-left corners. It then scales each picture pixel's alpha by a keep factor built
 * from the mask pixel's luminosity and alpha. Opacity sets how strongly the mask acts, and picture
 * pixels that fall outside the mask count as fully masked.
 */
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Blenders;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.InnerEffects
{
    /// <summary>
    /// A mask texture laid out like a texture; where the mask is dark or transparent, the picture below
    /// becomes transparent (white keeps it). Transparency weakens the mask.
    /// </summary>
    [XmlRoot("MaskLayer")]
    public sealed class MaskLayer : AbstractTextureLayer
    {
        public override object Clone()
        {
            var layer = new MaskLayer();
            CopyTo(layer);
            return layer;
        }

        public override void JoinLayers(AbstractRenderer renderer)
        {
            var below = renderer.RenderedImage;
            if (Image == null || IsEmpty || below == null)
            {
                return;
            }
            var picture = new PixelBuffer(below);
            var mask = new PixelBuffer(Image);
            // Picture pixel (x, y) reads mask pixel (x - offsetX, y - offsetY), so the mask sits
            // where its own area lies inside the rendered area.
            int offsetX = (int)(Area.X - renderer.RenderedArea.X), offsetY = (int)(Area.Y - renderer.RenderedArea.Y);
            float strength = Opacity;
            for (int y = 0; y < picture.Height; y++)
            {
                for (int x = 0; x < picture.Width; x++)
                {
                    int mx = x - offsetX, my = y - offsetY;
                    // A keep of 0 stays for pixels outside the mask, so at full strength they
                    // become fully transparent.
                    float keep = 0f;
                    if (mx >= 0 && my >= 0 && mx < mask.Width && my < mask.Height)
                    {
                        int m = mask.Pixels[my * mask.Width + mx];
                        float lum = Blender.Luminosity((m >> 16) & 255, (m >> 8) & 255, m & 255) / 255f;
                        keep = lum * ((m >> 24) & 255) / 255f;
                    }
                    // Blends the mask's keep toward 1 by the strength: luminosity 0.5 with mask
                    // alpha 255 gives keep 0.5, and strength 0.6 turns that into 1 - 0.6 * 0.5 =
                    // 0.7.
                    keep = 1f - strength * (1f - keep);
                    int i = y * picture.Width + x;
                    int p = picture.Pixels[i];
                    // With keep 0.7 an alpha of 200 becomes 140; the added 0.5 rounds to nearest,
                    // and only alpha changes while RGB is kept.
                    int alpha = (int)(((p >> 24) & 255) * keep + 0.5f);
                    picture.Pixels[i] = (alpha << 24) | (p & 0xFFFFFF);
                }
            }
            picture.Save();
        }
    }
}
