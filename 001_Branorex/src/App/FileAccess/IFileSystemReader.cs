using System.IO;
using System.Xml;

namespace App.FileAccess
{
    /// <summary>
    /// Represents an object for saving and loading strongly typed files.
    /// </summary>
    public interface IFileSystemReader : Branorex.IO.Fso.IFsoLayer
    {
        /// <summary>
        /// Loads an XML document from the file-system layer.
        /// </summary>
        System.Xml.XmlDocument LoadXml(string path);
		System.Drawing.Icon LoadIcon(string path);
		/// <summary>
		/// The caller owns the returned bitmap and must dispose it.
		/// </summary>
		System.Drawing.Bitmap LoadBitmap(string path);
    }
}
