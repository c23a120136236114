/*
 * Draws a border around a bitmap. Render builds a path from the form, sized to the background plus
 * the border width, and lets the layers manager paint it into a copy of the background. It then
 * pads the result by OuterOffset on every side. Draw calls Render and then hands the renderer to
 * the layers manager, while DrawFast paints only the border layer onto the given bitmap. The
 * layers manager and renderer are created in the constructor and reused by every call.
 */
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint;
using Branorex.Graph.Paint.Forms;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.OuterEffects;
using Branorex.Graph.Paint.Managers;
using Branorex.Graph.Paint.Renderers;
using Branorex.Utils;

namespace Branorex.Business.Header
{
    [XmlRoot("Outline")]
    public sealed class Outline : AbstractShape
    {
        [XmlElement("Form")]
        public override AbstractForm Form
        {
            get { return
 _form; }
            set { _form = value; }
        }

        [XmlElement("LayersManager")]
        public OutlineLayersManager LayersManager
        {
            get { return (OutlineLayersManager)_layersManager; }
            set
            {
                // Assigning the same instance does nothing; otherwise the previous manager is
                // disposed before the new one is subscribed, so a replaced manager must not be
                // used elsewhere afterwards.
                if (_layersManager == value)
                    return;
                if (_layersManager != null)
                    _layersManager.Dispose();
                _layersManager = value;
                SubscribeSubobject(_layersManager, "LayersManager");
            }
        }

        [XmlElement("TopBorderVisible")]
        public bool TopBorderVisible { get; set; }

        [XmlElement("BottomBorderVisible")]
        public bool BottomBorderVisible { get; set; }

        [XmlIgnore]
        public int TopMargin
        {
            // Extra vertical space the border takes, counted only when that border is shown.
            get { return TopBorderVisible ? OuterOffset : 0; }
        }

        [XmlIgnore]
        public int BottomMargin
        {
            get { return BottomBorderVisible ? OuterOffset : 0; }
        }

        [XmlIgnore]
        public int OuterOffset
        {
            // The border width is truncated to int, so a width of 2.5 gives an offset of 2.
            get
            {
                return LayersManager.BorderLayer.HaveCorners
                           ? 0
                                 // for normal frames, corner was spreaded by 1/2 border width outside of original image
                           : (int) LayersManager.BorderLayer.Width; // otherwise, by full border width
            }
        }

        public Outline()
        {
            // The manager is subscribed under the same name the LayersManager setter uses.
            _layersManager = new OutlineLayersManager();
            _renderer = new PathRenderer();
            SubscribeSubobject(LayersManager, "LayersManager");
        }

        public override object Clone(bool isCopyId)
        {
            var result = new Outline();
            base.CopyTo(result, isCopyId);

            result.Form = Form != null ? (AbstractForm) Form.Clone() : null;
            // Going through the setter disposes the manager that the new Outline created in its
            // constructor before subscribing the clone.
            result.LayersManager = (OutlineLayersManager) LayersManager.Clone();
            result.TopBorderVisible = TopBorderVisible;
            result.BottomBorderVisible = BottomBorderVisible;

            return result;
        }

        public void Render(Bitmap background)
        {
            // Form must be a FormRectangle or null here, since its clone is cast to that type; a
            // missing form falls back to a new rectangle.
            var path = Form != null ? (FormRectangle) Form.Clone() : new FormRectangle();

            // outer margin
            BorderLayer borderLayer = ((OutlineLayersManager) _layersManager).BorderLayer;
            float outerOffset = borderLayer.Width;

            // Example: a 100x50 background with a 4-wide border and no corners gives a 104x54 path
            // starting at (2,2); with corners it starts at (-2,-2).
            path.Size = new SizeF(background.Width + outerOffset,
                                  background.Height + outerOffset);

            _renderer.Path = borderLayer.HaveCorners
                              ? path.CreateGraphicsPath(
                                    new PointF(-outerOffset/2, -outerOffset/2))
                              : path.CreateGraphicsPath(
                                    new PointF(+outerOffset/2, +outerOffset/2));
            // Rendering goes onto a copy, so the caller's background is left unchanged.
            _renderer.RenderedImage = (Bitmap) background.Clone();

            // Reset so that the offset read below comes only from this render.
            _renderer.RenderedArea = RectangleF.Empty;

            _layersManager.Render(_renderer, false);

            // generate a new image with some extra space around border
            var image = new Bitmap(background.Width + 2*OuterOffset, background.Height + 2*OuterOffset);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.DrawImageUnscaled(_renderer.RenderedImage,
                                           OuterOffset + (int) _renderer.RenderedArea.Location.X,
                                           OuterOffset + (int) _renderer.RenderedArea.Location.Y);
            }

            // The padded image replaces the renderer's image, and Draw then passes it to the
            // layers manager.
            _renderer.RenderedImage = image;
        }

        public void Draw(Graphics g, Bitmap background, Point location)
        {
            // Draw always re-renders first, so each call repeats the path build and the layer
            // rendering.
            Render(background);
            _layersManager.Draw(g, location, _renderer);
        }

        public void DrawFast(Bitmap background)
        {
            // Paints straight onto the passed bitmap, skipping the path, renderer and padding that
            // Render uses.
            LayersManager.BorderLayer.DrawFast(background);
        }
    }
}
