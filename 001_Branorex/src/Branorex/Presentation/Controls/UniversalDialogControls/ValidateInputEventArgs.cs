#region Imports

using System;

#endregion

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    /// <summary>
    /// The validate input event arguments.
    /// </summary>
    public sealed class ValidateInputEventArgs : EventArgs
    {
        /// <summary>
        /// Each instance starts with its own result, valid and with an empty message, so handlers
        /// can set fields without allocating.
        /// </summary>
        public ValidationResult Result = new ValidationResult();
    }
}
