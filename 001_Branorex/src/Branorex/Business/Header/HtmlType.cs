/*
 * Kinds of header HTML content, ranging from headline and slogan to image and plain text.
 */
using System.Xml.Serialization;

namespace Branorex.Business.Header
{
    public enum HtmlType
    {
        Headline,

        Slogan,

        Html,

        ImageText,

        Image,

        Text
    }
}
