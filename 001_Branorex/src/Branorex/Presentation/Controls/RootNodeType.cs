/*
 * Root node kinds: Pages, which is value 0 and the default, or Posts, which is 1.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Branorex.Presentation.Helpers;
using Branorex.Presentation.Services;
using Branorex.Presentation.Views;
using HQString = System.String;

namespace Branorex.Presentation.Controls
{
    public enum RootNodeType
    {
        Pages,
        Posts
    }
}
