namespace Branorex.Business.Header
{
    using System.Xml.Serialization;

    /// <summary>
    /// Base of the shapes that carry text; they are shown as HTML above the pictures of the slide,
    /// not drawn into its background.
    /// </summary>
    [XmlRoot("ShapeText")]
    public abstract class ShapeText : Shape
    {
        protected ShapeText()
        {
            HtmlType = HtmlType.Text;
        }
    }
}
