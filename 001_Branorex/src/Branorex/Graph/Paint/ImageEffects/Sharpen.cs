/*
 * A serializable effect whose Apply leaves the bitmap unchanged; cloning produces a new instance
 * with the same Enabled flag.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.ImageEffects
{
    [XmlRoot("sharpen")]
    public sealed class Sharpen : AbstractEffect
    {
        public Sharpen()
        {
        }

        public override void Apply(Bitmap origin)
        {
        }

        public override object Clone()
        {
            Sharpen sharpen = new Sharpen();
            // The cast always succeeds, because CopyTo returns the instance it was given.
            sharpen = (Sharpen)this.CopyTo(sharpen);
            return sharpen;
        }
    }
}
