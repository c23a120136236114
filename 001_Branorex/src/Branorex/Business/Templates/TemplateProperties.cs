using System.Collections.Generic;
using System.Xml.Linq;

namespace Branorex.Business.Templates
{
    /// <summary>
    /// Template options per platform (WordPress, Joomla...), written as
    /// &lt;templateProperties&gt;&lt;platform name=".."&gt;&lt;property name=".." value=".."/&gt;...
    /// </summary>
    public sealed class TemplateProperties
    {
        private readonly Dictionary<string, IDictionary<string, string>> _platforms = new Dictionary<string, IDictionary<string, string>>();

        /// <summary>
        /// The options of one platform; a platform not held yet gets an empty set.
        /// </summary>
        public IDictionary<string, string> Get(string platform)
        {
            IDictionary<string, string> properties;
            if (!_platforms.TryGetValue(platform, out properties))
            {
                properties = new Dictionary<string, string>();
                _platforms.Add(platform, properties);
            }
            return properties;
        }

        public string SerializeToXml()
        {
            var root = new XElement("templateProperties");
            foreach (var platform in _platforms)
            {
                var element = new XElement("platform", new XAttribute("name", platform.Key));
                foreach (var property in platform.Value)
                {
                    element.Add(new XElement("property", new XAttribute("name", property.Key), new XAttribute("value", property.Value)));
                }
                root.Add(element);
            }
            return root.ToString();
        }
    }
}
