/*
 * Represents a "setting" server action that names a setting and carries its value inside a value
 * element. Strings and null stay plain text. Other objects are XML-serialized at construction, and
 * ValueNode re-emits the stored inner markup as a fragment.
 */
#region

using System.IO;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Branorex.Business.Content.Syncronization.Actions.Server
{
    [XmlRoot("action")]
    [XmlInclude(typeof(HtmlSetting))]
    public class ItemSetting : ServerBase
    {
        #region Constants and Fields

        /// <summary>
        /// Set only by the object-valued constructor path; it decides whether ValueNode returns
        /// text or a markup fragment.
        /// </summary>
        private bool _isObject;

        #endregion

        #region Constructors and Destructors

        public ItemSetting()
        {
            this.ServerCommand = "setting";
        }

        public ItemSetting(PathNavigator path, string name, object value)
            : this()
        {
            this.Path = path;
            this.Name = name;

            if (!(value is string) && value != null)
            {
                this._isObject = true;

                using (var writer = new StringWriter())
                {
                    var serializer = ClassFactory.CreateXmlSerializer(value.GetType());
                    // The empty-named namespace entry keeps XmlSerializer from writing xsi and xsd
                    // declarations.
                    serializer.Serialize(writer, value,
                                         new XmlSerializerNamespaces(new[] { new XmlQualifiedName(string.Empty) }));

                    writer.Close();

                    var doc = new XmlDocument();
                    doc.LoadXml(writer.GetStringBuilder().ToString());
                    // Only the root's inner markup is kept: a type serializing as
                    // <Point><X>1</X></Point> stores "<X>1</X>".
                    this.Value = doc.DocumentElement != null ? doc.DocumentElement.InnerXml : "";
                }
            }
            else
            {
                // Null becomes an empty string.
                this.Value = (value ?? "").ToString();
            }
        }

        #endregion

        #region Properties

        [XmlElement("name")]
        public string Name { get; set; }

        [XmlIgnore]
        public string Value { get; set; }

        [XmlElement("value")]
        public virtual XmlNode ValueNode
        {
            get
            {
                var doc = new XmlDocument();
                if (!this._isObject)
                {
                    return doc.CreateTextNode(this.Value);
                }

                var node = doc.CreateDocumentFragment();
                node.InnerXml = this.Value;
                return node;
            }
            // _isObject is not changed here, so a deserialized instance returns its value as text.
            set { this.Value = value.Value; }
        }

        #endregion
    }
}
