/*
 * Converts objects of type T to and from XML text through the XmlSerializer that ClassFactory
 * returns for T. Both directions pass through UTF-8 bytes in a memory stream.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Branorex.Business.Synchronization
{
	public sealed class SerializationHelper
	{
		public static string SerializeToXml<T>(T obj)
		{
			Type type = typeof(T);
			XmlSerializer xmlSerializer = ClassFactory.GetXmlSerializer(type);

			using (MemoryStream ms = new MemoryStream())
			{
				XmlWriterSettings settings = new XmlWriterSettings
				                             	{
				                             		Encoding = Encoding.UTF8,
				                             		Indent = true,
				                             		IndentChars = "\t",
				                             		NewLineChars = Environment.NewLine,
				                             		ConformanceLevel = ConformanceLevel.Document
				                             	};

				// The writer is disposed before ms.ToArray runs, so all buffered output reaches
				// the stream before it is read.
				using (XmlWriter writer = XmlWriter.Create(ms, settings))
				{
					xmlSerializer.Serialize(writer, obj);
				}

				string s = Encoding.UTF8.GetString(ms.ToArray());
				return s;
			}
		}
		
		public static T DeserializeFromXml<T>(string xml)
		{
			XmlSerializer xmlSerializer = ClassFactory.GetXmlSerializer(typeof(T));

			using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
			{
				// DTDs are refused and no external resources are resolved, so input containing a
				// DOCTYPE throws instead of being read.
				XmlReaderSettings readerSettings = new XmlReaderSettings
				                                   	{
				                                   		DtdProcessing = DtdProcessing.Prohibit,
				                                   		XmlResolver = null
				                                   	};

				using (XmlReader reader = XmlReader.Create(ms, readerSettings))
				{
					return (T)xmlSerializer.Deserialize(reader);
				}
			}

		}
		
	}
}
