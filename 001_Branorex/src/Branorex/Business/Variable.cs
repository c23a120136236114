/*
 * Round-trips a named value through one XML element: Save writes the name, then every extra
 * attribute, then the value as inner text. Load reads them back and keeps the name out of
 * Attributes.
 */
using System.Collections.Generic;
using System.Xml;
using App.Diffing;

namespace Branorex.Business
{
    /// <summary>
    /// A named value of a setting with attributes of its own, saved as
    /// &lt;Variable name="..." attribute="..."&gt;value&lt;/Variable&gt;.
    /// </summary>
    public sealed class Variable : IValueHolder
    {
        public const string ElementName = "Variable";
        private const string NameAttribute = "name";

        public Variable(string name)
        {
            Name = name;
            Attributes = new Dictionary<string, string>();
        }

        public string Name { get; private set; }

        public string Value { get; set; }

        public Dictionary<string, string> Attributes { get; private set; }

        public XmlElement Save(XmlDocument document)
        {
            XmlElement element = document.CreateElement(ElementName);
            element.SetAttribute(NameAttribute, Name);
            foreach (var attribute in Attributes)
            {
                // Attributes are set after the name, so an entry keyed "name" would replace it in
                // the saved element; Load never adds that key.
                element.SetAttribute(attribute.Key, attribute.Value);
            }

            // A null Value is saved as empty text and loads back as an empty string, not null.
            element.InnerText = Value ?? string.Empty;
            return element;
        }

        public static Variable Load(XmlElement element)
        {
            var variable = new Variable(element.GetAttribute(NameAttribute)) { Value = element.InnerText };
            foreach (XmlAttribute attribute in element.Attributes)
            {
                if (attribute.Name != NameAttribute)
                {
                    variable.Attributes[attribute.Name] = attribute.Value;
                }
            }

            return variable;
        }
    }
}
