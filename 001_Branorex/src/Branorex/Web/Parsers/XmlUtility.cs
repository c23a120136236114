using System.Xml;

namespace Branorex.Web.Parsers
{
    public static class XmlUtility
    {
        /// <summary>
        /// Whitespace is kept, so HTML fragments loaded here keep the spaces between their inline
        /// elements when they are written back.
        /// </summary>
        public static XmlDocument LoadXml(string xml)
        {
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xml);
            return document;
        }
    }
}
