using System.Collections.Generic;
using System.Drawing;

namespace Branorex.Business.Content.Templating
{
    /// <summary>
    /// What building a view gives: the markup, the CSS variables the page's stylesheet takes from
    /// it, the images to write (file name and the object drawn into it) and the fonts it uses.
    /// </summary>
    public sealed class ViewResult
    {
        public ViewResult()
            : this(string.Empty)
        {
        }

        public ViewResult(string content)
        {
            Content = content;
            CssVariables = new Dictionary<string, object>();
            Images = new List<KeyValuePair<string, object>>();
            FontFamilies = new List<FontFamily>();
        }

        public string Content { get; set; }

        public IDictionary<string, object> CssVariables { get; private set; }

        public ICollection<KeyValuePair<string, object>> Images { get; private set; }

        public ICollection<FontFamily> FontFamilies { get; private set; }

        /// <summary>
        /// Takes over the images and fonts of a part built into this result.
        /// </summary>
        public void AddParts(ViewResult part)
        {
            foreach (var image in part.Images)
                Images.Add(image);
            foreach (var font in part.FontFamilies)
                FontFamilies.Add(font);
        }
    }
}
