#region

using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Branorex.Business.Content.Syncronization.Actions.Server
{
    /// <summary>
    /// A "setting" whose value is the HTML of the item's content: text, or the cells of a page's
    /// HTML, written as the "cell" elements the site XML holds them in.
    /// </summary>
    [XmlRoot("action")]
    public sealed class HtmlSetting : ItemSetting
    {
        #region Constants and Fields

        private List<string> _cells;

        #endregion

        #region Constructors and Destructors

        public HtmlSetting()
        {
        }

        public HtmlSetting(PathNavigator path, string name, object value)
            : base(path, name, value as string)
        {
            if (value is IEnumerable<string> && !(value is string))
            {
                this._cells = ((IEnumerable<string>)value).ToList();
            }
        }

        #endregion

        #region Properties

        [XmlElement("value")]
        public override XmlNode ValueNode
        {
            get
            {
                if (this._cells == null)
                {
                    return base.ValueNode;
                }

                var doc = new XmlDocument();
                var node = doc.CreateDocumentFragment();
                foreach (var cell in this._cells)
                {
                    node.AppendChild(doc.CreateElement("cell")).InnerText = cell;
                }

                return node;
            }
            set { base.ValueNode = value; }
        }

        #endregion
    }
}
