/*
 * Draws an ellipse that fills the bounds computed for the given position. The shape has no
 * settings of its own, so Clone relies entirely on CopyTo.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
    [XmlRoot("formEllipse")]
    public sealed class FormEllipse : AbstractForm
    {
        #region Form

        public override GraphicsPath CreateGraphicsPath(PointF position)
        {
            var bounds = this.GetBounds(position);
            var gfxPath = new GraphicsPath();
            gfxPath.AddEllipse(bounds);
            return gfxPath;
        }

        #endregion

        public override object Clone()
        {
            var clone = new FormEllipse();
            clone = (FormEllipse)this.CopyTo(clone);
            return clone;
        }
    }
}
