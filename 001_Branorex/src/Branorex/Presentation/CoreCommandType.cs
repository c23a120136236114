using System.Runtime.InteropServices;
using System.Windows.Forms;
using Branorex.Presentation.Commands;

namespace Branorex.Presentation
{
    /// <summary>
    /// Represents the system commands
    /// </summary>
    public enum CoreCommandType
    {
        /// <summary>
        /// The _ publish
        /// </summary>
        Publish,

        /// <summary>
        /// The _ refresh browser
        /// </summary>
        RefreshBrowser,

        /// <summary>
        /// The _ create document
        /// </summary>
        CreateDocument,

        /// <summary>
        /// The _ open document
        /// </summary>
        OpenDocument,

        /// <summary>
        /// The _ save document
        /// </summary>
        SaveDocument,

        /// <summary>
        /// The _ cleanup.
        /// </summary>
        Cleanup,

        /// <summary>
        /// The _ call delegate
        /// </summary>
        CallDelegate,

        /// <summary>
        /// The _ command preview
        /// </summary>
        CommandPreview,

        /// <summary>
        /// The _ command
        /// </summary>
        CommandCommit
    }
}
