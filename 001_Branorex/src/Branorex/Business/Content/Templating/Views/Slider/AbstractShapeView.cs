/*
 * Base for slider shape views that keep their geometry, name and extra attributes in the shared
 * Variables map, which Build then hands with the template path to SpotContent. Subclasses set
 * these properties before calling Build. Most getters cast the stored value back, so they expect
 * the matching setter to have run.
 */
using System.Drawing;
using System.Globalization;

namespace Branorex.Business.Content.Templating.Views.Slider
{
    public abstract class AbstractShapeView : AbstractView
    {
        protected AbstractShapeView()
        {
        }

        public string Name
        {
            get { return Variables["name"] as string; }
            set { Variables["name"] = value; }
        }


        public int Width
        {
            get { return (int) Variables["width"]; }
            set { Variables["width"] = value; }
        }

        public int Height
        {
            get { return (int) Variables["height"]; }
            set { Variables["height"] = value; }
        }

        public float Left
        {
            // Left is held as text: 3.14159f is stored as "3.14" and read back as 3.14f, so digits
            // past two decimals are lost; the invariant culture keeps a dot separator either way.
            get { return float.Parse((string) Variables["left"], CultureInfo.InvariantCulture); }
            set { Variables["left"] = value.ToString("0.##", CultureInfo.InvariantCulture); }
        }

        public int Top
        {
            get { return (int) Variables["top"]; }
            set { Variables["top"] = value; }
        }

        public int Offset
        {
            get { return (int) Variables["offset"]; }
            set { Variables["offset"] = value; }
        }

        public int ZIndex
        {
            get { return (int) Variables["zindex"]; }
            set { Variables["zindex"] = value; }
        }

        public string Attributes
        {
            get
            {
                // Unset attributes read as an empty string, though a stored null still comes back
                // as null.
                if (!Variables.ContainsKey("attributes"))
                {
                    return "";
                }

                return Variables["attributes"] as string;
            }
            set { Variables["attributes"] = value; }
        }

        private SizeF _parentSize;
        public SizeF ParentSize
        {
            get { return _parentSize; }
            set { _parentSize = value; }
        }
    

        public override ViewResult Build(string templatePath)
        {
            string content = SpotContent(templatePath);

            ViewResult result = new ViewResult(content);

            return result;
        }
    }
}
