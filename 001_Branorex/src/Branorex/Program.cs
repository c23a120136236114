using System;
using System.Windows.Forms;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.MainWindow;

namespace Branorex
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(CreateMainForm());
		}

		/// <summary>
		/// Makes the main window and registers it where the program looks it up.
		/// </summary>
		public static MainForm CreateMainForm()
		{
			MainForm mainForm = new MainForm();
			Singleton<AppControllers>.Instance.MainForm = mainForm;
			return mainForm;
		}
	}
}
