/*
 * Runs UI commands that open modal dialogs and drives them with two 100 ms WinForms timers that
 * keep firing during the dialogs' message loops. One timer waits for a dialog of the given type,
 * hands it to the test's action once, and closes it. The other closes any other window except the
 * main form and the activation progress dialog, noting its title. The activation test checks the
 * request the license server gets and that the refusal leaves the edition as Trial.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Branorex.Business;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Dialogs;
using Branorex.Presentation.MainWindow;
using LicenseServer;
using Xunit;

namespace Branorex.Tests.UI
{
	public class ActivationTests
	{
		/// <summary>
		/// Runs the command; act is called once with the first open dialog of type T, and every
		/// other window that opens meanwhile (a message box) is noted by its title and closed.
		/// </summary>
		internal static List<string> RunCommand<T>(string command, System.Action<T> act) where T : Form
		{
			var shown = new List<string>();
			// Ticks arrive through the UI thread's message loop, so they can run while Execute is
			// blocked on a modal dialog.
			var user = new System.Windows.Forms.Timer { Interval = 100 };
			var closer = new System.Windows.Forms.Timer { Interval = 100 };
			user.Tick += delegate
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (dialog == null)
					return;
				// The timer is stopped before act, so a message loop opened during act cannot call
				// act a second time.
				user.Stop();
				act(dialog);
				dialog.Close();
			};
			closer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
					if (!(form is T) && !(form is MainForm) && !(form is ActivationDialogProgress))
					{
						shown.Add(form.Text);
						form.Close();
					}
			};
			// With a WindowsFormsSynchronizationContext, work posted back to the UI thread runs
			// inside the message loop these timers rely on.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			using (var mainForm = Program.CreateMainForm())
			{
				mainForm.Show();
				user.Start();
				closer.Start();
				CommandBase.CreateInstance(command).Execute();
				user.Dispose();
				closer.Dispose();
			}
			return shown;
		}

		[Fact]
		public void ActivationSendsTheSerialShowsTheRefusalAndStaysTrial()
		{
			using (var server = new LicenseServerStandIn(Settings.Get("LicenseServerUrl")))
			{
				bool activated = true;
				List<string> shown = RunCommand<ActivationDialog>("Activation", dialog =>
				{
					// The serial goes in with spaces around it and in lowercase, and the request
					// is expected to carry it trimmed and upper-cased.
					dialog.Controls.Find("SerialNumberEdit", false)[0].Text = "  abcd-1234-efgh ";
					((Button) dialog.Controls.Find("ActivateBtn", false)[0]).PerformClick();
					activated = dialog.Res;
				});

				Assert.Contains("serial=ABCD-1234-EFGH", server.LastRequest);
				// The refusal shows as a message box titled with the activation dialog's title,
				// which the closing timer records.
				Assert.Contains(ResourceStrings.GetString("Dialog_Activation_Title"), shown);
				Assert.False(activated);
				Assert.False(Settings.IsActivated);
				Assert.Equal(ArtEdition.Trial, Settings.Edition);
			}
		}

		[Fact]
		public void AboutBoxShowsVersionAndTrialState()
		{
			var texts = new Dictionary<string, string>();
			RunCommand<AboutDialog>("AboutBox", dialog =>
			{
				texts["caption"] = dialog.Text;
				foreach (Control control in dialog.Controls)
					texts[control.Name] = control.Text;
			});

			Assert.Equal(ResourceStrings.GetString("Branorex_Trial"), texts["label2Serial"]);
			Assert.StartsWith(Settings.Version, texts["label1Version"]);
			Assert.Equal(ResourceStrings.GetString("Dialog_About_ViewLicense"), texts["lblLicense"]);
			Assert.Equal(ResourceStrings.GetString("Dialog_About_Caption"), texts["caption"]);
		}
	}
}
