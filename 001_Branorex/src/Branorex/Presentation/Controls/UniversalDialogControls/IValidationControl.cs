/*
 * Validating control. Validate returns a ValidationResult, IsValidationResultAccepted judges one,
 * and ResetValidation and a ValidateInput event are also exposed.
 */
using System;
namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    internal interface IValidationControl
    {
        bool IsValidationResultAccepted(ValidationResult validationResult);

        event EventHandler<ValidateInputEventArgs> ValidateInput;

        ValidationResult Validate();

        void ResetValidation();
    }
}
