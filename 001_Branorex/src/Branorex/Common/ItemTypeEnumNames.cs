namespace Branorex.Common
{
    /// <summary>
    /// The names under which site item types stand in the site XML and in server paths.
    /// </summary>
    public static class ItemTypeEnumNames
    {
        /// <summary>
        /// Item types are named by their own strings ("page", "footer", "themeSettings"), so the
        /// name is the item type; null stays null.
        /// </summary>
        public static string GetName(string itemType)
        {
            return itemType;
        }
    }
}
