/*
 * Maps the four border-*-style longhands to slots 0 to 3 and back, in top, right, bottom, left
 * order, which is the order of a four-part shorthand value. Matching is exact and case-sensitive.
 * An unrecognized name maps to -1 and an index outside 0 to 3 maps to an empty string.
 */
namespace Branorex.Web.Parsers.TidyCss
{
    public sealed class CollapseBorderStyleHelper : ICollapsePropertyHelper
    {
        #region Implementation of ICollapsePropertyHelper

        public bool IsCurrentCollapsingProperty(string property)
        {
            switch (property)
            {
                case "border-left-style":
                case "border-right-style":
                case "border-bottom-style":
                case "border-top-style":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Example: border-left-style gives 3, and GetPropertyByIndex(3) gives it back.
        /// </summary>
        public int GetPropertyIndexInCollapsedProperty(string border)
        {
            switch (border)
            {
                case "border-top-style":
                    return 0;
                case "border-right-style":
                    return 1;
                case "border-bottom-style":
                    return 2;
                case "border-left-style":
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Out-of-range indexes, including negatives, produce an empty string.
        /// </summary>
        public string GetPropertyByIndex(int index)
        {
            switch (index)
            {
                case 0:
                    return "border-top-style";
                case 1:
                    return "border-right-style";
                case 2:
                    return "border-bottom-style";
                case 3:
                    return "border-left-style";
            }
            return "";
        }

        #endregion
    }
}
