/*
 * Builds a drop shadow behind the picture. Draw turns Angle and Distance into an x/y offset and
 * passes it to DrawSilhouette, together with BlurSize rounded up to whole pixels. New shadows
 * start at half transparency, 45 degrees and 3 pixels.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.OuterEffects.LightEffects
{
    /// <summary>
    /// A drop shadow behind the picture: its silhouette in the shadow colour, blurred by
    /// <see cref="BlurSize"/> and moved <see cref="Distance"/> pixels along <see cref="Angle"/>
    /// (degrees, 0 = right, 90 = down).
    /// </summary>
    [XmlRoot("ShadowLayer")]
    public sealed class ShadowLayer : AbstractColorLayer
    {
        private float _angle = 45f;
        private float _blurSize = 3f;
        private float _distance = 3f;

        public ShadowLayer()
        {
            // A default of 50 makes a new shadow half transparent.
            Transparency = 50;
        }

        [XmlElement("Angle")]
        public float Angle
        {
            get { return _angle; }
            set
            {
                var oldValue = _angle;
                _angle = value;
                OnPropertyChanged("Angle", oldValue, _angle);
            }
        }

        [XmlElement("Distance")]
        public float Distance
        {
            get { return _distance; }
            set
            {
                var oldValue = _distance;
                _distance = value;
                OnPropertyChanged("Distance", oldValue, _distance);
            }
        }

        [XmlElement("BlurSize")]
        public float BlurSize
        {
            get { return _blurSize; }
            set
            {
                var oldValue = _blurSize;
                _blurSize = value;
                OnPropertyChanged("BlurSize", oldValue, _blurSize);
            }
        }

        /// <summary>
        /// Behind the picture, so the shadow shows only where it is pushed out past the picture's
        /// edge.
        /// </summary>
        protected override bool IsBehind
        {
            get { return true; }
        }

        public override void Draw(AbstractRenderer renderer)
        {
            // Degrees become radians for Math.Cos and Math.Sin. Screen y grows downward, so 90
            // degrees gives the offset (0, Distance).
            var radians = Angle * Math.PI / 180.0;
            // For 45 degrees and a distance of 3 the offset is about (2.12, 2.12).
            var offset = new PointF((float)(Distance * Math.Cos(radians)), (float)(Distance * Math.Sin(radians)));
            // The blur size is rounded up, so 2.5 becomes 3.
            DrawSilhouette(renderer, (int)Math.Ceiling(BlurSize), offset);
        }

        public override object Clone()
        {
            var layer = new ShadowLayer();
            CopyTo(layer);
            layer.Angle = Angle;
            layer.Distance = Distance;
            layer.BlurSize = BlurSize;
            return layer;
        }
    }
}
