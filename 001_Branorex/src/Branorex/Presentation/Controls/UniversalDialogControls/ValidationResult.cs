/*
 * Carries one input check's outcome: the control concerned, whether it passed, and a message.
 */
#region Imports

using System;
using System.Windows.Forms;

#endregion

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    /// <summary>
    /// The validation result.
    /// </summary>
    public sealed class ValidationResult : EventArgs
    {
        public Control TargetControl;

        /// <summary>
        /// Starts true, so a result left untouched counts as passing.
        /// </summary>
        public bool IsValid = true;

        public string Message = "";

        public static ValidationResult Create()
        {
            return new ValidationResult();
        }
    }
}
