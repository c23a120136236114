/*
 * Editable variant of CustomHtml that adds no members of its own. Clone builds a fresh instance
 * and passes isCopyId through to CopyTo.
 */
namespace Branorex.Business.Header
{
    using System.Xml.Serialization;
    using Branorex.Graph.Paint.Managers;
    using Branorex.Graph.Paint.Renderers;

    [XmlRoot("CustomHtmlEditable")]
    public sealed class CustomHtmlEditable : CustomHtml
    {
        public CustomHtmlEditable()
        {
        }

        public override object Clone(bool isCopyId)
        {
            var result = new CustomHtmlEditable();

            this.CopyTo(result, isCopyId);

            return result;
        }
    }
}
