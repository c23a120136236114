using System.Windows.Forms;
using Branorex.Presentation.Commands.Browsers;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// A "Help" link that opens HelpUrl in the browser.
	/// </summary>
	public class HelpLink : LinkLabel
	{
		public HelpLink()
		{
			this.Text = ResourceStrings.GetString("Help");
			this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		}

		public string HelpUrl { get; set; }

		protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
		{
			base.OnLinkClicked(e);
			new Default().Execute(this.HelpUrl);
		}
	}
}
