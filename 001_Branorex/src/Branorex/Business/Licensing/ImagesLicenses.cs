using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Branorex.Business.Licensing
{
    /// <summary>
    /// The images licenses.
    /// </summary>
    [Serializable]
    [XmlRoot("attribution")]
    public sealed class ImagesLicenses
    {
        /// <summary>
        /// The licenses.
        /// </summary>
        [XmlArray("licenses"), XmlArrayItem("License", typeof(License))]
        public List<License> Licenses;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImagesLicenses"/> class.
        /// </summary>
        public ImagesLicenses()
        {
            // XmlSerializer calls this constructor and then adds each deserialized License to this
            // list, so a file with no licenses element still yields an empty list, not null.
            this.Licenses = new List<License>();
        }
    }
}
