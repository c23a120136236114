/*
 * Pairs padding-top, padding-right, padding-bottom and padding-left with slots 0 to 3, the order
 * of a four-value padding shorthand, and converts slots back to names. Matching is exact and
 * case-sensitive. A name outside these four yields -1 and an index outside 0 to 3 yields an empty
 * string.
 */
namespace Branorex.Web.Parsers.TidyCss
{
    public sealed class CollapsePaddingHelper : ICollapsePropertyHelper
    {
        #region Implementation of ICollapsePropertyHelper

        public bool IsCurrentCollapsingProperty(string property)
        {
            switch (property)
            {
                case "padding-left":
                case "padding-right":
                case "padding-bottom":
                case "padding-top":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Example: padding-left gives 3; the parameter name border has no effect on matching.
        /// </summary>
        public int GetPropertyIndexInCollapsedProperty(string border)
        {
            switch (border)
            {
                case "padding-top":
                    return 0;
                case "padding-right":
                    return 1;
                case "padding-bottom":
                    return 2;
                case "padding-left":
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Undefined indexes produce an empty string instead of an exception.
        /// </summary>
        public string GetPropertyByIndex(int index)
        {
               
                switch (index)
                {
                    case 0:
                      return "padding-top";
                    case 1:
                      return "padding-right";
                    case 2:
                      return "padding-bottom";
                    case 3:
                      return "padding-left";
                }
            return "";
        }

        #endregion
    }
}
