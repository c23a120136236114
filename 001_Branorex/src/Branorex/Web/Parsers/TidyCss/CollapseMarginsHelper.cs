/*
 * Pairs the four margin longhands with slot numbers 0 to 3 in top, right, bottom, left order, the
 * order of values in a four-part margin shorthand, and converts slots back to names. Matching is
 * exact and case-sensitive. Unknown names give -1 and indexes outside 0 to 3 give an empty string.
 */
namespace Branorex.Web.Parsers.TidyCss
{
    public sealed class CollapseMarginsHelper : ICollapsePropertyHelper
    {
        #region Implementation of ICollapsePropertyHelper

        public bool IsCurrentCollapsingProperty(string property)
        {
            switch (property)
            {
                case "margin-left":
                case "margin-right":
                case "margin-bottom":
                case "margin-top":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Example: margin-bottom gives 2; the shorthand name margin itself gives -1.
        /// </summary>
        public int GetPropertyIndexInCollapsedProperty(string margin)
        {
            switch (margin)
            {
                case "margin-top":
                    return 0;
                case "margin-right":
                    return 1;
                case "margin-bottom":
                    return 2;
                case "margin-left":
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Exact inverse of the previous method for indexes 0 to 3.
        /// </summary>
        public string GetPropertyByIndex(int index)
        {
             switch (index)
                {
                    case 0:
                      return "margin-top";
                    case 1:
                      return "margin-right";
                    case 2:
                      return "margin-bottom";
                    case 3:
                      return "margin-left";
                }
            return "";
        }

        #endregion
    }
}
