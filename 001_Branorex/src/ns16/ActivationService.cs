using System.Windows.Forms;
using App.Activation;
using Branorex;
using Branorex.Business;
using Branorex.Presentation.Dialogs;

namespace ns16
{
	/// <summary>
	/// Runs activations and reports their results.
	/// </summary>
	internal static class ActivationService
	{
		/// <summary>
		/// Runs the activation, behind the progress dialog unless silent. Success activates the
		/// program with the request's serial; any other result is reported unless silent.
		/// </summary>
		public static bool smethod_0(IActivator activator, bool silent)
		{
			ActivationResult result = ActivationResult.Unknown;
			if (silent)
			{
				result = activator.Activate();
			}
			else
			{
				using (var progress = new ActivationDialogProgress())
				{
					progress.workerDoWork = delegate { result = activator.Activate(); };
					progress.ShowDialog();
				}
			}

			if (result == ActivationResult.Success)
			{
				var request = activator as ActivationRequest;
				if (request != null)
				{
					Settings.SerialNumber = request.SerialNumber;
				}
				Settings.IsActivated = true;
				return true;
			}
			if (!silent)
			{
				smethod_1(result, activator.LastErrorText);
			}
			return false;
		}

		/// <summary>
		/// Shows the text of the result, and the server's or the caller's message under it.
		/// </summary>
		public static void smethod_1(ActivationResult result, string message)
		{
			string text = ResourceStrings.GetString("Dialog_Activation_Result_" + result);
			if (!string.IsNullOrEmpty(message))
			{
				text += "\n" + message;
			}
			MessageBox.Show(text, ResourceStrings.GetString("Dialog_Activation_Title"), MessageBoxButtons.OK,
				result == ActivationResult.Success ? MessageBoxIcon.Information : MessageBoxIcon.Error);
		}
	}
}
