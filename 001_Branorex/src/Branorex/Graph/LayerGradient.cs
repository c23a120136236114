using System.Xml.Serialization;

namespace Branorex.Graph
{
    /// <summary>
    /// A two-tone linear gradient made from one colour: <see cref="Contrast"/> (percent) lightens one end
    /// and darkens the other, along <see cref="Angle"/> (degrees).
    /// </summary>
    public struct LayerGradient
    {
        [XmlElement("Exists")]
        public bool Exists { get; set; }

        [XmlElement("Angle")]
        public float Angle { get; set; }

        [XmlElement("Contrast")]
        public int Contrast { get; set; }
    }
}
