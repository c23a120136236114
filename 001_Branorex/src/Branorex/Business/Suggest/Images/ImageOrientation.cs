using System.Xml.Serialization;
using Branorex.Business.Search.Entities;

// ReSharper disable CheckNamespace
namespace Branorex.Business.Suggest.Images
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Shape class of an image.
    /// </summary>
    public enum ImageOrientation
    {
        Horizontal,
        Square,
        Vertical,
    }
}
