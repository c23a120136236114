// Starts the stand-ins of the servers the program talks to (the licence server and the publishing
// server), at the addresses the program's settings file names, and serves until it is stopped:
// `mono Stubs.exe [path of Branorex.settings]`.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using LicenseServer;
using Stubs.Publishing;

namespace Stubs
{
	public static class StandInServers
	{
		public static void Main(string[] args)
		{
			string settingsFile = args.Length > 0 ? args[0] : "Branorex.settings";
			string[] lines = File.ReadAllLines(settingsFile);
			Func<string, string> setting = key => lines.Where(line => line.StartsWith(key + "=")).Select(line => line.Substring(key.Length + 1).Trim()).FirstOrDefault() ?? string.Empty;

			using (new LicenseServerStandIn(setting("LicenseServerUrl")))
			{
				var site = new XmlDocument();
				site.LoadXml("<site />");
				using (var publishing = new PublishingServer(new Uri(setting("PublishingServerUrl")).Port, site))
				{
					publishing.Start();
					Console.WriteLine("Licence server stand-in at " + setting("LicenseServerUrl") + ", publishing server stand-in at " + publishing.Url);
					Thread.Sleep(Timeout.Infinite);
				}
			}
		}
	}
}
