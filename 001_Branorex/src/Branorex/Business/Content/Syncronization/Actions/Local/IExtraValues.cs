/*
 * Declares a contract for pulling values out of an XmlDocument.
 */
using System.Xml;

namespace Branorex.Business.Content.Syncronization.Actions.Local
{
    public interface IExtraValues
    {
        void ExtractValues(XmlDocument xml);
    }
}
