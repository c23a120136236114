/*
 * Abstract inner-effect layer that stores a texture's rotation, flip and repeat mode, raising a
 * change notification whenever one of them changes. The three settings are folded into the hash
 * and copied along with the base state. Painting builds a turned and mirrored copy of the source,
 * scales it, and hands it to DrawTiles together with the repeat mode.
 */
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.ImageManipulation;

namespace Branorex.Graph.Paint.Layers.InnerEffects
{
    [XmlRoot("AbstractTextureLayer")]
    public abstract class AbstractTextureLayer : AbstractInnerImageLayer
    {
        private ObjectFlip _flip;
        private RepeatType _repeat;
        private ObjectRotate _rotate;

        protected AbstractTextureLayer()
        {
        }

        [XmlElement("Rotate")]
        public ObjectRotate Rotate
        {
            get { return _rotate; }
            set
            {
                // Assigning the current value returns early, so no change notification is raised
                // for a no-op set.
                if (_rotate == value)
                    return;
                var oldValue = _rotate;
                _rotate = value;
                OnPropertyChanged("Rotate", oldValue, _rotate);
            }
        }

        [XmlElement("ObjectFlip")]
        public ObjectFlip Flip
        {
            get { return _flip; }
            set
            {
                if (_flip == value)
                    return;
                var oldValue = _flip;
                _flip = value;
                OnPropertyChanged("Flip", oldValue, _flip);
            }
        }

        [XmlElement("Repeat")]
        public RepeatType Repeat
        {
            get { return _repeat; }
            set
            {
                if (_repeat == value)
                    return;
                var oldValue = _repeat;
                _repeat = value;
                OnPropertyChanged("Repeat", oldValue, _repeat);
            }
        }

        /// <summary>
        /// Folds the three settings into the base hash in the fixed order Flip, Rotate, Repeat.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            AddToHash(ref hashCode, Flip.GetHashCode());
            AddToHash(ref hashCode, Rotate.GetHashCode());
            AddToHash(ref hashCode, Repeat.GetHashCode());

            return hashCode;
        }

        protected void CopyTo(AbstractTextureLayer layer)
        {
            // Base state is copied first; the settings then go through the setters, so the target
            // raises notifications only for values that differ.
            base.CopyTo(layer);
            layer.Rotate = Rotate;
            layer.Flip = Flip;
            layer.Repeat = Repeat;
        }

        /// <summary>
        /// Tiles the texture, turned and mirrored, over the canvas.
        /// </summary>
        protected override void Paint(Graphics graphics, Size canvas)
        {
            using (var tile = CreateTile(Source, Rotate, Flip))
            {
                // The draw size uses the tile after turning, so a 40x20 source turned 90 degrees
                // at Scale 0.5 draws as 10x20.
                DrawTiles(graphics, tile, new SizeF(tile.Width * Scale, tile.Height * Scale), canvas, Repeat);
            }
        }

        /// <summary>
        /// A copy of the texture turned and mirrored as the layer says.
        /// </summary>
        private static Bitmap CreateTile(Bitmap source, ObjectRotate rotate, ObjectFlip flip)
        {
            // libgdiplus leaves a bitmap that was drawn into (as new Bitmap(image) is) unflipped;
            // its clone flips.
            Bitmap tile;
            // The intermediate copy is disposed once cloned; the returned tile belongs to the
            // caller, which disposes it in Paint.
            using (var copy = new Bitmap(source))
            {
                tile = (Bitmap)copy.Clone();
            }
            // CW90 maps to a 90-degree turn and CCW90 to a 270-degree turn; any other value leaves
            // the orientation alone.
            var rotation = rotate == ObjectRotate.CW90 ? RotateFlipType.Rotate90FlipNone
                           : rotate == ObjectRotate.CCW90 ? RotateFlipType.Rotate270FlipNone
                           : RotateFlipType.RotateNoneFlipNone;
            tile.RotateFlip(rotation);
            // Mirroring runs after the turn, so it acts on the already rotated image.
            if (flip == ObjectFlip.Horizontal)
            {
                tile.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            else if (flip == ObjectFlip.Vertical)
            {
                tile.RotateFlip(RotateFlipType.RotateNoneFlipY);
            }
            return tile;
        }
    }
}
