using System.IO;
using System.Xml;

namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// Reads the data files the program ships with.
	/// </summary>
	public sealed class Library
	{
		/// <summary>
		/// The XML file at the path, or null when there is none.
		/// </summary>
		public XmlDocument LoadXml(string path)
		{
			if (!File.Exists(path))
			{
				return null;
			}
			var document = new XmlDocument();
			document.Load(path);
			return document;
		}
	}
}
