using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Branorex.Business.Content.Syncronization.Actions;
using Branorex.Business.Content.Syncronization.Actions.Server;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    internal abstract class SiteItemSync : SynchronizerBase
    {
        protected SiteItemSync(ContentSyncController contentSyncController) : base(contentSyncController)
        {
        }

        protected abstract SiteItem SiteItem { get; }
        /// <summary>
        /// Collects the names of queued server Add actions whose ItemType matches exactly. The list
        /// is empty when none match.
        /// </summary>
        protected List<string> GetAddedNames(string itemType)
        {
            List<string> list = new List<string>();
            foreach (ServerBase actions in this.contentSyncController_0.ActionsController.ServerActions)
            {
                if (actions is Add)
                {
                    Add add = (Add)actions;
                    if (add.ItemType == itemType)
                    {
                        list.Add(add.Name);
                    }
                }
            }
            return list;
        }

        protected string GetUniqueName(PathNavigator path, string name, bool appendNumber = false, List<string> extraNames = null)
        {
            List<string> list1 = GetUsedNames(path);
            // Extra names, such as pending additions from GetAddedNames, count as used too. A null
            // list is skipped.
            if (extraNames != null)
            {
                foreach (string text1 in extraNames)
                {
                    if (!(list1.Contains(text1)))
                    {
                        list1.Add(text1);
                    }
                }
            }
            if (string.IsNullOrEmpty(name))
            {
                // A null or empty name falls back to the site item's own name, so a name is always
                // checked.
                name = this.SiteItem.Name;
            }
            {
                string strA = name;
                if (!(list1.Contains(strA)))
                {
                    return strA;
                }
                int num = 2;
                string text2 = Helpers.smethod_22(strA);
                // Without appendNumber the bare base is tried first, and numbering starts only if
                // it is taken. With appendNumber the first candidate is already "-2". If the base
                // is "Home" and "Home-2" is also used, both modes end at "Home-3".
                strA = (appendNumber) ? (text2 + "-" + (num++).ToString(CultureInfo.InvariantCulture)) : text2;
                while (list1.Contains(strA))
                {
                    strA = text2 + "-" + (num++).ToString(CultureInfo.InvariantCulture);
                }
                return strA;
            }
        }

        protected abstract List<string> GetUsedNames(PathNavigator path);
    }
}
