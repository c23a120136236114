/*
 * Runs an activation and returns an ActivationResult. LastErrorText exposes the accompanying error
 * text.
 */
namespace App.Activation
{
    internal interface IActivator
    {
		string LastErrorText { get; }

        ActivationResult Activate();
    }
}
