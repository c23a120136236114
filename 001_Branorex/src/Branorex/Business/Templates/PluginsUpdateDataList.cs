/*
 * List of plugin update records that converts to and from XML text through a serializer obtained
 * from ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;
using System.Text;
using JetBrains.Annotations;


namespace Branorex.Business.Templates
{
    [Serializable]
    public sealed class PluginsUpdateDataList : List<PluginUpdateData>
    {
        public PluginsUpdateDataList()
        {
        }

        /// <summary>
        /// Excluded from XML and read from Settings on each access.
        /// </summary>
        [XmlIgnore]
        public string BranorexVersion
        {
            get { return Settings.version_0.ToString(); }
        }

        [CanBeNull]
        public static string SerializeToXml([CanBeNull]PluginsUpdateDataList updateDataList)
        {
            // The serializer is built for the runtime type of the list that is passed in.
            var serializer = ClassFactory.CreateXmlSerializer(updateDataList.GetType());
            var sb = new StringBuilder();
            var sw = new StringWriter(sb, CultureInfo.InvariantCulture);
            
            serializer.Serialize(sw, updateDataList);
            // The StringWriter writes into sb, so its ToString returns the full XML text.
            return sw.ToString();
        }

        [CanBeNull]
        public static PluginsUpdateDataList DeserializeFromXml([CanBeNull]string xml)
        {
            // Null or empty input returns null without any parsing.
            if (string.IsNullOrEmpty(xml))
                return null;

            PluginsUpdateDataList dataList = null;
            
            var doc = new XmlDocument();
            // A null XmlResolver stops external resources such as DTDs from being fetched while
            // the document loads.
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            if (doc.DocumentElement != null)
            {
                XmlNodeReader reader = new XmlNodeReader(doc.DocumentElement);
                var serializer = ClassFactory.CreateXmlSerializer(typeof(PluginsUpdateDataList));
                object result = serializer.Deserialize(reader);
                dataList = (PluginsUpdateDataList)result;
            }
            
            return dataList;
        }
    }
}
