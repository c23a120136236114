/*
 * Maps the four border-*-color longhand names to slots 0 to 3 in top, right, bottom, left order,
 * and maps slots back to names. That is the value order of a four-part CSS shorthand. Names are
 * matched exactly and case-sensitively; an unknown name gives -1 and an index outside 0 to 3 gives
 * an empty string.
 */
namespace Branorex.Web.Parsers.TidyCss
{
    public sealed class CollapseBorderColorHelper : ICollapsePropertyHelper
    {
        #region Implementation of ICollapsePropertyHelper

        public bool IsCurrentCollapsingProperty(string property)
        {
            switch (property)
            {
                case "border-left-color":
                case "border-right-color":
                case "border-bottom-color":
                case "border-top-color":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Inverse of GetPropertyByIndex; for example border-bottom-color gives 2.
        /// </summary>
        public int GetPropertyIndexInCollapsedProperty(string border)
        {
            switch (border)
            {
                case "border-top-color":
                    return 0;
                case "border-right-color":
                    return 1;
                case "border-bottom-color":
                    return 2;
                case "border-left-color":
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Returns an empty string rather than throwing for any index outside 0 to 3.
        /// </summary>
        public string GetPropertyByIndex(int index)
        {
            switch (index)
            {
                case 0:
                    return "border-top-color";
                case 1:
                    return "border-right-color";
                case 2:
                    return "border-bottom-color";
                case 3:
                    return "border-left-color";
            }
            return "";
        }

        #endregion
    }
}
