/*
 * Emits margin-* CSS; Clone deep-copies every side through IndentBase.CopyTo.
 */
using System.Xml.Serialization;

namespace Branorex.Business.Layout.Style
{
    [XmlRoot("Margin")]
    public sealed class Margin : IndentBase
    {
        public override StyleProperty Clone()
        {
            var result = new Margin();
            this.CopyTo(result);
            return result;
        }
    }
}
