using System;
using System.Xml.Serialization;
using Branorex.Business.Templates;

namespace Branorex.Business.Licensing
{
    /// <summary>
    /// The license.
    /// </summary>
    [Serializable]
    [XmlRoot("License")]
    public sealed class License
    {
        /// <summary>
        /// The author.
        /// </summary>
        [XmlElement("Author")]
        public string Author;

        /// <summary>
        /// The url.
        /// </summary>
        [XmlElement("Url")]
        public string Url;

        /// <summary>
        /// The path.
        /// </summary>
        [XmlElement("Path")]
        public string Path;

        /// <summary>
        /// The type.
        /// </summary>
        public LicenseType Type;
    }
}
