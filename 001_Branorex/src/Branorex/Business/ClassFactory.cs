using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Branorex.Business
{
    /// <summary>
    /// Makes the XmlSerializer of a type once and hands out the same one afterwards: each new
    /// XmlSerializer for a type compiles a serialization assembly, so they are kept.
    /// </summary>
    public static class ClassFactory
    {
        private static readonly Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();
        private static readonly Dictionary<KeyValuePair<Type, string>, XmlSerializer> rootSerializers = new Dictionary<KeyValuePair<Type, string>, XmlSerializer>();

        public static XmlSerializer GetXmlSerializer(Type type)
        {
            lock (serializers)
            {
                XmlSerializer serializer;
                if (!serializers.TryGetValue(type, out serializer))
                {
                    serializer = new XmlSerializer(type);
                    serializers.Add(type, serializer);
                }
                return serializer;
            }
        }

        /// <summary>
        /// The serializer of a type under the named root element. The framework keeps none of
        /// the serializers made with a root attribute, so they are kept here too.
        /// </summary>
        public static XmlSerializer GetXmlSerializer(Type type, string rootElementName)
        {
            var key = new KeyValuePair<Type, string>(type, rootElementName);
            lock (rootSerializers)
            {
                XmlSerializer serializer;
                if (!rootSerializers.TryGetValue(key, out serializer))
                {
                    serializer = new XmlSerializer(type, new XmlRootAttribute(rootElementName));
                    rootSerializers.Add(key, serializer);
                }
                return serializer;
            }
        }

        public static XmlSerializer CreateXmlSerializer(Type type)
        {
            return GetXmlSerializer(type);
        }

        public static XmlSerializer CreateSerializer(Type type)
        {
            return GetXmlSerializer(type);
        }
    }
}
