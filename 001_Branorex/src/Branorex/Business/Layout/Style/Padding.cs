/*
 * Emits padding-* CSS; Clone deep-copies every side through IndentBase.CopyTo.
 */
using System.Xml.Serialization;

namespace Branorex.Business.Layout.Style
{
    [XmlRoot("Padding")]
    public sealed class Padding : IndentBase
    {
        public override StyleProperty Clone()
        {
            var result = new Padding();
            this.CopyTo(result);
            return result;
        }
    }
}
