using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Branorex.Business;
using Branorex.Presentation.Controls;
using Branorex.Presentation.Dialogs;
using LicenseServer;
using Xunit;

namespace Branorex.Tests.UI
{
	public class ActivationTests
	{
		[Fact]
		public void ActivationDialogSendsTheSerialShowsTheRefusalAndStaysTrial()
		{
			using (var server = new LicenseServerStandIn(Settings.Get("LicenseServerUrl")))
			using (var dialog = new ActivationDialog())
			{
				var shown = new List<string>();
				var closer = new Timer { Interval = 200 };
				closer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
						if (!(form is ActivationDialog) && !(form is ActivationDialogProgress))
						{
							shown.Add(form.Text);
							form.Close();
						}
				};
				closer.Start();
				dialog.Show();
				dialog.Controls.Find("SerialNumberEdit", false)[0].Text = "  abcd-1234-efgh ";
				((Button) dialog.Controls.Find("ActivateBtn", false)[0]).PerformClick();
				closer.Stop();

				Assert.Contains("serial=ABCD-1234-EFGH", server.LastRequest);
				Assert.Contains(ResourceStrings.GetString("Dialog_Activation_Title"), shown);
				Assert.False(dialog.Res);
				Assert.False(Settings.IsActivated);
				Assert.Equal(ArtEdition.Trial, Settings.Edition);
			}
		}

		[Fact]
		public void AboutBoxShowsVersionAndTrialState()
		{
			using (var dialog = new AboutDialog())
			{
				Assert.Equal(ResourceStrings.GetString("Branorex_Trial"), dialog.Controls["label2Serial"].Text);
				Assert.StartsWith(Settings.Version, dialog.Controls["label1Version"].Text);
				Assert.Equal(ResourceStrings.GetString("Dialog_About_ViewLicense"), dialog.Controls["lblLicense"].Text);
				Assert.Equal(ResourceStrings.GetString("Dialog_About_Caption"), dialog.Text);
			}
		}
	}
}
