/*
 * Converts between the four border-*-width longhand names and slot numbers 0 to 3 ordered top,
 * right, bottom, left, the sequence used by a four-value shorthand. Names must match exactly,
 * including case. An unmatched name gives -1 and an index other than 0 to 3 gives an empty string.
 */
namespace Branorex.Web.Parsers.TidyCss
{
    public sealed class CollapseBorderWidthHelper : ICollapsePropertyHelper
    {
        #region Implementation of ICollapsePropertyHelper

        public bool IsCurrentCollapsingProperty(string property)
        {
            switch (property)
            {
                case "border-left-width":
                case "border-right-width":
                case "border-bottom-width":
                case "border-top-width":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Example: border-right-width gives 1; anything else, such as border-width, gives -1.
        /// </summary>
        public int GetPropertyIndexInCollapsedProperty(string border)
        {
            switch (border)
            {
                case "border-top-width":
                    return 0;
                case "border-right-width":
                    return 1;
                case "border-bottom-width":
                    return 2;
                case "border-left-width":
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// The reverse table; the -1 returned for unknown names maps to an empty string here.
        /// </summary>
        public string GetPropertyByIndex(int index)
        {
            switch (index)
            {
                case 0:
                    return "border-top-width";
                case 1:
                    return "border-right-width";
                case 2:
                    return "border-bottom-width";
                case 3:
                    return "border-left-width";
            }
            return "";
        }

        #endregion
    }
}
