/*
 * Serializable CSS background value: disabled by default, with empty value and attachment and size
 * "auto" until set.
 */
using System;

namespace Branorex.Export.Helpers
{
    [Serializable]
    internal sealed class CssBackgroundObject
    {
        #region Constructors

        public CssBackgroundObject()
        {
        }

        #endregion Constructors

        #region Properties

        public bool Enable = false;
        public string Value = string.Empty;
        public string Size = "auto";
        public string Attachment = string.Empty;

        #endregion Properties
    }
}
