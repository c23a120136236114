// Stand-in for the licence server, which cannot be had here: it listens on this machine (the
// address the program's LicenseServerUrl setting names) and refuses every serial number.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenseServer
{
	public sealed class LicenseServerStandIn : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();

		/// <summary>
		/// prefix: the server's address, for example http://localhost:8732/.
		/// </summary>
		public LicenseServerStandIn(string prefix)
		{
			this.listener.Prefixes.Add(prefix);
			this.listener.Start();
			new Thread(this.Serve) { IsBackground = true }.Start();
		}

		/// <summary>
		/// The form of the last request, as received.
		/// </summary>
		public string LastRequest { get; private set; }

		private void Serve()
		{
			while (this.listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = this.listener.GetContext();
				}
				catch (HttpListenerException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				using (var reader = new StreamReader(context.Request.InputStream))
					this.LastRequest = Uri.UnescapeDataString(reader.ReadToEnd().Replace('+', ' '));
				byte[] answer = Encoding.UTF8.GetBytes("Failed\nThe licence server does not accept this serial number.");
				context.Response.ContentType = "text/plain";
				context.Response.OutputStream.Write(answer, 0, answer.Length);
				context.Response.Close();
			}
		}

		public void Dispose()
		{
			this.listener.Close();
		}
	}
}
