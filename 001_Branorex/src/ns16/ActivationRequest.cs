using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using App.Activation;
using Branorex;
using Branorex.Business;

namespace ns16
{
	/// <summary>
	/// One activation of a serial number: the serial and the program's version go to the licence
	/// server (setting LicenseServerUrl) as a form; its answer is a result name on the first line
	/// and a message on the second.
	/// </summary>
	internal sealed class ActivationRequest : IActivator
	{
		public ActivationRequest(string serialNumber)
		{
			this.SerialNumber = serialNumber;
			this.LastErrorText = string.Empty;
		}

		public string SerialNumber { get; private set; }

		public string LastErrorText { get; private set; }

		public ActivationResult Activate()
		{
			string server = Settings.Get("LicenseServerUrl");
			if (server.Length == 0)
			{
				this.LastErrorText = ResourceStrings.GetString("Dialog_Activation_NoServer");
				return ActivationResult.Unknown;
			}
			try
			{
				using (var client = new WebClient())
				{
					var form = new NameValueCollection { { "serial", this.SerialNumber }, { "version", Settings.Version } };
					string[] answer = Encoding.UTF8.GetString(client.UploadValues(new Uri(new Uri(server), "activate"), form)).Split('\n');
					ActivationResult result;
					if (!Enum.TryParse(answer[0].Trim(), out result))
					{
						result = ActivationResult.Unknown;
					}
					this.LastErrorText = answer.Length > 1 ? answer[1].Trim() : string.Empty;
					return result;
				}
			}
			catch (WebException e)
			{
				this.LastErrorText = e.Message;
				return ActivationResult.Unknown;
			}
		}
	}
}
