using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Renderers;
using Branorex.Patterns;

namespace Branorex.Graph.Paint.Managers
{
    /// <summary>
    /// Holds a stack of layers and renders them in order: each enabled layer draws itself and is
    /// joined onto the renderer's picture.
    /// </summary>
    [XmlRoot("AbstractLayersManager")]
    public abstract class AbstractLayersManager : PropertyBase, ICloneable
    {
        /// <summary>
        /// The layers in rendering order, under the names they are subscribed with.
        /// </summary>
        protected List<KeyValuePair<string, AbstractLayer>> _layers = new List<KeyValuePair<string, AbstractLayer>>();

        /// <summary>
        /// True when the outline changed since the last render.
        /// </summary>
        [XmlIgnore]
        public bool Dirty { get; set; }

        /// <summary>
        /// True when the object is shown as HTML, not as a picture (see <see cref="SetLayerState"/>).
        /// </summary>
        [XmlIgnore]
        public bool HtmlView { get; private set; }

        public abstract object Clone();

        /// <summary>
        /// Renders all enabled layers onto a fresh picture. With <paramref name="changeAverageColor"/>
        /// only colour-sensitive layers are drawn again; the others are joined as last drawn.
        /// </summary>
        public virtual void Render(AbstractRenderer renderer, bool changeAverageColor)
        {
            UpdateLayers(renderer);
            renderer.RenderedImage = null;
            renderer.RenderedArea = RectangleF.Empty;
            foreach (var kvp in _layers)
            {
                var layer = kvp.Value;
                if (layer == null || !layer.Enabled)
                {
                    continue;
                }
                if (!changeAverageColor || layer.ColorSensitive || layer.Image == null)
                {
                    layer.Draw(renderer);
                }
                layer.JoinLayers(renderer);
            }
            Dirty = false;
        }

        /// <summary>
        /// Tells the manager whether its object is shown as HTML (text) rather than as a picture.
        /// </summary>
        public virtual void SetLayerState(bool htmlView)
        {
            if (HtmlView == htmlView)
            {
                return;
            }
            HtmlView = htmlView;
            OnPropertyChanged("HtmlView", !htmlView, htmlView);
        }

        /// <summary>
        /// Paints the rendered picture at <paramref name="location"/> plus its area's offset.
        /// </summary>
        public void Draw(Graphics graphics, Point location, AbstractRenderer renderer)
        {
            if (renderer.RenderedImage == null)
            {
                return;
            }
            graphics.DrawImageUnscaled(renderer.RenderedImage, location.X + (int)Math.Round(renderer.RenderedArea.X),
                                       location.Y + (int)Math.Round(renderer.RenderedArea.Y));
        }

        protected abstract List<KeyValuePair<string, AbstractLayer>> GetLayers();

        /// <summary>
        /// Sets the renderer up for the layers (size, dirty state) before they draw.
        /// </summary>
        protected virtual void UpdateLayers(AbstractRenderer renderer)
        {
            renderer.Size = renderer.Path.GetBounds().Size;
        }

        protected AbstractLayersManager CopyTo(AbstractLayersManager mngr)
        {
            mngr.Dirty = true;
            mngr.HtmlView = HtmlView;
            return mngr;
        }
    }
}
